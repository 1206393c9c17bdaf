/*
 * Tests the support libraries without any form. It covers the decmp decoder and compress packer,
 * ROMIO opening and saving in several file layouts, and the stdio and LADRS address helpers. It
 * also covers iniIO lookups and the error text table. Files go to fresh folders from
 * RomImage.TempDir, and packer tests run cmp.exe from the test base directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using cmpio;
using stdfnc;
using Xunit;

namespace Tests
{
    public class DecmpTests
    {
        /// <summary>
        /// The header is 39 bytes. T0H..T3H are 0x11, 0x22, 0x33, 0x44 and T9[0] is 0xABCD. T9[k]
        /// for k = 1..16 is (0xB0 + k) &lt;&lt; 8 | (0xA0 + k), e.g. T9[2] = 0xB2A2.
        /// </summary>
        static byte[] Packed(params byte[] stream)
        {
            // 先頭1バイト、T0H～T3Hの4バイト、T9の17ワード、その後にコマンド列
            var hdr = new byte[1 + 4 + 34];
            hdr[1] = 0x11; hdr[2] = 0x22; hdr[3] = 0x33; hdr[4] = 0x44;
            hdr[5] = 0xCD; hdr[6] = 0xAB;
            for (int k = 1; k < 17; k++) { hdr[5 + k * 2] = (byte)(0xA0 + k); hdr[6 + k * 2] = (byte)(0xB0 + k); }
            return hdr.Concat(stream).ToArray();
        }

        [Fact]
        public void ExpandData_UnpacksLiteralsRepeatsAndCopies()
        {
            var src = Packed(0x03, 1, 2, 3,     // 直接書込み3バイト
                             0x32, 7,           // 7を5回
                             0x41,              // T0Hを4回
                             0xC0, 0x00, 0x05,  // 5バイト前から3バイト
                             0x70,              // T2H、続く半端ビットは0
                             0x00);             // 半端ビット0で回数0: 終了
            int size = decmp.ExpandData(src, new LADRS(0), out var buf);
            // The return value is the decoded length and equals the buffer length.
            Assert.Equal(size, buf.Length);
            Assert.Equal(new byte[] { 1, 2, 3, 7, 7, 7, 7, 7, 0x11, 0x11, 0x11, 0x11, 7, 0x11, 0x11, 0x33 }, buf);
        }

        [Fact]
        public void ExpandData_BackReferenceBeforeStart_ReturnsMinusOne()
        {
            // A copy whose source lies before the first output byte makes ExpandData return -1.
            Assert.Equal(-1, decmp.ExpandData(Packed(0xA0, 0x00, 0x00), new LADRS(0), out _));
        }

        [Fact]
        public void TestExpandData_DecodesEveryCommandLikeExpandData()
        {
            var stream = new System.Collections.Generic.List<byte>();
            // Emits 18 literal commands of 15 bytes, 270 bytes of k & 0xFF, so far back references
            // have history to copy. Only the 71 bytes after them are compared.
            for (int n = 0; n < 270; n += 15) { stream.Add(0x0F); for (int k = n; k < n + 15; k++) { stream.Add((byte)k); } }
            stream.AddRange(new byte[] {
                0x90, 0xA0, 0x02, 0xC0, 0x01, 0x04,  // 2バイト前から2バイト、5バイト前から3バイト、0x104バイト前から3バイト
                0xB0, 0x01, 0x01, 0x99,              // 0x113バイト前から3バイト、半端1: 1バイト
                0xF1, 0x30, 0x77,                    // T9[2]、0x77を3回
                0xD1, 0x98, 0xE2, 0x5A, 0x5B,        // 直前の1バイト、直前の2バイト(半端1、2)
                0x16, 0x79, 0x2A,                    // 0x67、半端9: 4バイト前から2バイト
                0x00, 0x2B, 0x10, 0x05,              // 半端A: 5バイト前から3バイト、半端B: 0x108バイト前から4バイト
                0x6C, 0x00, 0x10, 0x4D,              // T9[0]、半端C: 0x104バイト前から3バイト、半端D
                0x7E, 0x8F, 0x23, 0x0A, 0xB4, 0x15, 0x06, // T2H、半端E、T3H、半端F: T9[3]、半端3～6
                0x40, 0x50, 0x2C, 0xDE, 0xF7, 0x1A, 0xB8, // T0H、T1H、半端7、半端8
                0x80, 0x21, 0x32, 0x40, 0x00 });     // 半端0: 2バイト、終了
            var expected = new byte[] {
                12, 13, 11, 12, 13, 15, 16, 17, 3, 4, 5, 0x99, 0xA2, 0xB2, 0x77, 0x77, 0x77, 0x77, 0x98, 0x77,
                0x98, 0x5A, 0x5B, 0x67, 0x98, 0x5A, 0x5A, 0x5B, 0x67, 35, 36, 37, 38, 0xCD, 0xAB, 45, 46, 47, 47,
                0x33, 47, 0x33, 0x44, 0xA3, 0xB3, 0xAB, 0xAB, 0xAB, 0x11, 0x11, 0x11, 0x11, 0x22, 0x22, 0x22, 0xCD,
                0xAB, 0x11, 0x11, 0x11, 0x22, 0x22, 0x22, 0xCD, 0xEF, 0x33, 0xAB, 0x44, 0x44, 0x13, 0x24 };
            var src = Packed(stream.ToArray());
            var args = new object[] { src, new LADRS(0), null };
            // cmpio.test is not public, so its ExpandData is invoked by reflection with the out
            // buffer returned in args[2]. Both decoders must yield 270 + 71 = 341 bytes with the
            // same contents.
            Assert.Equal(341, typeof(decmp).Assembly.GetType("cmpio.test").GetMethod("ExpandData").Invoke(null, args));
            Assert.Equal(expected, ((byte[])args[2]).Skip(270));
            Assert.Equal(341, decmp.ExpandData(src, new LADRS(0), out var buf));
            Assert.Equal((byte[])args[2], buf);
        }

        [Fact]
        public void MakeHeader_RepeatOption_CountsWordsRepeatedAfterTheFirst()
        {
            var raw = new byte[] { 0x11, 0x22 }.Concat(Enumerable.Repeat(new byte[] { 0x34, 0x12 }, 20).SelectMany(w => w)).ToArray();
            // After the first word 0x2211, the word 0x1234 repeats 20 times, so with option 1 it
            // becomes f_word[0].
            Assert.Equal(0x1234, new compress().MakeHeader(raw, 1).f_word[0]);
        }

        [Fact]
        public void DataCompress_PackerWritesNothing_ThrowsInsteadOfWaiting()
        {
            var dir = RomImage.TempDir();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cmp.exe"), Path.Combine(dir, "cmp.exe"));
            Directory.CreateDirectory(Path.Combine(dir, "cmp")); // 出力ファイルを作れません
            var run = Task.Run(() => new compress().DataCompress(new byte[64], dir + "\\cmp.exe", 1));
            // The failure must surface as an AggregateException within 60 seconds. A call still
            // running at the timeout makes Wait return false and the assertion fail.
            Assert.Throws<AggregateException>(() => run.Wait(60000));
        }

        [Fact]
        public void DataCompress_WithPacker_UnpacksToSameBytes()
        {
            var raw = new byte[3000];
            var rnd = new Random(1);
            // 40 zero bytes start every 300, a random byte falls on every multiple of 7, and the
            // rest are i / 16.
            for (int i = 0; i < raw.Length; i++) { raw[i] = (byte)(i % 300 < 40 ? 0 : i % 7 == 0 ? rnd.Next(256) : i / 16); }
            var cmpPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\cmp.exe";
            var packed = new compress().DataCompress(raw, cmpPath, 1);
            Assert.True(packed.Length < raw.Length);
            // The 0x100-byte prefix makes decoding start at a nonzero address.
            var rom = new byte[0x100].Concat(packed).ToArray();
            Assert.Equal(raw.Length, decmp.ExpandData(rom, new LADRS(0x100), out var buf));
            Assert.Equal(raw, buf);
        }
    }

    public class RomioTests
    {
        readonly string dir = RomImage.TempDir();

        /// <summary>
        /// Writes the image to in.sfc, builds a ROMIO on a rominfo file for the given region and
        /// returns rom_open's code, 0 on success.
        /// </summary>
        int Open(byte[] file, out byte[] buf, out ROMIO io, int region = 1)
        {
            var path = Path.Combine(dir, "in.sfc");
            File.WriteAllBytes(path, file);
            io = new ROMIO(RomImage.WriteRominfo(dir, region));
            return io.rom_open(path, out buf);
        }

        /// <summary>
        /// Sums the first 4 MiB and twice every byte beyond, keeping 16 bits. For 6 MiB, the upper
        /// 2 MiB count twice. The result must equal the word at 0xFFDE, and that word XOR the one
        /// at 0xFFDC must be 0xFFFF.
        /// </summary>
        static bool ChecksumOk(byte[] rom)
        {
            ushort sum = (ushort)rom.Take(0x400000).Sum(b => (long)b);
            if (rom.Length > 0x400000) { sum += (ushort)(2 * rom.Skip(0x400000).Sum(b => (long)b)); }
            ushort stored = BitConverter.ToUInt16(rom, 0xFFDE);
            return stored == sum && (ushort)(stored ^ BitConverter.ToUInt16(rom, 0xFFDC)) == 0xFFFF;
        }

        [Theory]
        [InlineData(ROMIO.Format.N)]
        [InlineData(ROMIO.Format.H)]
        [InlineData(ROMIO.Format.I)]
        [InlineData(ROMIO.Format.H | ROMIO.Format.I)]
        public void SaveInFormat_OpensBackDetectedWithChecksum(ROMIO.Format format)
        {
            var rom = RomImage.Create();
            // Each bank carries its number at 0x0005 and number | 0x80 at 0x8005, so banks or
            // halves left out of order break the comparison with plain.
            for (int i = 0; i < 0x40; i++) { rom[i * 0x10000 + 5] = (byte)i; rom[i * 0x10000 + 0x8005] = (byte)(0x80 | i); }
            var path = Path.Combine(dir, "out.sfc");
            Assert.Equal(0, Open(rom, out var plain, out var io));
            Assert.Equal(0, io.rom_save(plain, path, format));
            // Format H adds 0x200 bytes before the 0x400000 bytes of data.
            Assert.Equal(format.HasFlag(ROMIO.Format.H) ? 0x400200 : 0x400000, new FileInfo(path).Length);

            Assert.Equal(0, io.rom_open(path, out var back));
            Assert.Equal(format, io.ROMFormat);
            Assert.Equal(plain, back);
            Assert.True(ChecksumOk(back));

            // 開いたときの形式のまま保存されます
            Assert.Equal(0, io.rom_save(back, path));
            Assert.Equal(0, io.rom_open(path, out var again));
            Assert.Equal(format, io.ROMFormat);
            Assert.Equal(plain, again);
        }

        [Fact]
        public void Expand_ThenSave_OpensAsExHiROM()
        {
            Assert.Equal(0, Open(RomImage.Create(), out var buf, out var io));
            // Expansion grows the buffer to 6 MiB, sets the mapper byte to 0x35 and copies the
            // 0x40-byte header at 0xFFC0 to 0x40FFC0.
            io.rom_expand(ref buf);
            Assert.Equal(0x600000, buf.Length);
            Assert.Equal(0x35, buf[0xFFD5]);
            Assert.Equal(buf.Skip(0xFFC0).Take(0x40), buf.Skip(0x40FFC0).Take(0x40));

            var path = Path.Combine(dir, "ex.sfc");
            Assert.Equal(0, io.rom_save(buf, path));
            Assert.Equal(0, io.rom_open(path, out var back));
            Assert.Equal(ROMIO.Format.E, io.ROMFormat);
            Assert.True(ChecksumOk(back));
            Assert.Equal(BitConverter.ToUInt16(back, 0xFFDE), BitConverter.ToUInt16(back, 0x40FFDE));
            Assert.Equal(10, io.rom_save(back, path, ROMIO.Format.E | ROMIO.Format.I));
        }

        [Fact]
        public void Open_ErrorCodes()
        {
            // A missing file gives 1 and leaves the buffer null. Sizes 0x400100 and 0x3F0000 give
            // 4, another cart name 5, mapper 0x21 gives 7, region 0 against rominfo's 1 gives 8,
            // and revision 1 gives 9.
            var io = new ROMIO(RomImage.WriteRominfo(dir, 1));
            Assert.Equal(1, io.rom_open(Path.Combine(dir, "none.sfc"), out var none));
            Assert.Null(none);
            Assert.Equal(4, Open(new byte[0x400100], out _, out _));
            Assert.Equal(4, Open(new byte[0x3F0000], out _, out _));
            Assert.Equal(5, Open(RomImage.Create(name: "ANOTHER GAME"), out _, out _));
            Assert.Equal(7, Open(RomImage.Create(mapper: 0x21), out _, out _));
            Assert.Equal(8, Open(RomImage.Create(region: 0), out _, out _));
            Assert.Equal(9, Open(RomImage.Create(revision: 1), out _, out _));

            // 6 MiBでミラーが一致しなければマッピング違い
            var ex = RomImage.Create(mapper: 0x35).Concat(new byte[0x200000]).ToArray();
            Assert.Equal(7, Open(ex, out _, out _));
        }

        [Fact]
        public void Save_ToMissingFolder_Returns11()
        {
            Assert.Equal(0, Open(RomImage.Create(), out var buf, out var io));
            Assert.Equal(11, io.rom_save(buf, Path.Combine(dir, "no", "such", "x.sfc")));
        }
    }

    public class StdioTests
    {
        [Fact]
        public void ReadAndWrite_PlainIndexedIndirectLong()
        {
            // Bank b, address a maps to offset b × 0x10000 + a, so 0x01:8000 lands at 0x18000. The
            // trailing short below is added to the address, 0x8000 + 4.
            var buf = new byte[0x30000];
            stdio.WriteWord(buf, (ushort)0x1234, 0x01, 0x8000);
            Assert.Equal(new byte[] { 0x34, 0x12 }, buf.Skip(0x18000).Take(2));
            Assert.Equal(0x1234, stdio.ReadUWord(buf, new LADRS(0x018000)));
            stdio.WriteWord(buf, (ushort)0xBEEF, 0x01, 0x8000, (short)4);
            Assert.Equal(0xBEEF, stdio.ReadUWord(buf, 0x01, 0x8004));

            // 間接: 同じバンクのポインタの先
            stdio.WriteWord(buf, (ushort)0x9000, 0x02, 0x8000);
            // The pointer 0x9000 read from 0x02:8000 stays in bank 0x02, so the word lands at
            // 0x029000.
            stdio.WriteWordIndirect(buf, (ushort)0x5678, 0x02, 0x8000);
            Assert.Equal(0x5678, stdio.ReadUWord(buf, 0x02, 0x9000));
            Assert.Equal(0x5678, stdio.ReadUWordIndirect(buf, new LADRS(0x028000)));

            // ロング間接: 3バイトポインタの先
            stdio.WriteLADRS(buf, new LADRS(0x01A000), 0x02, 0x8010, false);
            // With false, 0x01A000 is stored as the three bytes 00 A0 01.
            stdio.WriteWord(buf, (ushort)0x4321, 0x01, 0xA000);
            Assert.Equal(0x4321, stdio.ReadUWordIndirectLong(buf, 0x02, 0x8010));
            Assert.Equal(new byte[] { 0x21, 0x43, 0x00 }, stdio.ReadBytes(buf, new LADRS(0x01A000), 3));
        }

        [Fact]
        public void IndexedIndirect_IndexesThePointerOnce_LongIndirectKeepsTheBank()
        {
            var buf = new byte[0x30000];
            // Two pointers: index 2 picks the one at 0x8002, giving 0x9100, rather than 0x9000 +
            // 2.
            stdio.WriteWord(buf, (ushort)0x9000, 0x02, 0x8000);
            stdio.WriteWord(buf, (ushort)0x9100, 0x02, 0x8002);
            buf[0x029100] = 0x5A;
            // 添字はポインタ表の位置にだけ足されます
            Assert.Equal(new byte[] { 0x5A }, stdio.ReadBytesIndirect(buf, new LADRS(0x028000), 2, 1));
            stdio.WriteLADRSIndirect(buf, new LADRS(0x01A000), 0x02, 0x8000, 2, false);
            Assert.Equal(new byte[] { 0x00, 0xA0, 0x01 }, buf.Skip(0x029100).Take(3));
            stdio.WriteLADRSIndirect(buf, new LADRS(0x01B000), new LADRS(0x028000), 2, false);
            Assert.Equal(new byte[] { 0x00, 0xB0, 0x01 }, buf.Skip(0x029100).Take(3));

            // ロング間接は3バイトポインタのバンクへ
            stdio.WriteLADRS(buf, new LADRS(0x01A000), 0x02, 0x8010, false);
            stdio.WriteWord(buf, (ushort)0x4321, 0x01, 0xA000);
            Assert.Equal(0x4321, stdio.ReadUWordIndirectLong(buf, new LADRS(0x028010)));
            // The pointer is read from 0x02800C + 4 = 0x028010, the three-byte address 0x01A000,
            // so the byte goes to bank 0x01.
            stdio.WriteByteIndirectLong(buf, 0x77, new LADRS(0x02800C), 4);
            Assert.Equal(0x77, buf[0x01A000]);
        }

        [Fact]
        public void WriteLADRS_ConvertsLowBanks()
        {
            var buf = new byte[0x10];
            // Without the flag, bank 0x05 is written as 0xC5 while 0x41 stays; with false, 0x05
            // stays. Each entry takes 3 bytes, leaving zeros at offsets 3 and 7.
            stdio.WriteLADRS(buf, new LADRS(0x058000), new LADRS(0));
            stdio.WriteLADRS(buf, new LADRS(0x418000), new LADRS(4));
            stdio.WriteLADRS(buf, new LADRS(0x058000), new LADRS(8), false);
            Assert.Equal(new byte[] { 0x00, 0x80, 0xC5, 0, 0x00, 0x80, 0x41, 0, 0x00, 0x80, 0x05 }, buf.Take(11));
        }

        [Fact]
        public void Ladrs_MasksTo24BitsAndStepsIntoNextBank()
        {
            // 0x7F is masked off, and stepping past offset 0xFFFF carries into the bank: bank
            // 0x13, offset 0x0000.
            var a = new LADRS(0x7F12FFFF);
            Assert.Equal(0x12FFFF, (int)a);
            a++;
            Assert.Equal(0x13, (byte)a);
            Assert.Equal(0x0000, a.Absolute);
        }
    }

    public class IniTests
    {
        [Fact]
        public void GetPrivateProfile_CaseDefaultsAndSizeCut()
        {
            var dir = RomImage.TempDir();
            var path = Path.Combine(dir, "a.ini");
            File.WriteAllText(path, "; comment\n[Other]\nKey=wrong\n[RomInfo]\n cartname = ABCDEFGHIJKLMNOPQRSTUVWXYZ \nRegion=2\n");
            var sb = new StringBuilder(50);
            // Section and key match in any case and the value is trimmed. Size 22 leaves room for
            // 21 characters, which is also the count returned.
            Assert.Equal(21u, iniIO.GetPrivateProfileString("romInfo", "CartName", null, sb, 22, path));
            Assert.Equal("ABCDEFGHIJKLMNOPQRSTU", sb.ToString());
            Assert.Equal(2, iniIO.GetPrivateProfileInt("rominfo", "REGION", 9, path));
            // Key exists only under [Other], so the default 9 comes back.
            Assert.Equal(9, iniIO.GetPrivateProfileInt("rominfo", "Key", 9, path));
            iniIO.GetPrivateProfileString("none", "x", "def", sb, 50, path);
            Assert.Equal("def", sb.ToString());
            // A missing section and a missing file both give the default text.
            iniIO.GetPrivateProfileString("romInfo", "CartName", "gone", sb, 50, Path.Combine(dir, "missing.ini"));
            Assert.Equal("gone", sb.ToString());
        }
    }

    public class ErrorTextTests
    {
        [Fact]
        public void EveryErrorCode_HasText()
        {
            // GetErrorMsg is not public, so it is found by reflection. Codes 1..14, 91..95 and 99
            // must all have text, and code 95's must name NAudio.dll.
            var getMsg = typeof(stderr).Assembly.GetType("stdfnc.TextResource")
                .GetMethod("GetErrorMsg", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            foreach (var code in Enumerable.Range(1, 14).Concat(new[] { 91, 92, 93, 94, 95, 99 }))
            {
                Assert.False(string.IsNullOrEmpty((string)getMsg.Invoke(null, new object[] { code })), "Error" + code);
            }
            Assert.Contains("NAudio.dll", (string)getMsg.Invoke(null, new object[] { 95 }));
        }
    }
}
