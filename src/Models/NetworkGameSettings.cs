/*
 * Shared game settings inherited by network game info; only the name is required, and validation
 * rejects it when it is null or empty.
 */
using BattleTech.Common.Events.Types;
using BattleTech.Common.Messages.Validation;

namespace BattleTech.Common.Models
{
	public class NetworkGameSettings
	{
		[RequiredField]
		public string Name { get; set; }
		public string LanceBudget { get; set; }
		public bool RequiresFullLance { get; set;}
		public bool StockMechsOnly { get; set; }
		public short PhaseTimeLimit { get; set; }
		public short RoundLimit { get; set; }
		public string MapName { get; set; }
	}
}
