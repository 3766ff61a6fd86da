/*
 * Carries one import's analytics as eight counts and two flags in a single positional record, set
 * once at construction.
 */
namespace Model.Analytics
{
    /// <summary>
    /// Each parameter becomes an init-only property, and record equality compares all ten values.
    /// </summary>
    public record ImportAnalyticsData(
        int SavedPresetCount,
        int MissingPhysicalDevicesCount,
        int NotSavedOnlineDevicesCount,
        int MatchesByEntityId,

        int MatchesByEntityModelId,
        int MatchesByCapabilities,
        bool ClearAllMatchesUsed,
        bool AutomatchUsed,
        int AddConnectionCount,

        int RemoveConnectionCount
        );
}
