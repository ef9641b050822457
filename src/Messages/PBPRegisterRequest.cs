/*
 * Registration request whose required game info is validated down into its own required fields.
 */
using BattleTech.Common.Models;

namespace BattleTech.Common.Messages
{
	public class PBPRegisterRequest : BaseRequest
	{
		[BattleTech.Common.Messages.Validation.RequiredField]
		public NetworkGameInfo GameInfo { get; set; }
	}
}
