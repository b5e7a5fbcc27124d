/*
 * Checks that LocalPersistence writes its keyed ints, floats, strings and settings object to the
 * persistent folder, and that another store reads them back. Each test points
 * Application.persistentDataPath at a temporary folder before GamePath.Init, so the save file
 * lands there. Init is called before LoadData, because a load needs it to know the settings' type.
 */
using Common;
using LocalPersistences;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class LocalPersistenceTests
    {
        [Fact]
        public void SavedSettingsAreLoadedBackByANewStoreOnTheSameFolder()
        {
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                GamePath.Init();

                LocalPersistence first = new LocalPersistence();
                first.Init();
                first.SetInt("volume", 7);
                first.SetFloat("zoom", 1.25f);
                first.SetString("account", "player1");
                // The settings object is fetched, changed and put back with SetDBData before
                // SaveData, so the save holds these values.
                SystemSettingData settings = (SystemSettingData)first.GetDBData(LocalPersistence.keySystemSettingData);
                settings.openMusic = true;
                settings.graphicsQuality = 2;
                settings.noDisturbingEndTime = -30;
                first.SetDBData(LocalPersistence.keySystemSettingData, settings);
                first.SaveData();

                LocalPersistence second = new LocalPersistence();
                second.Init();
                Assert.True(second.LoadData());
                Assert.Equal(7, second.GetInt("volume"));
                Assert.Equal(1.25f, second.GetFloat("zoom"));
                Assert.Equal("player1", second.GetString("account"));
                // A key that was never saved returns the default passed in.
                Assert.Equal(5, second.GetInt("missing", 5));
                SystemSettingData loaded = (SystemSettingData)second.GetDBData(LocalPersistence.keySystemSettingData);
                // The loaded settings are a new object built from the file, not the object that
                // the first store held.
                Assert.NotSame(settings, loaded);
                Assert.True(loaded.openMusic);
                // openSound was never set, and it comes back false.
                Assert.False(loaded.openSound);
                Assert.Equal(2, loaded.graphicsQuality);
                Assert.Equal(-30, loaded.noDisturbingEndTime);

                // Without Init the settings' type is unknown: the load fails and keeps the values
                // read before it.
                LocalPersistence unregistered = new LocalPersistence();
                Assert.False(unregistered.LoadData());
                Assert.Equal("player1", unregistered.GetString("account"));
            }
        }

        [Fact]
        public void NoSaveFileLeavesTheStoreEmpty()
        {
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                GamePath.Init();
                LocalPersistence store = new LocalPersistence();
                store.Init();
                Assert.False(store.LoadData());
                // With no save file, a missing string reads as an empty string, not null.
                Assert.Equal(string.Empty, store.GetString("account"));
            }
        }
    }
}
