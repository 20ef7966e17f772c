/*
 * Tests INIFile, which writes the file as soon as a value is set through the Segments and Items
 * indexers. A second INIFile on the same path then reads the values back. GetString and GetInt
 * return the given default for a missing segment, a missing key or a non-integer value, and they
 * add neither segments nor items.
 */
using System.IO;
using DorsaZo.INI;
using Xunit;

namespace MiniPhoto.Tests
{
    public class IniFileTests
    {
        [Fact]
        public void SettingAValueWritesTheFileThatAReopenReadsBack()
        {
            string path = Path.GetTempFileName();
            // The file is deleted so that the INIFile starts from a path that does not exist.
            File.Delete(path);

            INIFile ini = new INIFile(path);
            // A value holding Chinese text, spaces and an equals sign must come back unchanged.
            ini.Segments["Watermark"].Items["WatermarkText"].Value = "迷你图片 MiniPhoto a=b";
            ini.Segments["Output"].Items["ImageQuality"].Value = "85";

            INIFile reopened = new INIFile(path);
            Assert.Equal("迷你图片 MiniPhoto a=b", reopened.GetString("Watermark", "WatermarkText", ""));
            Assert.Equal(85, reopened.GetInt("Output", "ImageQuality", -1));
            File.Delete(path);
        }

        [Fact]
        public void MissingOrNonIntegerValuesGiveTheDefaultAndAddNothing()
        {
            string path = Path.GetTempFileName();
            // The file has a key before any segment header and a value that is not an integer.
            File.WriteAllText(path, "Orphan=1\n[Watermark]\nAlpha=abc\nMarginX=7\n");

            INIFile ini = new INIFile(path);
            Assert.Equal(-1, ini.GetInt("Watermark", "Alpha", -1));
            Assert.Equal(7, ini.GetInt("Watermark", "MarginX", -1));
            Assert.Equal("d", ini.GetString("Watermark", "Missing", "d"));
            Assert.Equal("d", ini.GetString("Output", "MarginX", "d"));
            // A key that comes before any segment header cannot be reached under the empty segment
            // name.
            Assert.Equal("d", ini.GetString("", "Orphan", "d"));

            Assert.False(ini.Segments.Contains("Output"));
            Assert.False(ini.Segments["Watermark"].Items.Contains("Missing"));
            File.Delete(path);
        }
    }
}
