/*
 * Builds synthetic ROM images for the graphics tests on top of RomImage.Create. Palettes, a sprite
 * image with its hit box, and tileset chunk lists are written at fixed addresses. Pointer writes
 * 3-byte SNES pointers and Words writes 16-bit values, both little-endian. Tileset packs chunks
 * with the compressor executable in the test output directory Cmp, and Create also sets
 * Project.CurrentDirectory to Cmp.
 */
using System;
using System.Linq;
using cmpio;
using SuperGorillaMaker2;

namespace Tests
{
    /// <summary>
    /// グラフィック用の合成ROMを作るテスト用ヘルパーです(アドレスは出荷する値ファイルの SpPalBase・SpImgBase・TilesetBase)。
    /// 既定のROM: スプライトパレット0と1、ドット絵1(16x16が1つ、8x8が2つ)、タイルセット0(普通の塊と圧縮した塊)、FGPalの128色。
    /// </summary>
    static class GraphicsRom
    {
        public const int SpPalBase = 0x360000, SpImgBase = 0x3C0000, TilesetBase = 0x370000;
        public const int FGPal = 0x390000, Image1 = 0x3C8000, HitBox1 = 0x3C9000, List0 = 0x370100, Plain0 = 0x371000, Packed0 = 0x372000;
        public static readonly string Cmp = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        public static byte[] Create()
        {
            Project.CurrentDirectory = Cmp;
            var rom = RomImage.Create();
            for (int p = 0; p < 2; p++)
            {
                // Each sprite palette is 15 words at a 30-byte stride. For i = 1 to 15, palette 0
                // holds i*0x0842 and palette 1 holds i*2.
                Words(rom, SpPalBase + p * 30, Enumerable.Range(1, 15).Select(i => (ushort)(p == 0 ? i * 0x0842 : i * 2)).ToArray());
            }
            Words(rom, FGPal, Enumerable.Range(0, 128).Select(i => (ushort)(i * 0x0101)).ToArray());
            // ドット絵1: 16x16を(78, 70)、8x8を(88, 80)と(70, 88)。キャラクタkは全部色k+1。当たり判定は(-8, -16, 16, 24)
            Image(rom, 1, Image1, new byte[] { 1, 2, 0, 0, 0, 0, 0x00, 0x90 },
                new byte[] { 0x78, 0x70, 0x88, 0x80, 0x70, 0x88 }, Enumerable.Range(0, 6).Select(k => Char4((byte)(k + 1))).ToArray());
            // unchecked keeps the two's-complement form, so -8 is stored as 0xFFF8.
            Words(rom, HitBox1, unchecked((ushort)-8), unchecked((ushort)-16), 16, 24);
            // タイルセット0: 8キャラクタ(色k+5)の普通の塊をVRAM 0に、16キャラクタ(色k)の圧縮した塊をVRAMワード0800に
            Tileset(rom, 0, List0, (Plain0, Chars(8, 5), false, 0x0000, 0), (Packed0, Chars(16, 0), true, 0x0800, 0x40));
            return rom;
        }

        public static void Words(byte[] rom, int adrs, params ushort[] words)
        {
            // Values are little-endian: Words(rom, a, 0x4801) writes 0x01 at a and 0x48 at a+1.
            for (int i = 0; i < words.Length; i++) { rom[adrs + i * 2] = (byte)words[i]; rom[adrs + i * 2 + 1] = (byte)(words[i] >> 8); }
        }

        /// <summary>
        /// 全ピクセルが色cの4bppキャラクタです。
        /// </summary>
        public static byte[] Char4(byte c)
        {
            var b = new byte[32];
            // The 32 bytes are SNES 4bpp rows. Bytes 0-15 interleave bitplanes 0 and 1, and bytes
            // 16-31 hold planes 2 and 3, so a plane byte is 0xFF where bit p of c is set. For c =
            // 3, the first 16 bytes are 0xFF and the rest are 0.
            for (int i = 0; i < 16; i++) { b[i] = (byte)(((c >> (i & 1)) & 1) * 0xFF); b[i + 16] = (byte)(((c >> 2 + (i & 1)) & 1) * 0xFF); }
            return b;
        }

        public static byte[] Chars(int count, int first)
        {
            // Colours wrap at 16, so Chars(16, 0) gives colours 0 to 15 and Chars(8, 5) gives
            // colours 5 to 12.
            return Enumerable.Range(0, count).SelectMany(k => Char4((byte)((first + k) & 15))).ToArray();
        }

        /// <summary>
        /// ドット絵を置き、SpImgBaseの表からSNESポインタで指します。
        /// </summary>
        public static void Image(byte[] rom, int no, int adrs, byte[] header, byte[] pairs, byte[][] chars)
        {
            var data = header.Concat(pairs).Concat(chars.SelectMany(c => c)).ToArray();
            Array.Copy(data, 0, rom, adrs, data.Length);
            Pointer(rom, SpImgBase + no * 4, adrs);
        }

        /// <summary>
        /// タイルセットnoの塊(ROMアドレス、中身、圧縮するか、VRAMワードアドレス、ROM上の余り)とリストを置きます。
        /// </summary>
        public static void Tileset(byte[] rom, int no, int list, params (int adrs, byte[] raw, bool packed, int vram, int spare)[] chunks)
        {
            // The tileset table keeps only the list's low 16 bits, so List1 0x370200 is stored as
            // 0x0200 inside TilesetBase's bank.
            Words(rom, TilesetBase + no * 2, (ushort)list);
            for (int i = 0; i < chunks.Length; i++)
            {
                var c = chunks[i];
                // Packed chunks are compressed before copying, so the size word below is the
                // compressed length plus spare.
                var data = c.packed ? new compress().DataCompress(c.raw, Cmp + "\\cmp.exe", 1) : c.raw;
                Array.Copy(data, 0, rom, c.adrs, data.Length);
                // Each list entry is 8 bytes: a 3-byte pointer, a packed flag at +3, the size word
                // at +4 and the VRAM word address at +6.
                Pointer(rom, list + i * 8, c.adrs);
                rom[list + i * 8 + 3] = (byte)(c.packed ? 1 : 0);
                Words(rom, list + i * 8 + 4, (ushort)(data.Length + c.spare), (ushort)c.vram);
            }
            // Passing -0xC00000 makes Pointer write 0, so the list ends with a zero pointer.
            Pointer(rom, list + chunks.Length * 8, -0xC00000);
        }

        static void Pointer(byte[] rom, int at, int adrs)
        {
            // Adding 0xC00000 turns a ROM offset into an SNES address. For example, 0x371000
            // becomes 0xF71000, stored as 00 10 F7.
            adrs += 0xC00000;
            rom[at] = (byte)adrs; rom[at + 1] = (byte)(adrs >> 8); rom[at + 2] = (byte)(adrs >> 16);
        }
    }
}
