/*
 * Checks FileIO's two formats and the BridgeWP hooks. SerializeObject must give base64 of compact
 * JSON, and DeserializeObject must read that text back. The JsonConvert pair must handle plain
 * JSON, and every hook must return without throwing.
 */
using System;
using System.Text;
using Xunit;

namespace UnityPluginForWindowsPhone
{
    public class PluginTests
    {
        /// <summary>
        /// The expected JSON strings below list Name before Count, the order of these fields.
        /// </summary>
        public class Item
        {
            public string Name;
            public int Count;
        }

        [Fact]
        public void SavedObjectLoadsBack()
        {
            byte[] saved = FileIO.SerializeObject(new Item { Name = "Zoë", Count = 2 });
            string text = Encoding.UTF8.GetString(saved);
            // The ë checks that the JSON is UTF-8 encoded before base64; the saved bytes are
            // themselves base64 text.
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"Name\":\"Zoë\",\"Count\":2}")), text);
            Item item = FileIO.DeserializeObject<Item>(text);
            Assert.Equal("Zoë", item.Name);
            Assert.Equal(2, item.Count);
        }

        [Fact]
        public void PlainJsonBothWays()
        {
            Assert.Equal("{\"Name\":\"a\",\"Count\":1}", FileIO.JsonConvertSerializeObject(new Item { Name = "a", Count = 1 }));
            Item item = FileIO.JsonConvertDeserializeObject<Item>("{\"Name\":\"b\",\"Count\":3}");
            Assert.Equal("b", item.Name);
            Assert.Equal(3, item.Count);
        }

        [Fact]
        public void LoadingPlainJsonThrows()
        {
            // Plain JSON is not base64 text, so DeserializeObject is expected to fail with
            // FormatException instead of parsing it.
            Assert.Throws<FormatException>(() => FileIO.DeserializeObject<Item>("{\"Name\":\"a\"}"));
        }

        [Fact]
        public void HooksReturnAtOnce()
        {
            BridgeWP.startPage();
            BridgeWP.loginFacebook();
            // Nulls are passed for every argument, and the test passes only if no call throws.
            BridgeWP.shareFacebook(null, null, null, null, null);
            BridgeWP.photoChooser();
            BridgeWP.friendsFacebook();
            BridgeWP.loginFacebookFriends();
            BridgeWP.friendsFacebookRanking();
            BridgeWP.loginFacebookGetFriends();
            BridgeWP.webBrowserTask(null);
            BridgeWP.mediaPlayerLauncher(null);
        }
    }
}
