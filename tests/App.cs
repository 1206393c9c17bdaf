using System;
using System.IO;
using SuperGorillaMaker2;
using Xunit;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// 出力フォルダにコピーしたiniファイルでメインウィンドウを作るテスト用ヘルパーです。
    /// </summary>
    static class App
    {
        static string Ini(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iniFiles", name + ".ini");

        /// <summary>
        /// メインウィンドウを作り、合成ROMを開きます。
        /// </summary>
        public static SGM2 Open(byte[] rom, out string path)
        {
            Project.rominfoJa = Ini("rominfoJa"); Project.rominfoUs = Ini("rominfoUs"); Project.rominfoEu = Ini("rominfoEu");
            Project.spritesJa = Ini("spritesJa"); Project.spritesUs = Ini("spritesUs"); Project.spritesEu = Ini("spritesEu");
            Project.valueJa = Ini("valueJa"); Project.valueUs = Ini("valueUs"); Project.valueEu = Ini("valueEu");
            Project.MainForm = new SGM2();
            path = Path.Combine(RomImage.TempDir(), "rom.sfc");
            File.WriteAllBytes(path, rom);
            Assert.Equal(0, Project.MainForm.OpenROM(path));
            return Project.MainForm;
        }
    }
}
