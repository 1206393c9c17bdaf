/*
 * Holds a 128-colour palette read from a ROM address, both as raw 15-bit words and as decoded
 * colours. One entry can be edited from the R, G and B controls, and all 128 words are written
 * back to the same address. Pal128 and Pal are kept in step, and PalWrite stores them at the
 * Address set by PalLoad, so PalLoad must succeed first. ImgLoad draws a tileset's characters with
 * one 16- or 4-colour slice of this palette.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// 地形パレット(128色)のタブです。フォームはGFXeditor.objから使います。
    /// </summary>
    public class FGPalEdit
    {
        /// <summary>
        /// Index, from 0 to 127, of the entry that PalChange overwrites.
        /// </summary>
        public int sel;
        public Color[] Pal = new Color[128];
        public ushort[] Pal128 = new ushort[128];
        public ushort Tileset;
        /// <summary>
        /// 読み込んだパレットのROMアドレスです。
        /// </summary>
        public LADRS Address;

        private SNESGraphics snesGraphics = new SNESGraphics();

        /// <summary>
        /// adrs(16進、省略時はFGPalAdrsBoxA)の128色を読み込みます(タイルセット・背景のタブも使います)。
        /// </summary>
        /// <returns>アドレスが読めないときfalse。</returns>
        public bool PalLoad(string adrs = null)
        {
            // A null adrs uses the box on this tab. A parse failure returns false and leaves the
            // colours unchanged.
            try { Address = new LADRS(Convert.ToInt32(adrs ?? GFXeditor.obj.FGPalAdrsBoxA.Text, 16)); }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return false;
            }
            for (int i = 0; i < 128; i++)
            {
                Pal128[i] = stdio.ReadUWord(SGM2.ROM, Address, (short)(i * 2));
                Pal[i] = snesGraphics.DecodeRGB555(Pal128[i]);
            }
            return true;
        }

        /// <summary>
        /// 128色を16x8の升目(1つ16ピクセル)にbox(省略時はFGPalPreviewA)へ並べます。
        /// </summary>
        public void PalShow(PictureBox box = null)
        {
            var graph = new byte[16, 8];
            // Colour i goes to column i % 16 and row i / 16, so colour 37 sits at (5, 2).
            for (int i = 0; i < 128; i++) { graph[i % 16, i / 16] = (byte)i; }
            (box ?? GFXeditor.obj.FGPalPreviewA).Image = snesGraphics.SetTileColor(graph, Pal, 4);
        }

        /// <summary>
        /// TilesetNoBoxAのタイルセットを読み込み、全キャラクタをFGPalSelAの16色(2bpp表示なら4色)で描きます。
        /// </summary>
        public void ImgLoad(int zoom)
        {
            var f = GFXeditor.obj;
            if (f.FGPalSelA.SelectedIndex < 0) { return; }
            try { Tileset = Convert.ToUInt16(f.TilesetNoBoxA.Text, 16); }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            var ts = new Tileset(Tileset);
            if (!ts.LoadVRAM()) { MessageBox.Show(TextResource.TilesetLoadFailed); }
            int colors = f.ShowAs2bppA.Checked ? 4 : 16;
            var pal = new Color[colors];
            // As 16 colours, palette 3 copies Pal[48..63]; as 4 colours, it copies Pal[12..15].
            Array.Copy(Pal, f.FGPalSelA.SelectedIndex * colors, pal, 0, colors);
            f.TilesetImgPreviewA.Image = ts.DrawChars(f.ShowAs2bppA.Checked ? 2 : 4, pal, zoom);
        }

        public void PalChange()
        {
            var f = GFXeditor.obj;
            // Packs the controls as BGR555, with R in bits 0 to 4, G in bits 5 to 9 and B in bits
            // 10 to 14; R 31, G 0, B 31 gives 0x7C1F.
            Pal128[sel] = (ushort)((int)f.FGPalR.Value | ((int)f.FGPalG.Value << 5) | ((int)f.FGPalB.Value << 10));
            Pal[sel] = snesGraphics.DecodeRGB555(Pal128[sel]);
            PalShow();
        }

        public void PalWrite()
        {
            for (int i = 0; i < 128; i++)
            {
                // Writes all 128 words to the last loaded address, whether they changed or not.
                stdio.WriteWord(SGM2.ROM, Pal128[i], Address, (short)(i * 2));
            }
        }
    }
}
