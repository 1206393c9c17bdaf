/*
 * Reads one tileset's chunk list from the ROM, builds a 64 KiB VRAM image from the chunks, and
 * writes edited VRAM back into the ROM chunk by chunk. The constructor only parses the list, so
 * LoadVRAM must run before Write or DrawChars: Write copies each chunk's Length bytes, which
 * LoadVRAM sets, and DrawChars reads VRAM directly. Packed chunks are expanded on load and
 * recompressed with cmp.exe on write, and are kept only if they still fit their ROM size. All
 * reads and writes go to the shared SGM2.ROM buffer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using cmpio;
using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics
{
    /// <summary>
    /// タイルセットです。データの塊のリストから64KiBのVRAMを作り、編集したVRAMを塊ごとにROMへ書き戻します。
    /// TilesetBaseの表はタイルセットごとに16ビット(同じバンク内のリストのアドレス)、
    /// リストは1つ8バイト(3バイトのSNESポインタ、フラグ(bit0: 圧縮)、ROM上のサイズ、VRAMのワードアドレス)で、ポインタ0で終わります。
    /// </summary>
    public class Tileset
    {
        /// <summary>
        /// データの塊です。
        /// </summary>
        public class Chunk
        {
            /// <summary>
            /// ROMアドレスです。
            /// </summary>
            public LADRS Address;
            /// <summary>
            /// Bit 0 marks compression; the other bits are kept and written back unchanged.
            /// </summary>
            public byte Flag;
            /// <summary>
            /// ROM上で占めるサイズ(バイト)です。
            /// </summary>
            public int Size;
            /// <summary>
            /// VRAMのワードアドレスです。
            /// </summary>
            public int VRAMAddress;
            /// <summary>
            /// VRAMに展開したサイズ(バイト)です。LoadVRAMで決まります。
            /// </summary>
            public int Length;

            public bool Packed
            {
                get { return (Flag & 1) != 0; }
                // Only bit 0 changes, e.g. Flag 0x06 set to true becomes 0x07.
                set { Flag = (byte)(value ? Flag | 1 : Flag & ~1); }
            }
        }

        /// <summary>
        /// 塊のリストのROMアドレスです。
        /// </summary>
        public LADRS ListAddress;
        public List<Chunk> Chunks = new List<Chunk>();
        public byte[] VRAM = new byte[0x10000];

        private SNESGraphics snesGraphics = new SNESGraphics();

        /// <summary>
        /// タイルセットnoの塊のリストを読み込みます(VRAMはLoadVRAMで作ります)。
        /// </summary>
        public Tileset(int no)
        {
            int table = SGM2.ReadValue("TilesetBase");
            // The table entry is a 16-bit address, and the bank comes from the table address, e.g.
            // table 0x3A8000 with word 0x9000 gives 0x3A9000.
            ListAddress = new LADRS((table & 0xFF0000) | stdio.ReadUWord(SGM2.ROM, new LADRS(table + no * 2)));
            // The loop also stops at the end of the ROM if no zero pointer is found.
            for (int a = ListAddress; a + 8 <= SGM2.ROM.Length; a += 8)
            {
                // The mask keeps only the 3-byte pointer, so the flag byte read with it is
                // ignored.
                int ptr = stdio.ReadDword(SGM2.ROM, new LADRS(a)) & 0xFFFFFF;
                if (ptr == 0) { break; }
                Chunks.Add(new Chunk
                {
                    Address = new LADRS(SpriteImage.ToROMOffset(ptr)),
                    Flag = SGM2.ROM[a + 3],
                    Size = stdio.ReadUWord(SGM2.ROM, new LADRS(a + 4)),
                    VRAMAddress = stdio.ReadUWord(SGM2.ROM, new LADRS(a + 6)),
                });
            }
        }

        /// <summary>
        /// 塊をVRAMに置きます(圧縮された塊は展開します)。64KiBを超える部分は捨てます。
        /// </summary>
        /// <returns>読めない塊があったときfalse。</returns>
        public bool LoadVRAM()
        {
            bool ok = true;
            // Clearing leaves bytes that no chunk covers at zero and drops data from an earlier
            // load.
            Array.Clear(VRAM, 0, VRAM.Length);
            foreach (var c in Chunks)
            {
                byte[] data;
                try
                {
                    if (c.Packed)
                    {
                        // A negative result marks failure, and Length 0 makes Write leave that
                        // chunk's data untouched.
                        if (decmp.ExpandData(SGM2.ROM, c.Address, out data) < 0) { ok = false; c.Length = 0; continue; }
                    }
                    else
                    {
                        data = stdio.ReadBytes(SGM2.ROM, c.Address, c.Size);
                    }
                }
                catch (SystemException) { ok = false; c.Length = 0; continue; }
                int start = Start(c);
                // The data is clipped at the end of VRAM, e.g. start 0xF000 with 0x2000 bytes
                // gives Length 0x1000.
                c.Length = Math.Min(data.Length, VRAM.Length - start);
                Array.Copy(data, 0, VRAM, start, c.Length);
            }
            return ok;
        }

        /// <summary>
        /// 塊が置かれるVRAMのバイト位置です。
        /// </summary>
        public static int Start(Chunk c)
        {
            // Word address times two, wrapped, so 0x8000 words gives byte 0.
            return (c.VRAMAddress * 2) & 0xFFFF;
        }

        /// <summary>
        /// リストと、各塊のVRAMの範囲をROMへ書き戻します。圧縮する塊はcmp.exeで圧縮し、元のサイズに収まるときだけ書きます。
        /// fromバイト目からlengthバイト(64KiBで折り返します)を指定すると、そこに重なる塊の中身だけを書きます。
        /// </summary>
        /// <returns>収まらずに元のままにした塊。</returns>
        public List<Chunk> Write(int from = 0, int length = 0x10000)
        {
            var over = new List<Chunk>();
            for (int i = 0; i < Chunks.Count; i++)
            {
                Chunk c = Chunks[i];
                // Overlap is tested modulo 64 KiB in both directions, e.g. from 0x1000 length
                // 0x200 against a chunk at 0x0800 of Length 0x1000 gives 0x800 < 0x1000, so it
                // overlaps. The defaults make every chunk overlap.
                bool overlap = ((Start(c) - from) & 0xFFFF) < length || ((from - Start(c)) & 0xFFFF) < c.Length;
                // A chunk that does not overlap gets empty data, so its ROM bytes stay as they are
                // but its list entry is still rewritten.
                var data = new byte[overlap ? c.Length : 0];
                Array.Copy(VRAM, Start(c), data, 0, data.Length);
                if (c.Packed && data.Length > 0)
                {
                    data = new compress().DataCompress(data, Project.CurrentDirectory + "\\cmp.exe", 1);
                    // A result larger than the ROM size is listed in over, and nothing is written
                    // for that chunk.
                    if (data.Length > c.Size) { over.Add(c); data = new byte[0]; }
                }
                stdio.WriteBytes(SGM2.ROM, data, c.Address);
                stdio.WriteLADRS(SGM2.ROM, c.Address, new LADRS(ListAddress + i * 8), true);
                SGM2.ROM[ListAddress + i * 8 + 3] = c.Flag;
                stdio.WriteWord(SGM2.ROM, (ushort)c.Size, new LADRS(ListAddress + i * 8 + 4));
                stdio.WriteWord(SGM2.ROM, (ushort)c.VRAMAddress, new LADRS(ListAddress + i * 8 + 6));
            }
            // Three zero bytes after the last entry make a zero pointer, which ends the
            // constructor's read loop.
            stdio.WriteBytes(SGM2.ROM, new byte[3], new LADRS(ListAddress + Chunks.Count * 8));
            return over;
        }

        /// <summary>
        /// VRAMのstartバイト目からのキャラクタを、1行32個でbpp(2・4・8)の色数で描きます。zoomは拡大のシフト量です。
        /// </summary>
        public Bitmap DrawChars(int bpp, Color[] pal, int zoom, int start = 0)
        {
            // Bytes per 8x8 character, e.g. 32 at 4bpp.
            int size = bpp * 8;
            // At 4bpp from byte 0 this gives 2048 characters.
            int count = (VRAM.Length - start) / size;
            // 32 characters of 8 pixels make 256 pixels across, and the row count is rounded up,
            // e.g. 2048 characters give 512 pixels down.
            var graph = new byte[256, (count + 31) / 32 * 8];
            for (int n = 0; n < count; n++)
            {
                var adrs = new LADRS(start + n * size);
                // Any bpp other than 2 or 8 is decoded as 4bpp.
                byte[,] tile = bpp == 2 ? snesGraphics.TileDecode2bpp(VRAM, adrs) : bpp == 8 ? snesGraphics.TileDecode8bpp(VRAM, adrs) : snesGraphics.TileDecode4bpp(VRAM, adrs);
                for (int y = 0; y < 8; y++)
                {
                    for (int x = 0; x < 8; x++)
                    {
                        // Character n goes to column n % 32 and row n / 32, e.g. n = 33 is drawn
                        // at pixel (8, 8).
                        graph[n % 32 * 8 + x, n / 32 * 8 + y] = tile[x, y];
                    }
                }
            }
            return snesGraphics.SetTileColor(graph, pal, zoom);
        }
    }
}
