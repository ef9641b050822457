/*
 * Enumerations that label analytics events: the event category, the virtual currency and whether
 * it flows in or out, the item types for each flow direction, and a progression status of start,
 * fail or complete.
 */
using Newtonsoft.Json.Linq;

namespace BattleTech.Common
{
    public enum AnalyticsEventCategory {
        User,
        SessionEnd,
        Business,
        Progression,
        Resource,
        Design,
        Troubleshooting,
        Error
    };

    public enum VirtualCurrencyType {
        CBills
    };

    public enum CurrencyFlowType {
        Source,
        Sink
    };

    public enum CBillsSinkItemType {
        MechPurchase,
        PilotHire,
        ComponentPurchase,
        ArgoUpgrade
    };

    public enum CBillsSourceItemType {
        ContractReward,
        Salvage
    };

    public enum ProgressionStatus {
        Start,
        Fail,
        Complete
    };
}
