/*
 * Request and response contracts for fetching the server list; the request has no route attribute
 * and no fields.
 */
using System.Collections.Generic;
using BattleTech.Common.Messages;
using BattleTech.Common.Models;

namespace BattleTech.Common.Events
{
    public class GetBattleTechServersAsync : BaseRequest, ServiceStack.IReturn<GetBattleTechServersResult>
    { }

    public class GetBattleTechServersResult : BaseResponse
    {
        public List<ServicesServerInfo> Servers { get; set; }
    }
}
