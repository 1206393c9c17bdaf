/*
 * Converts between packed 15-bit colours (five bits each for red, green and blue) and
 * System.Drawing colours, and between planar tile bytes and 8×8 arrays of palette indexes. Each
 * decoder returns a byte[x, y] grid, and its palette overload hands that grid to DrawBitmap, which
 * looks every index up in the given Color array and writes the pixels into a 32-bit ARGB bitmap.
 * The 4bpp and 2bpp encoders do the reverse: they pack a grid back into plane bytes and pass them
 * to stdio.WriteBytes with the target buffer and address.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using stdfnc;

namespace SuperGorillaMaker2.SGraphics
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls.
    /// </summary>
    public class SNESGraphics
    {
        /// <summary>
        /// SNES上のRGB555→標準てきなやーつ
        /// </summary>
        /// <param name="col">ushortしか受け付けてないよ</param>
        public Color DecodeRGB555(ushort col)
        {
            // Red sits in bits 0–4, green in 5–9 and blue in 10–14; bit 15 is ignored, and each
            // 5-bit value is scaled by 8 to 0–248.
            int R = (col & 0x1F) * 8;
            int G = ((col & 0x3E0) >> 5) * 8;
            int B = ((col & 0x7C00) >> 10) * 8;
            // ORing in the top three bits of each 0–248 value fills the low three bits, so full
            // intensity reaches 255: 31*8 = 248, and 248 | (248 >> 5) = 248 | 7 = 255. FromArgb
            // with three arguments gives an opaque colour.
            return Color.FromArgb(R | (R >> 5), G | (G >> 5), B | (B >> 5));
        }
        /// <summary>
        /// 普通のRGB→RGB555のやーつ
        /// </summary>
        /// <param name="col">色情報</param>
        public ushort EncodeRGB888(Color col)
        {
            // Drops the low three bits of each channel and alpha, so 255 becomes 31 and
            // DecodeRGB555 turns that back into 255; white (255,255,255) packs to 0x7FFF with bit
            // 15 clear.
            return (ushort)((col.R >> 3) + ((col.G >> 3) << 5) + ((col.B >> 3) << 10));
        }

        /// <summary>
        /// タイルをデコード（8bpp）
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="TileAdrs">タイルアドレス</param>
        public byte[,] TileDecode8bpp(byte[] buf, LADRS TileAdrs)
        {
            // Indexed [x, y]: the first index is the column and the second the row, which
            // DrawBitmap and SetTileColor also assume.
            byte[,] tile = new byte[8, 8];
            for (int i = 0; i < 8; i++)
            {
                // Row i takes two bytes from each of four 16-byte groups, so the tile spans 64
                // bytes from TileAdrs; a tile starting fewer than 64 bytes before the end of buf
                // throws IndexOutOfRangeException.
                byte D01 = buf[TileAdrs + i * 2];
                byte D23 = buf[TileAdrs + i * 2 + 1];
                byte D45 = buf[TileAdrs + i * 2 + 16];
                byte D67 = buf[TileAdrs + i * 2 + 17];
                byte D89 = buf[TileAdrs + i * 2 + 32];
                byte DAB = buf[TileAdrs + i * 2 + 33];
                byte DCD = buf[TileAdrs + i * 2 + 48];
                byte DEF = buf[TileAdrs + i * 2 + 49];
                // Bit 7 of each plane byte is the leftmost pixel; D01 gives bit 0 of the index and
                // DEF bit 7, so pixel x collects bit (7 - x) of all eight bytes into a 0–255
                // value.
                tile[0, i] = (byte)((DEF & 0x80) | ((DCD & 0x80) >> 1) | ((DAB & 0x80) >> 2)
                | ((D89 & 0x80) >> 3) | ((D67 & 0x80) >> 4) | ((D45 & 0x80) >> 5) | ((D23 & 0x80) >> 6) | ((D01 & 0x80) >> 7));
                tile[1, i] = (byte)(((DEF & 0x40) << 1) | ((DCD & 0x40) ) | ((DAB & 0x40) >> 1)
                | ((D89 & 0x40) >> 2) | ((D67 & 0x40) >> 3) | ((D45 & 0x40) >> 4) | ((D23 & 0x40) >> 5) | ((D01 & 0x40) >> 6));
                tile[2, i] = (byte)(((DEF & 0x20) << 2) | ((DCD & 0x20) << 1) | ((DAB & 0x20)) | ((D89 & 0x20) >> 1)
                | ((D67 & 0x20) >> 2) | ((D45 & 0x20) >> 3) | ((D23 & 0x20) >> 4) | ((D01 & 0x20) >> 5));
                tile[3, i] = (byte)(((DEF & 0x10) << 3) | ((DCD & 0x10) << 2) | ((DAB & 0x10) << 1) | ((D89 & 0x10))
                | ((D67 & 0x10) >> 1) | ((D45 & 0x10) >> 2) | ((D23 & 0x10) >> 3) | ((D01 & 0x10) >> 4));
                tile[4, i] = (byte)(((DEF & 0x08) << 4) | ((DCD & 0x08) << 3) | ((DAB & 0x08) << 2) | ((D89 & 0x08) << 1)
                | ((D67 & 0x08)) | ((D45 & 0x08) >> 1) | ((D23 & 0x08) >> 2) | ((D01 & 0x08) >> 3));
                tile[5, i] = (byte)(((DEF & 0x04) << 5) | ((DCD & 0x04) << 4) | ((DAB & 0x04) << 3) | ((D89 & 0x04) << 2)
                | ((D67 & 0x04) << 1) | ((D45 & 0x04)) | ((D23 & 0x04) >> 1) | ((D01 & 0x04) >> 2));
                tile[6, i] = (byte)(((DEF & 0x02) << 6) | ((DCD & 0x02) << 5) | ((DAB & 0x02) << 4) | ((D89 & 0x02) << 3)
                | ((D67 & 0x02) << 2) | ((D45 & 0x02) << 1) | ((D23 & 0x02)) | ((D01 & 0x02) >> 1));
                tile[7, i] = (byte)(((DEF & 0x01) << 7) | ((DCD & 0x01) << 6) | ((DAB & 0x01) << 5) | ((D89 & 0x01) << 4)
                | ((D67 & 0x01) << 3) | ((D45 & 0x01) << 2) | ((D23 & 0x01) << 1) | ((D01 & 0x01)));
            }
            return tile;
        }
        /// <summary>
        /// pal needs an entry for every index that occurs in the tile, up to 256 for this depth, or
        /// DrawBitmap throws.
        /// </summary>
        public Bitmap TileDecode8bpp(byte[] buf, LADRS TileAdrs, Color[] pal)
        {
            byte[,] buffer = TileDecode8bpp(buf, TileAdrs);
            return DrawBitmap(8, 8, pal, buffer, 0);
        }
        /// <summary>
        /// タイルをデコード（7bpp）
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="TileAdrs">タイルアドレス</param>
        public byte[,] TileDecode7bpp(byte[] buf, LADRS TileAdrs)
        {
            // Same layout as the 8bpp decoder without the eighth plane, so the last group's odd
            // bytes are never read and indexes stay within 0–127.
            byte[,] tile = new byte[8, 8];
            for (int i = 0; i < 8; i++)
            {
                byte D01 = buf[TileAdrs + i * 2];
                byte D23 = buf[TileAdrs + i * 2 + 1];
                byte D45 = buf[TileAdrs + i * 2 + 16];
                byte D67 = buf[TileAdrs + i * 2 + 17];
                byte D89 = buf[TileAdrs + i * 2 + 32];
                byte DAB = buf[TileAdrs + i * 2 + 33];
                byte DCD = buf[TileAdrs + i * 2 + 48];
                tile[0, i] = (byte)(((DCD & 0x80) >> 1) | ((DAB & 0x80) >> 2) | ((D89 & 0x80) >> 3)
                | ((D67 & 0x80) >> 4) | ((D45 & 0x80) >> 5) | ((D23 & 0x80) >> 6) | ((D01 & 0x80) >> 7));
                tile[1, i] = (byte)(((DCD & 0x40)) | ((DAB & 0x40) >> 1) | ((D89 & 0x40) >> 2)
                | ((D67 & 0x40) >> 3) | ((D45 & 0x40) >> 4) | ((D23 & 0x40) >> 5) | ((D01 & 0x40) >> 6));
                tile[2, i] = (byte)(((DCD & 0x20) << 1) | ((DAB & 0x20)) | ((D89 & 0x20) >> 1)
                | ((D67 & 0x20) >> 2) | ((D45 & 0x20) >> 3) | ((D23 & 0x20) >> 4) | ((D01 & 0x20) >> 5));
                tile[3, i] = (byte)(((DCD & 0x10) << 2) | ((DAB & 0x10) << 1) | ((D89 & 0x10))
                | ((D67 & 0x10) >> 1) | ((D45 & 0x10) >> 2) | ((D23 & 0x10) >> 3) | ((D01 & 0x10) >> 4));
                tile[4, i] = (byte)(((DCD & 0x08) << 3) | ((DAB & 0x08) << 2) | ((D89 & 0x08) << 1)
                | ((D67 & 0x08)) | ((D45 & 0x08) >> 1) | ((D23 & 0x08) >> 2) | ((D01 & 0x08) >> 3));
                tile[5, i] = (byte)(((DCD & 0x04) << 4) | ((DAB & 0x04) << 3) | ((D89 & 0x04) << 2)
                | ((D67 & 0x04) << 1) | ((D45 & 0x04)) | ((D23 & 0x04) >> 1) | ((D01 & 0x04) >> 2));
                tile[6, i] = (byte)(((DCD & 0x02) << 5) | ((DAB & 0x02) << 4) | ((D89 & 0x02) << 3)
                | ((D67 & 0x02) << 2) | ((D45 & 0x02) << 1) | ((D23 & 0x02)) | ((D01 & 0x02) >> 1));
                tile[7, i] = (byte)(((DCD & 0x01) << 6) | ((DAB & 0x01) << 5) | ((D89 & 0x01) << 4)
                | ((D67 & 0x01) << 3) | ((D45 & 0x01) << 2) | ((D23 & 0x01) << 1) | ((D01 & 0x01)));
            }
            return tile;
        }
        public Bitmap TileDecode7bpp(byte[] buf, LADRS TileAdrs, Color[] pal)
        {
            byte[,] buffer = TileDecode7bpp(buf, TileAdrs);
            return DrawBitmap(8, 8, pal, buffer, 0);
        }
        /// <summary>
        /// タイルをデコード（4bpp）
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="TileAdrs">タイルアドレス</param>
        public byte[,] TileDecode4bpp(byte[] buf, LADRS TileAdrs)
        {
            // Uses only the first 32 bytes: planes 0 and 1 interleaved in bytes 0–15 and planes 2
            // and 3 in bytes 16–31.
            byte[,] tile = new byte[8, 8];
            for (int i = 0; i < 8; i++)
            {
                byte D01 = buf[TileAdrs + i * 2];
                byte D23 = buf[TileAdrs + i * 2 + 1];
                byte D45 = buf[TileAdrs + i * 2 + 16];
                byte D67 = buf[TileAdrs + i * 2 + 17];
                // For example, if all four bytes have bit 7 set except D45, pixel 0 becomes 8 | 2
                // | 1 = 11.
                tile[0, i] = (byte)(((D67 & 0x80) >> 4) | ((D45 & 0x80) >> 5) | ((D23 & 0x80) >> 6) | ((D01 & 0x80) >> 7));
                tile[1, i] = (byte)(((D67 & 0x40) >> 3) | ((D45 & 0x40) >> 4) | ((D23 & 0x40) >> 5) | ((D01 & 0x40) >> 6));
                tile[2, i] = (byte)(((D67 & 0x20) >> 2) | ((D45 & 0x20) >> 3) | ((D23 & 0x20) >> 4) | ((D01 & 0x20) >> 5));
                tile[3, i] = (byte)(((D67 & 0x10) >> 1) | ((D45 & 0x10) >> 2) | ((D23 & 0x10) >> 3) | ((D01 & 0x10) >> 4));
                tile[4, i] = (byte)((D67 & 0x08) | ((D45 & 0x08) >> 1) | ((D23 & 0x08) >> 2) | ((D01 & 0x08) >> 3));
                tile[5, i] = (byte)(((D67 & 0x04) << 1) | ((D45 & 0x04)) | ((D23 & 0x04) >> 1) | ((D01 & 0x04) >> 2));
                tile[6, i] = (byte)(((D67 & 0x02) << 2) | ((D45 & 0x02) << 1) | ((D23 & 0x02)) | ((D01 & 0x02) >> 1));
                tile[7, i] = (byte)(((D67 & 0x01) << 3) | ((D45 & 0x01) << 2) | ((D23 & 0x01) << 1) | ((D01 & 0x01)));
            }
            return tile;
        }
        public Bitmap TileDecode4bpp(byte[] buf, LADRS TileAdrs, Color[] pal)
        {
            byte[,] buffer = TileDecode4bpp(buf, TileAdrs);
            return DrawBitmap(8, 8, pal, buffer, 0);
        }
        /// <summary>
        /// タイルをデコード（2bpp）
        /// </summary>
        /// <param name="buf">バッファ</param>
        /// <param name="TileAdrs">タイルアドレス</param>
        public byte[,] TileDecode2bpp(byte[] buf, LADRS TileAdrs)
        {
            // Two planes interleaved over 16 bytes, giving indexes 0–3.
            byte[,] tile = new byte[8, 8];
            for (int i = 0; i < 8; i++)
            {
                byte D01 = buf[TileAdrs + i * 2];
                byte D23 = buf[TileAdrs + i * 2 + 1];
                tile[0, i] = (byte)(((D23 & 0x80) >> 6) | ((D01 & 0x80) >> 7));
                tile[1, i] = (byte)(((D23 & 0x40) >> 5) | ((D01 & 0x40) >> 6));
                tile[2, i] = (byte)(((D23 & 0x20) >> 4) | ((D01 & 0x20) >> 5));
                tile[3, i] = (byte)(((D23 & 0x10) >> 3) | ((D01 & 0x10) >> 4));
                tile[4, i] = (byte)(((D23 & 0x08) >> 2) | ((D01 & 0x08) >> 3));
                tile[5, i] = (byte)(((D23 & 0x04) >> 1) | ((D01 & 0x04) >> 2));
                tile[6, i] = (byte)((D23 & 0x02) | ((D01 & 0x02) >> 1));
                tile[7, i] = (byte)(((D23 & 0x01) << 1) | ((D01 & 0x01)));
            }
            return tile;
        }
        public Bitmap TileDecode2bpp(byte[] buf, LADRS TileAdrs, Color[] pal)
        {
            byte[,] buffer = TileDecode2bpp(buf, TileAdrs);
            return DrawBitmap(8, 8, pal, buffer, 0);
        }
        /// <summary>
        /// Width and height come from the array's first and second dimensions, matching the [x, y]
        /// layout the decoders produce.
        /// </summary>
        public Bitmap SetTileColor(byte[,] tile, Color[] pal)
        {
            return DrawBitmap(tile.GetLength(0), tile.GetLength(1), pal, tile, 0);
        }
        /// <summary>
        /// Each pixel becomes a square 2^zoom pixels wide; zoom 0 keeps the original size and zoom
        /// 2 makes an 8×8 tile 32×32.
        /// </summary>
        public Bitmap SetTileColor(byte[,] tile, Color[] pal, int zoom)
        {
            return DrawBitmap(tile.GetLength(0), tile.GetLength(1), pal, tile, zoom);
        }
        //以下色変換系
        /// <summary>
        /// タイルエンコード（4bpp）
        /// </summary>
        /// <param name="graph">タイル</param>
        /// <param name="buffer">バッファ</param>
        /// <param name="address">アドレス</param>
        public void TileEncode4bpp(byte[,] graph, byte[] buffer, LADRS address)
        {
            // Laid out as TileDecode4bpp reads it: bytes 0x00–0x0F hold planes 0 and 1 row by row,
            // 0x10–0x1F planes 2 and 3.
            byte[] cache = new byte[0x20];
            for (int y = 0; y < 8; y++)
            {
                // Pixel x lands in bit (7 - x) of its plane byte; only the low four bits of each
                // index are used, so a value such as 0x1F is written as 0xF.
                cache[y * 2] = (byte)(((graph[0, y] & 0x01) << 7) | ((graph[1, y] & 0x01) << 6) | ((graph[2, y] & 0x01) << 5) | ((graph[3, y] & 0x01) << 4) |
                    ((graph[4, y] & 0x01) << 3) | ((graph[5, y] & 0x01) << 2) | ((graph[6, y] & 0x01) << 1) | ((graph[7, y] & 0x01)));
                cache[y * 2 + 1] = (byte)(((graph[0, y] & 0x02) << 6) | ((graph[1, y] & 0x02) << 5) | ((graph[2, y] & 0x02) << 4) | ((graph[3, y] & 0x02) << 3) |
                    ((graph[4, y] & 0x02) << 2) | ((graph[5, y] & 0x02) << 1) | ((graph[6, y] & 0x02)) | ((graph[7, y] & 0x02) >> 1));
                cache[y * 2 + 0x10] = (byte)(((graph[0, y] & 0x04) << 5) | ((graph[1, y] & 0x04) << 4) | ((graph[2, y] & 0x04) << 3) | ((graph[3, y] & 0x04) << 2) |
                    ((graph[4, y] & 0x04) << 1) | ((graph[5, y] & 0x04)) | ((graph[6, y] & 0x04) >> 1) | ((graph[7, y] & 0x04) >> 2));
                cache[y * 2 + 0x11] = (byte)(((graph[0, y] & 0x08) << 4) | ((graph[1, y] & 0x08) << 3) | ((graph[2, y] & 0x08) << 2) | ((graph[3, y] & 0x08) << 1) |
                    ((graph[4, y] & 0x08)) | ((graph[5, y] & 0x08) >> 1) | ((graph[6, y] & 0x08) >> 2) | ((graph[7, y] & 0x08) >> 3));
            }
            // The whole 32-byte tile goes to stdio.WriteBytes at once, along with the target
            // buffer and address.
            stdio.WriteBytes(buffer, cache, address);
        }
        /// <summary>
        /// タイルエンコード（2bpp）
        /// </summary>
        /// <param name="graph">タイル</param>
        /// <param name="buffer">バッファ</param>
        /// <param name="address">アドレス</param>
        public void TileEncode2bpp(byte[,] graph, byte[] buffer, LADRS address)
        {
            // Half the size of the 4bpp form, mirroring TileDecode2bpp; any index bits above bit 1
            // are dropped.
            byte[] cache = new byte[0x10];
            for (int y = 0; y < 8; y++)
            {
                cache[y * 2] = (byte)(((graph[0, y] & 0x01) << 7) | ((graph[1, y] & 0x01) << 6) | ((graph[2, y] & 0x01) << 5) | ((graph[3, y] & 0x01) << 4) |
                    ((graph[4, y] & 0x01) << 3) | ((graph[5, y] & 0x01) << 2) | ((graph[6, y] & 0x01) << 1) | ((graph[7, y] & 0x01)));
                cache[y * 2 + 1] = (byte)(((graph[0, y] & 0x02) << 6) | ((graph[1, y] & 0x02) << 5) | ((graph[2, y] & 0x02) << 4) | ((graph[3, y] & 0x02) << 3) |
                    ((graph[4, y] & 0x02) << 2) | ((graph[5, y] & 0x02) << 1) | ((graph[6, y] & 0x02)) | ((graph[7, y] & 0x02) >> 1));
            }
            stdio.WriteBytes(buffer, cache, address);
        }

        //以下描画系
        /// <summary>
        /// ビットマップ作成用
        /// </summary>
        private Bitmap DrawBitmap(int wideth, int height, Color[] pal, byte[,] graph, int zoom)
        {
            // Each source pixel is scaled by 2^zoom on both axes, so the bitmap is (wideth <<
            // zoom) by (height << zoom).
            Bitmap bmp = new Bitmap(wideth * (1 << zoom), height * (1 << zoom));
            // Format32bppArgb stores four bytes per pixel in blue, green, red, alpha order, and
            // its rows have no padding, so the flat buffer below lines up with Scan0.
            BitmapData bmpLock = bmp.LockBits(new Rectangle(new Point(), bmp.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            byte[] buffer = new byte[bmp.Width * bmp.Height * 4];
            for (int i = 0; i < buffer.Length;)
            {
                // i/4 is the output pixel number; dividing it by the scale and taking the
                // remainder by wideth gives the source column, and dividing by the scale twice and
                // then by wideth gives the source row. With zoom 1 and wideth 8, output pixel 17
                // (column 1, row 1 of a 16-wide image) maps to 17/2 % 8 = 0 and 17/2/2/8 = 0.
                int x = (i / 4 / (1 << zoom)) % wideth;
                int y = (i / 4 / (1 << zoom) / (1 << zoom)) / wideth;
                // The index from graph selects the colour in pal; the four bytes are written in
                // BGRA order, and pal's alpha passes through.
                buffer[i++] = pal[graph[x, y]].B;
                buffer[i++] = pal[graph[x, y]].G;
                buffer[i++] = pal[graph[x, y]].R;
                buffer[i++] = pal[graph[x, y]].A;
            }
            // Copies the whole image into the locked memory in one call, row after row.
            Marshal.Copy(buffer, 0, bmpLock.Scan0, buffer.Length);
            // Must come before the bitmap is returned, since the bitmap cannot be drawn or locked
            // again while it is still locked.
            bmp.UnlockBits(bmpLock);
            return bmp;
        }
    }
}
