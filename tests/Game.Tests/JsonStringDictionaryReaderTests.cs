/*
 * Points the persistent data path at a temporary folder and initialises GamePath, then JsonData.
 * It writes a two-key shop.json under JsonData.sDataPath and reads it by key through
 * JsonStringDictionaryReader<ShopRow>.
 */
using Common;
using ConfigJson;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class JsonStringDictionaryReaderTests
    {
        public class ShopRow : JsonData
        {
            public string title;
            public int price;
            public bool loaded;

            /// <summary>
            /// Sets a flag so the test can see that OnLoaded ran on the row the reader handed back.
            /// </summary>
            public override void OnLoaded() { loaded = true; }
        }

        [Fact]
        public void RowsAreReadFromTheConfigFolderAndFoundByKey()
        {
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                GamePath.Init();
                JsonData.Init();
                FileHelper.WriteAllText(JsonData.sDataPath + "shop.json",
                    "{ \"sword\": { \"title\": \"Sword\", \"price\": 30 }, \"shield\": { \"title\": \"Shield\", \"price\": 12 } }");

                JsonStringDictionaryReader<ShopRow> reader = new JsonStringDictionaryReader<ShopRow>("shop.json");
                ShopRow row = reader.Get("shield");
                Assert.Equal("Shield", row.title);
                Assert.Equal(12, row.price);
                Assert.True(row.loaded);
                // A key absent from the file answers null rather than throwing.
                Assert.Null(reader.Get("bow"));
            }
        }
    }
}
