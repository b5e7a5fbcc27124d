using System.Collections.Generic;
using ConfigData;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CommonConfigModelTests
    {
        private static RawFile StartTable(int maxKeys, string crc, int entries)
        {
            RawFile file = new RawFile();
            file.StartWrite();
            RawFileWritter.Write(file, 1);
            RawFileWritter.Write(file, 20261214);
            RawFileWritter.Write(file, 0);
            RawFileWritter.Write(file, maxKeys);
            RawFileWritter.Write(file, crc);
            RawFileWritter.Write(file, entries);
            return file;
        }

        [Fact]
        public void TrapPathIsWeightedByLengthAlongIt()
        {
            using (TempFolder dir = new TempFolder())
            {
                System.IO.Directory.CreateDirectory(dir.File("config/rawdata"));
                RawFile file = StartTable(pathconfig.MAXKEY, pathconfig.CRC, 1);
                RawFileWritter.Write(file, 7);
                RawFileWritter.WriteList(file, new List<float> { 0f, 0f, 300f, 0f, 300f, 100f });
                file.EndWrite(dir.File("config/rawdata/pathconfig.data"));
                RawDataConfig.s_RootPath = dir.Path + "/";

                PathInfomation path = CommonConfigModel.GetPath(7);

                Assert.Equal(4f, path.distance, 3);
                Assert.Equal(3, path.points.Count);
                Assert.Equal(0f, path.points[0].weight);
                Assert.Equal(0.75f, path.points[1].weight, 3);
                Assert.Equal(1f, path.points[2].weight, 3);
                Assert.Equal(new Vector2(3f, 1f), path.points[2].position);
                Assert.Same(path, CommonConfigModel.GetPath(7));
                Assert.Null(CommonConfigModel.GetPath(8));
            }
        }

        [Fact]
        public void ShaderRowPairsEachPropertyWithItsValue()
        {
            using (TempFolder dir = new TempFolder())
            {
                System.IO.Directory.CreateDirectory(dir.File("config/rawdata"));
                RawFile file = StartTable(shaderconfig.MAXKEY, shaderconfig.CRC, 1);
                RawFileWritter.Write(file, "stone");
                RawFileWritter.Write(file, "Custom/Stone");
                RawFileWritter.WriteList(file, new List<string> { "_Color", "_RimColor", "_Unpaired" });
                RawFileWritter.Write(file, 2);
                RawFileWritter.WriteList(file, new List<float> { 0.5f, 0.5f, 0.5f });
                RawFileWritter.WriteList(file, new List<float> { 1f, 0f, 0f, 0.25f });
                RawFileWritter.WriteList(file, new List<string> { "_Gloss" });
                RawFileWritter.WriteList(file, new List<float> { 0.8f, 0.1f });
                file.EndWrite(dir.File("config/rawdata/shaderconfig.data"));
                RawDataConfig.s_RootPath = dir.Path + "/";

                shaderconfig row = CommonConfigModel.GetShader("stone", true);

                Assert.Equal("Custom/Stone", row.name);
                Assert.Equal(2, row.colors.Count);
                Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1f), row.colors[0].color);
                Assert.Equal("_RimColor", row.colors[1].name);
                Assert.Equal(0.25f, row.colors[1].color.a);
                Assert.Single(row.floats);
                Assert.Equal("_Gloss", row.floats[0].name);
                Assert.Equal(0.8f, row.floats[0].value);
                Assert.Null(CommonConfigModel.GetShader("glass", false));
            }
        }
    }
}
