/*
 * Analytics service contract that adds reporting calls to the IAPIService lifecycle: session start
 * and end, progression, resource flows and design events. Defaults are a cold start, an exit end,
 * one attempt, and zero for score and amount.
 */
using BattleTech.Common;

namespace BattleTech.Common.Services
{
	public enum SessionStartType {
		cold,
		hot
	};

	public enum SessionEndType {
		suspend,
		exit
	};

	public interface IAnalyticsAPI : IAPIService
	{
		bool HACK_HasServersInPool { get; }
		void ReportProgressionEvent(ProgressionStatus status, string map, string encounter_layer, int attempts = 1, int score = 0);
		void ReportSessionStart(SessionStartType startType = SessionStartType.cold);
		void ReportSessionEnd(int sessionLength = 0, SessionEndType endType = SessionEndType.exit);
		/// <summary>
		/// ItemType is unconstrained; the shared enums offer CBillsSinkItemType for sinks and
		/// CBillsSourceItemType for sources.
		/// </summary>
		void ReportResourceEvent<ItemType>(CurrencyFlowType flowType, VirtualCurrencyType currencyType, ItemType itemType, string itemID, int amount = 0);
		/// <summary>
		/// The overloads take one to four nested subcategory strings, each with an optional integer
		/// value.
		/// </summary>
		void ReportDesignEvent(string subCategory, int? optionalValue = null);
		void ReportDesignEvent(string subCategory, string subSubCategory, int? optionalValue = null);
		void ReportDesignEvent(string subCategory, string subSubCategory, string subSubSubCategory, int? optionalValue = null);
		void ReportDesignEvent(string subCategory, string subSubCategory, string subSubSubCategory, string subSubSubSubCategory, int? optionalValue = null);
	}
}
