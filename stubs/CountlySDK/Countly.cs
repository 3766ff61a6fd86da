// Stand-in for the Countly analytics SDK (CountlySDK), which is not served here. Plain: it records
// nothing and sends nothing. Only the members the model's CountlyInfoService calls, in the namespaces
// that file imports.
using CountlySDK.CountlyCommon;
using CountlySDK.Entities;

namespace CountlySDK
{
    public class Countly : CountlyBase
    {
        public static Countly Instance { get; } = new();

        public Task Init(CountlyConfig config) => Task.CompletedTask;

        public Task SessionBegin() => Task.CompletedTask;

        public Task SessionEnd() => Task.CompletedTask;

        public Task RecordView(string viewName) => Task.CompletedTask;
    }
}

namespace CountlySDK.CountlyCommon
{
    using CountlySDK.CountlyCommon.Entities;

    public abstract class CountlyBase
    {
        public static bool IsLoggingEnabled { get; set; }

        public static Task<bool> RecordEvent(string key, int count, double? sum, Segmentation? segmentation) =>
            Task.FromResult(true);
    }
}

namespace CountlySDK.Entities
{
    public class CountlyConfig
    {
        public string? serverUrl;
        public string? appKey;
        public string? appVersion;
    }
}

namespace CountlySDK.CountlyCommon.Entities
{
    public class Segmentation
    {
        public void Add(string key, string value)
        {
        }
    }
}

namespace CountlySDK.CountlyCommon.Utils
{
    // The model imports this namespace; nothing in it is called.
    internal static class Placeholder
    {
    }
}
