/*
 * Declares remote config access as an async fetch, an apply step reporting a bool, key listing and
 * wrapped value lookup.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Firebase.Plugins
{
    public interface IConfigServiceWrapper
    {
        Task FetchAsync();
        bool ApplyFetched();
        IEnumerable<string> GetKeys(string configNamespace);
        ConfigValueWrapper GetValue(string key, string configNamespace);
    }
}
