/*
 * Stands in for the config service when it is off: fetching always yields a faulted task, applying
 * reports nothing applied, key lists are empty, and any value lookup throws KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Firebase.Plugins
{
    public class DisabledFirebaseConfigWrapper : IConfigServiceWrapper
    {
        public Task FetchAsync()
        {
            return Task.FromException(new Exception("Nope"));
        }

        public bool ApplyFetched()
        {
            return false;
        }

        public IEnumerable<string> GetKeys(string configNamespace)
        {
            return new string[] { };
        }

        public ConfigValueWrapper GetValue(string key, string configNamespace)
        {
            throw new KeyNotFoundException();
        }
    }
}
