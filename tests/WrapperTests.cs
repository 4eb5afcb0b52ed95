/*
 * Tests two IConfigServiceWrapper implementations against the static Remote Config stub: one
 * serves fetched values, and one fails on fetch and lookup.
 */
using Firebase.RemoteConfig;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace Firebase.Plugins
{
    public class WrapperTests
    {
        [Fact]
        public async Task FirebaseWrapperServesFetchedValues()
        {
            // Server is static, so this key persists for later tests; the expected value below
            // shows the wrapper turning the marker into CRLF.
            FirebaseRemoteConfig.Server["ui_title"] = "a<NEWLINE>b";
            var wrapper = new FirebaseRemoteConfigWrapper();
            await wrapper.FetchAsync();
            Assert.True(wrapper.ApplyFetched());
            Assert.Equal(new[] { "ui_title" }, wrapper.GetKeys("ui_"));
            Assert.Equal("a\r\nb", wrapper.GetValue("ui_title", null).StringValue);
        }

        [Fact]
        public void DisabledWrapperFails()
        {
            var wrapper = new DisabledFirebaseConfigWrapper();
            Assert.True(wrapper.FetchAsync().IsFaulted);
            Assert.Throws<KeyNotFoundException>(() => wrapper.GetValue("key", null));
        }
    }
}
