/*
 * Writes small raw data tables with RawFileWritter and reads them back through the config classes'
 * CreateRawDataIntDictionary, which finds the file as the given name plus ".data" under
 * RawDataConfig.s_RootPath. Each file is a WriteHeader header followed by the rows, with each
 * row's fields written in the order the row class reads them. A header whose key count differs
 * from the class's MAXKEY makes the table throw on its first Get.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using Xunit;

namespace Game.Tests
{
    public class RawTableTests
    {
        /// <summary>
        /// The header as the tests write it: three fixed values, then the key count and CRC, which
        /// must match the row class's MAXKEY and CRC, then the number of rows that follow.
        /// </summary>
        internal static void WriteHeader(RawFile file, int maxKeys, string crc, int entries)
        {
            RawFileWritter.Write(file, 1);
            RawFileWritter.Write(file, 20261213);
            RawFileWritter.Write(file, 0);
            RawFileWritter.Write(file, maxKeys);
            RawFileWritter.Write(file, crc);
            RawFileWritter.Write(file, entries);
        }

        /// <summary>
        /// One effectconfig row: id, a string, desc, prefab, disableRotation, playWhenDownloaded
        /// and lifetime, then the Bounds, localPosition and localRotation lists.
        /// </summary>
        private static void WriteEffect(RawFile file, int id, string prefab, int lifetime)
        {
            RawFileWritter.Write(file, id);
            RawFileWritter.Write(file, "effects");
            RawFileWritter.Write(file, "desc " + id);
            RawFileWritter.Write(file, prefab);
            RawFileWritter.Write(file, true);
            RawFileWritter.Write(file, false);
            RawFileWritter.Write(file, lifetime);
            RawFileWritter.WriteList(file, new List<float> { 1f, 2f, 3f });
            RawFileWritter.WriteList(file, new List<float> { 0f, 0.5f, 0f });
            // A null list is written here and reads back as an empty localRotation.
            RawFileWritter.WriteList(file, (List<float>)null);
        }

        [Fact]
        public void TableWrittenToFileIsFoundById()
        {
            using (TempFolder dir = new TempFolder())
            {
                RawFile file = new RawFile();
                file.StartWrite();
                WriteHeader(file, effectconfig.MAXKEY, effectconfig.CRC, 2);
                WriteEffect(file, 11, "fx_fire", 3);
                WriteEffect(file, 12, "fx_ice", 5);
                file.EndWrite(dir.File("effects.data"));

                RawDataConfig.s_RootPath = dir.Path + "/";
                RawDataIntDictionary<effectconfig> table = effectconfig.CreateRawDataIntDictionary("effects");

                effectconfig row = table.Get(12);
                Assert.NotNull(row);
                Assert.Equal("fx_ice", row.prefab);
                Assert.Equal("desc 12", row.desc);
                Assert.True(row.disableRotation);
                Assert.False(row.playWhenDownloaded);
                Assert.Equal(5, row.lifetime);
                Assert.Equal(new List<float> { 1f, 2f, 3f }, row.Bounds);
                Assert.Equal(0.5f, row.localPosition[1]);
                Assert.Empty(row.localRotation);
                Assert.Equal("fx_fire", table.Get(11).prefab);
                // An id with no row gives null.
                Assert.Null(table.Get(99));
            }
        }

        [Fact]
        public void FileWithAnotherKeyCountIsRejected()
        {
            using (TempFolder dir = new TempFolder())
            {
                RawFile file = new RawFile();
                file.StartWrite();
                WriteHeader(file, effectconfig.MAXKEY + 1, effectconfig.CRC, 0);
                file.EndWrite(dir.File("wrongkeys.data"));

                RawDataConfig.s_RootPath = dir.Path + "/";
                RawDataIntDictionary<effectconfig> table = effectconfig.CreateRawDataIntDictionary("wrongkeys");
                // The key count is checked when Get first reads the table, not when the table is
                // created, and a mismatch throws SystemException.
                Assert.Throws<SystemException>(() => table.Get(1));
            }
        }

        [Fact]
        public void LanguageAnswersTheShippedTextOrTheKeyItself()
        {
            RawDataConfig.s_RootPath = TempFolder.RepoFile("StreamingAssets") + "/";
            Assert.Equal("The message is too long", Language.Get("chat_max_input_error"));
            // A key with no text comes back as the key itself.
            Assert.Equal("relation_0", Language.Get("relation_0"));
        }

        [Fact]
        public void ModelRowPairsEachEffectWithItsNode()
        {
            using (TempFolder dir = new TempFolder())
            {
                RawFile file = new RawFile();
                file.StartWrite();
                WriteHeader(file, charModelInfo.MAXKEY, charModelInfo.CRC, 1);
                RawFileWritter.Write(file, 7);
                RawFileWritter.Write(file, "model_wing7");
                RawFileWritter.Write(file, "skin_wing7");
                RawFileWritter.Write(file, "HP_BACK");
                RawFileWritter.Write(file, "HP_FLAG");
                // One node name against two effect ids: GetEffects pairs them by index, so effect
                // 501 gets "Bip01" and effect 502, which has no name of its own, gets an empty
                // string.
                RawFileWritter.WriteList(file, new List<string> { "Bip01" });
                RawFileWritter.WriteList(file, new List<int> { 501, 502 });
                file.EndWrite(dir.File("wings.data"));

                RawDataConfig.s_RootPath = dir.Path + "/";
                charModelInfo row = charModelInfo.CreateRawDataIntDictionary("wings").Get(7);

                Assert.Equal("model_wing7", row.GetABName());
                Assert.Equal("skin_wing7", row.GetSkinName());
                Assert.Equal("HP_BACK", row.GetHPName());
                Assert.Equal(2, row.GetEffects().Count);
                Assert.Equal("Bip01", row.GetEffects()[0].sval);
                Assert.Equal(501, row.GetEffects()[0].ival);
                Assert.Equal(string.Empty, row.GetEffects()[1].sval);
                Assert.Equal(502, row.GetEffects()[1].ival);
            }
        }
    }
}
