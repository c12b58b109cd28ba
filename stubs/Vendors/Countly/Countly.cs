// Stands in for Countly's usage-analytics SDK: keeps the user details in memory and sends nothing.
using System.Collections.Generic;
using System.Threading.Tasks;
using CountlySDK.CountlyCommon;
using CountlySDK.CountlyCommon.Entities;

namespace CountlySDK
{
    /// <summary>
    /// Sends nothing; SessionEnd and RecordEvent finish at once.
    /// </summary>
    public class Countly
    {
        public static Countly Instance { get; } = new Countly();

        public static CountlyUserDetails UserDetails { get; } = new CountlyUserDetails();

        public Task SessionEnd()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Always reports false, as if no event were recorded.
        /// </summary>
        public static Task<bool> RecordEvent(string key, int count, Segmentation segmentation)
        {
            return Task.FromResult(false);
        }
    }
}

namespace CountlySDK.CountlyCommon
{
    public class CountlyUserDetails
    {
        public CustomInfo Custom { get; } = new CustomInfo();
    }

    /// <summary>Named values of the user; a missing name reads as null.</summary>
    public class CustomInfo
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { return values.TryGetValue(name, out object value) ? value : null; }
            set { values[name] = value; }
        }

        public void Add(string name, object value)
        {
            values.Add(name, value);
        }
    }
}

namespace CountlySDK.CountlyCommon.Entities
{
    public class Segmentation
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void Add(string key, string value)
        {
            values[key] = value;
        }
    }
}
