/*
 * Base for request contracts; validation uses the runtime type, so required fields declared in
 * subclasses are checked.
 */
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Messages
{
	public class BaseRequest
	{
		public bool TryValidate(out string errors)
		{
			return DataObjectValidator.TryValidation<BaseRequest> (this, out errors);
		}
	}
}
