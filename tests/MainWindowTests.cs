/*
 * Opens the main form on synthetic ROMs and checks what OpenROM and SaveROM leave in the static
 * SGM2 fields and the Project file paths. It also checks the codes returned for mismatched images
 * and that the window shows and closes.
 */
using System.IO;
using System.Windows.Forms;
using SuperGorillaMaker2;
using Xunit;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Region byte 0 selects the rominfo, sprites and value files ending in Ja, and 2 those
        /// ending in Eu. Values from ReadValue must equal the fields set while opening.
        /// </summary>
        [Theory]
        [InlineData(0, "Ja")]
        [InlineData(2, "Eu")]
        public void OpenROM_ChoosesRegionAndReadsValues(byte region, string name)
        {
            var rom = RomImage.Create(region);
            using (var form = App.Open(rom, out _))
            {
                Assert.EndsWith("rominfo" + name + ".ini", Project.rominfo);
                Assert.EndsWith("sprites" + name + ".ini", Project.sprites);
                Assert.EndsWith("value" + name + ".ini", Project.value);
                Assert.Equal(rom, SGM2.ROM);
                Assert.Equal(SGM2.ReadValue("StyleBank"), SGM2.StyleBank);
                Assert.Equal(SGM2.ReadValue("SpImgBase"), (int)SGM2.SpImgBase);
                Assert.Equal(SGM2.ReadValue("Tilesetcnt"), SGM2.Tilesetcnt);
                Assert.NotEqual(0, SGM2.Tilesetcnt);
            }
        }

        [Fact]
        public void OpenROM_WrongImage_ReturnsErrorWithText()
        {
            using (var form = App.Open(RomImage.Create(), out var path))
            {
                // The open file is overwritten, so reopening checks the new image: region 5 gives
                // 8 and another cart name gives 5.
                File.WriteAllBytes(path, RomImage.Create(region: 5));
                Assert.Equal(8, form.OpenROM(path));
                File.WriteAllBytes(path, RomImage.Create(name: "OTHER"));
                Assert.Equal(5, form.OpenROM(path));
                Assert.Equal("The cartridge name does not match the ROM information file.",
                    new System.Resources.ResourceManager("stdfnc.TextResource", typeof(stdfnc.stderr).Assembly).GetString("Error5"));
            }
        }

        [Fact]
        public void Save_FixesChecksumAndOpensAgain()
        {
            using (var form = App.Open(RomImage.Create(), out var path))
            {
                SGM2.ROM[0x123456] = 0x77;
                Assert.Equal(0, form.SaveROM());
                Assert.Equal(0, form.OpenROM(path));
                Assert.Equal(0x77, SGM2.ROM[0x123456]);
                // The sum of all 4 MiB, the changed byte at 0x123456 included, is truncated to 16
                // bits and must equal the word at 0xFFDE.
                Assert.Equal((ushort)System.Linq.Enumerable.Sum(SGM2.ROM, b => (long)b), System.BitConverter.ToUInt16(SGM2.ROM, 0xFFDE));
            }
        }

        [Fact]
        public void Window_ShowsAndClosesUnderXvfb()
        {
            var form = App.Open(RomImage.Create(), out _);
            form.Show();
            Application.DoEvents();
            // Close on a form shown with Show disposes it, which IsDisposed confirms.
            form.Close();
            Assert.True(form.IsDisposed);
        }
    }
}
