/*
 * Tests AppDataModel's two config sources. App config values are parsed by PropertiesReader from
 * key:value text, with defaults for missing or unparsable keys. Version values are written to
 * version.json in the persistent folder and read back after the cached copy is dropped.
 */
using Common;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class AppDataModelTests
    {
        [Fact]
        public void AppConfigAnswersValuesAndDefaults()
        {
            // The text mixes \r\n and \n line ends, pads zbsDir's value with spaces, and has an
            // empty line and a line with no colon; the asserts show the padding is trimmed and
            // those lines don't stop later keys such as ratio from being read.
            PropertiesReader config = PropertiesReader.Load("version:12\r\nstrict_mode:true\nzbsDir: /tmp/zbs \n\nbroken line\nratio:0.5\n", ':');
            AppDataModel.SetAppConfig(config);

            Assert.Equal(12, AppDataModel.GetAppResourceVersion());
            Assert.True(AppDataModel.AppConfig_GetBool("strict_mode", false));
            Assert.Equal("/tmp/zbs", AppDataModel.AppConfig_GetString("zbsDir", string.Empty));
            Assert.Equal(0.5f, AppDataModel.AppConfig_GetFloat("ratio", 0f));
            Assert.Equal(7, AppDataModel.AppConfig_GetInt("missing", 7));
            // zbsDir holds no number, so the default 3 is returned.
            Assert.Equal(3, AppDataModel.AppConfig_GetInt("zbsDir", 3));
            Assert.True(AppDataModel.GetDataFromeBundle());
        }

        [Fact]
        public void VersionValuesAreSavedToTheWritableFolder()
        {
            using (TempFolder dir = new TempFolder())
            {
                Application.persistentDataPath = dir.Path;
                GamePath.Init();
                // Dropping the cached config makes the next call read version.json from the new
                // folder; with no file there yet, the count is 0.
                AppDataModel.sVersionConfig = null;
                Assert.Equal(0, AppDataModel.GetOpenAppCount());

                AppDataModel.SetOpenAppCount(2);
                AppDataModel.SetResourceVersion(15);

                // Cleared again so the values below come from the saved file, not from the cache.
                AppDataModel.sVersionConfig = null;
                Assert.Equal(2, AppDataModel.GetOpenAppCount());
                Assert.Equal(15, AppDataModel.GetResourceVersion());
                Assert.Equal(15, PropertiesReader.LoadFormFile(dir.File("version.json"), ':').GetInt("g0", 0));
            }
        }
    }
}
