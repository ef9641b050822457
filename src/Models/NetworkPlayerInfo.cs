namespace BattleTech.Common.Models
{
	/// <summary>
	/// One lobby player; trailing comments give the matching key names.
	/// </summary>
	public class NetworkPlayerInfo
	{
		public string Handle { get; set; } // "name"
		public string PlayerID { get;set; } // "id" - lobby player id not user id
		public bool IsHost { get; set;} // "isHost"
		public int PlayerSlot { get;set;} // "slot"
		public bool IsReady { get;set;} // "ready"
		public string HeraldryDefJson { get;set;} // "legacyHeraldryDefinitions"
		public string MPUnlockJson { get; set;} //"mpUnlocks"
	}
}
