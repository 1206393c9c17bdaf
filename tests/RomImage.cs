/*
 * Builds synthetic inputs for the tests: a blank 4 MiB image holding only a cartridge header,
 * unique temporary folders, and minimal rominfo files whose name and region match Create's
 * defaults.
 */
using System;
using System.IO;
using System.Text;

namespace Tests
{
    /// <summary>
    /// 合成ROMイメージとrominfoファイルを作るテスト用ヘルパーです(ゲームのROMは使いません)。
    /// </summary>
    static class RomImage
    {
        public const string CartName = "DONKEY KONG COUNTRY";

        /// <summary>
        /// ヘッダなし・インターリーブなしの4 MiB HiROMイメージを作ります。
        /// </summary>
        public static byte[] Create(byte region = 1, byte mapper = 0x31, byte revision = 0, string name = CartName)
        {
            var rom = new byte[0x400000];
            // PadRight pads short names with spaces and the count of 21 cuts longer ones, so
            // exactly 21 bytes are written.
            Encoding.ASCII.GetBytes(name.PadRight(21), 0, 21, rom, 0xFFC0);
            rom[0xFFD5] = mapper;
            rom[0xFFD7] = 0x0C;
            rom[0xFFD9] = region;
            rom[0xFFDB] = revision;
            rom[0xFFDC] = 0xFF; // 補数 0xFFFF、チェックサム 0x0000
            rom[0xFFDD] = 0xFF;
            return rom;
        }

        /// <summary>
        /// 一時フォルダを作ります。
        /// </summary>
        public static string TempDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so every call makes a new
            // folder.
            var dir = Path.Combine(Path.GetTempPath(), "sgm2test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// 地域 region のrominfoファイルを書きます。
        /// </summary>
        public static string WriteRominfo(string dir, int region)
        {
            var path = Path.Combine(dir, "rominfo" + region + ".ini");
            // Writes only the romInfo section, and the region is part of the name, e.g.
            // rominfo1.ini for region 1.
            File.WriteAllText(path, "[romInfo]\nCartName=" + CartName + "\nRegion=" + region + "\n");
            return path;
        }
    }
}
