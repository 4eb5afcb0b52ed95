/*
 * Holds a Remote Config string value after passing it once through a caller-supplied transform at
 * construction.
 */
using Firebase.RemoteConfig;
using System;

namespace Firebase.Plugins
{
    public class ConfigValueWrapper
    {
        public ConfigValueWrapper(ConfigValue value, Func<string, string> transform)
        {
            StringValue = transform(value.StringValue);
        }

        public string StringValue { get; private set; }
    }
}
