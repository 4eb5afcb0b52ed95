// Stand-in for Unity's Debug.Log and the Firebase Remote Config SDK and server.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace Firebase.RemoteConfig
{
    public class ConfigSettings
    {
        public bool IsDeveloperMode;
    }

    public struct ConfigValue
    {
        public string StringValue;
    }

    public static class FirebaseRemoteConfig
    {
        public static Dictionary<string, string> Server = new Dictionary<string, string>();
        public static ConfigSettings Settings;
        private static Dictionary<string, string> fetched, active = new Dictionary<string, string>();

        /// <summary>
        /// The cache expiration is ignored and Server is copied at once, unlike Firebase, which
        /// fetches over the network and may reuse cached results.
        /// </summary>
        public static Task FetchAsync(TimeSpan cacheExpiration)
        {
            fetched = new Dictionary<string, string>(Server);
            return Task.CompletedTask;
        }

        public static bool ActivateFetched()
        {
            var waiting = fetched != null;
            active = fetched ?? active;
            fetched = null;
            return waiting;
        }

        public static IEnumerable<string> GetKeysByPrefix(string prefix)
        {
            return active.Keys.Where(key => key.StartsWith(prefix));
        }

        public static ConfigValue GetValue(string key, string configNamespace)
        {
            return new ConfigValue { StringValue = active.TryGetValue(key, out var value) ? value : "" };
        }
    }
}
