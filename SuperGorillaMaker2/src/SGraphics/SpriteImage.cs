using System;
using System.Drawing;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics
{
    /// <summary>
    /// スプライトのドット絵を読み込み、描画します。
    /// ドット絵は8バイトのヘッダ、タイルごとの(X, Y)、4bppのキャラクタの順に並びます。
    /// </summary>
    public class SpriteImage
    {
        /// <summary>
        /// 切り出したドット絵です。Centerは左上から見た原点の位置ではなく、原点から見た左上の位置です。
        /// </summary>
        public struct SpImg
        {
            public Bitmap Image;
            public Point Center;
        }

        /// <summary>
        /// ROM上のドット絵データです。
        /// </summary>
        public class SpData
        {
            /// <summary>
            /// ドット絵のROMアドレスです。
            /// </summary>
            public LADRS Address;
            /// <summary>
            /// ヘッダ(0: 16x16タイル数, 1: 8x8タイル数A, 2: 8x8タイル数B, 6-7: 当たり判定のアドレス)です。
            /// </summary>
            public byte[] b;
            public byte[] TileX16x16;
            public byte[] TileY16x16;
            public byte[] TileX8x8a;
            public byte[] TileY8x8a;
            public byte[] TileX8x8b;
            public byte[] TileY8x8b;
            /// <summary>
            /// キャラクタ(1つ32バイト、16x16タイルは左上・右上・左下・右下の4つ)です。
            /// </summary>
            public byte[] Data;
        }

        /// <summary>
        /// ドット絵の原点(スプライトの位置)です。
        /// </summary>
        public const int Origin = 0x80;

        private SNESGraphics snesGraphics = new SNESGraphics();

        /// <summary>
        /// ROMに書かれたSNESアドレスをROMオフセットに変換します。
        /// C0-FFバンクはC00000を、80-BFバンクは800000を引き、40-7Fバンク(ExHiROMの後半)はそのままです。
        /// </summary>
        public static int ToROMOffset(int snesAddress)
        {
            snesAddress &= 0xFFFFFF;
            if (snesAddress >= 0xC00000) { return snesAddress - 0xC00000; }
            if (snesAddress >= 0x800000) { return snesAddress - 0x800000; }
            return snesAddress;
        }

        /// <summary>
        /// ポインタ表(SpImgBase、1つ4バイト)からドット絵のROMアドレスを読み込みます。
        /// </summary>
        public LADRS ImageAddress(int imgId)
        {
            return new LADRS(ToROMOffset(stdio.ReadDword(SGM2.ROM, new LADRS(SGM2.SpImgBase + imgId * 4))));
        }

        /// <summary>
        /// ドット絵データを読み込みます。
        /// </summary>
        public SpData Read(LADRS address)
        {
            var sp = new SpData { Address = address, b = stdio.ReadBytes(SGM2.ROM, address, 8) };
            int pos = address + 8;
            ReadPairs(ref pos, sp.b[0], out sp.TileX16x16, out sp.TileY16x16);
            ReadPairs(ref pos, sp.b[1], out sp.TileX8x8a, out sp.TileY8x8a);
            ReadPairs(ref pos, sp.b[2], out sp.TileX8x8b, out sp.TileY8x8b);
            sp.Data = stdio.ReadBytes(SGM2.ROM, new LADRS(pos), (sp.b[0] * 4 + sp.b[1] + sp.b[2]) * 0x20);
            return sp;
        }

        private static void ReadPairs(ref int pos, int count, out byte[] x, out byte[] y)
        {
            x = new byte[count];
            y = new byte[count];
            for (int i = 0; i < count; i++)
            {
                x[i] = SGM2.ROM[pos++];
                y[i] = SGM2.ROM[pos++];
            }
        }

        /// <summary>
        /// スプライトパレット(15色、SpPalBaseから1つ30バイト)のROMアドレスです。
        /// </summary>
        public static LADRS PaletteAddress(int palNo)
        {
            return new LADRS(SGM2.ReadValue("SpPalBase") + palNo * 30);
        }

        /// <summary>
        /// スプライトパレットの15色(RGB555)を読み込みます。
        /// </summary>
        public ushort[] ReadPalette(int palNo)
        {
            var pal16 = new ushort[15];
            LADRS adrs = PaletteAddress(palNo);
            for (int i = 0; i < pal16.Length; i++)
            {
                pal16[i] = stdio.ReadUWord(SGM2.ROM, adrs, (short)(i * 2));
            }
            return pal16;
        }

        /// <summary>
        /// 15色から、0番を透明色とした16色を作ります。
        /// </summary>
        public Color[] PaletteColors(ushort[] pal16)
        {
            var pal = new Color[16];
            pal[0] = Color.Transparent;
            for (int i = 0; i < pal16.Length; i++)
            {
                pal[i + 1] = snesGraphics.DecodeRGB555(pal16[i]);
            }
            return pal;
        }

        /// <summary>
        /// ドット絵を256x256の枠(原点は0x80, 0x80)に描画します。zoomは拡大のシフト量です。
        /// </summary>
        public Bitmap Draw(SpData sp, Color[] pal, int zoom)
        {
            var bmp = new Bitmap(256 << zoom, 256 << zoom);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
                foreach (var (x, y, chr) in Chars(sp))
                {
                    g.DrawImage(snesGraphics.TileDecode4bpp(sp.Data, new LADRS(chr * 0x20), pal), x << zoom, y << zoom, 8 << zoom, 8 << zoom);
                }
            }
            return bmp;
        }

        /// <summary>
        /// 各キャラクタの枠内の位置とキャラクタ番号を列挙します。
        /// </summary>
        public System.Collections.Generic.IEnumerable<(int x, int y, int chr)> Chars(SpData sp)
        {
            for (int i = 0; i < sp.TileX16x16.Length; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    yield return (sp.TileX16x16[i] + (j & 1) * 8, sp.TileY16x16[i] + (j >> 1) * 8, i * 4 + j);
                }
            }
            int n = sp.TileX16x16.Length * 4;
            for (int i = 0; i < sp.TileX8x8a.Length; i++)
            {
                yield return (sp.TileX8x8a[i], sp.TileY8x8a[i], n++);
            }
            for (int i = 0; i < sp.TileX8x8b.Length; i++)
            {
                yield return (sp.TileX8x8b[i], sp.TileY8x8b[i], n++);
            }
        }

        /// <summary>
        /// ドット絵をタイルを囲む大きさに切り出して描画します。
        /// </summary>
        public SpImg SpriteDecodeSmall(int imgId, int palette)
        {
            var sp = Read(ImageAddress(imgId));
            int left = 256, top = 256, right = 0, bottom = 0;
            foreach (var (x, y, chr) in Chars(sp))
            {
                left = Math.Min(left, x);
                top = Math.Min(top, y);
                right = Math.Max(right, Math.Min(x + 8, 256));
                bottom = Math.Max(bottom, Math.Min(y + 8, 256));
            }
            if (right <= left || bottom <= top)
            {
                left = top = Origin;
                right = bottom = Origin + 1;
            }
            var box = new Rectangle(left, top, right - left, bottom - top);
            using (var full = Draw(sp, PaletteColors(ReadPalette(palette)), 0))
            {
                return new SpImg { Image = full.Clone(box, full.PixelFormat), Center = new Point(left - Origin, top - Origin) };
            }
        }
    }
}
