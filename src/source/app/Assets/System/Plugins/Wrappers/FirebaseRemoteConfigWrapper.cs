/*
 * Forwards each config-service call to the static Firebase Remote Config API and logs fetch, apply
 * and key listing; callers fetch, then apply to activate the fetched values, then read keys and
 * values.
 */
using Firebase.RemoteConfig;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Firebase.Plugins
{
    public class FirebaseRemoteConfigWrapper : IConfigServiceWrapper
    {
        public virtual Task FetchAsync()
        {
            Debug.Log("FBRC FetchAsync called");

            SetDebugMode();

            // The one-hour span is the cache expiration passed to Firebase.
            return FirebaseRemoteConfig.FetchAsync(TimeSpan.FromHours(1));
        }

        /// <summary>
        /// Calls to this method are compiled only when DEBUG is defined, so developer mode is never
        /// set in other builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void SetDebugMode()
        {
            FirebaseRemoteConfig.Settings = new ConfigSettings()
            {
                IsDeveloperMode = true
            };
        }

        public virtual bool ApplyFetched()
        {
            Debug.Log("FBRC ApplyFetched called");

            return FirebaseRemoteConfig.ActivateFetched();
        }

        public virtual IEnumerable<string> GetKeys(string configNamespace)
        {
            var keys = FirebaseRemoteConfig.GetKeysByPrefix(configNamespace).ToList();

            // Joins keys with ", ", e.g. ["a","b"] logs "a, b".
            Debug.Log(string.Format("Keys from FBRC: {0}", keys.Aggregate("", (joined, key) => string.IsNullOrEmpty(joined) ? key : joined + ", " + key)));

            return keys;
        }

        public virtual ConfigValueWrapper GetValue(string key, string configNamespace)
        {
            // Reading a value replaces each literal "<NEWLINE>" marker with CRLF.
            return new ConfigValueWrapper(FirebaseRemoteConfig.GetValue(key, null), x => x.Replace("<NEWLINE>", "\r\n"));
        }
    }
}
