/*
 * Edits one sprite image. It reads the image from ROM into an SpData buffer, shows its header,
 * tile list and hitbox, and draws it. Tiles are counted in one sequence (the 16x16 group, then 8x8
 * A, then 8x8 B), which Pair maps back to position arrays, while chr points to 32-byte 4bpp
 * characters in sp.Data. Loading a tile copies its characters into TileTool, and TileWrite encodes
 * them back into sp.Data. Header changes resize the groups and rebuild sp.Data. The GFXeditor
 * handlers parse the hex fields, call these methods and redraw.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// スプライト画像のタブです。フォームはGFXeditor.objから使います。
    /// ヘッダ・タイルの位置・キャラクタの編集はspの中だけで行い、ROMにはSpImgWriteBで書きます(当たり判定だけはその場で書きます)。
    /// </summary>
    public class SpImgEdit
    {
        public byte PalNo;
        public ushort ImgNo;
        /// <summary>
        /// Null until the first ImgLoad, so the handlers check it before editing.
        /// </summary>
        public SpriteImage.SpData sp;
        /// <summary>
        /// ドット絵と、当たり判定の枠を描き足したものです。
        /// </summary>
        public Bitmap SpImgBmp;
        public Bitmap SpImgBmp2;
        /// <summary>
        /// 16色(0番は透明色)です。PalLoadまではnullです。
        /// </summary>
        public Color[] Pal;
        /// <summary>
        /// 編集中のタイル(16x16か8x8)と道具です。
        /// </summary>
        public TileTool Tool = new TileTool();
        /// <summary>
        /// 編集中のタイルの最初のキャラクタ番号です。
        /// </summary>
        private int chr;

        private SpriteImage spriteImage = new SpriteImage();
        private SNESGraphics snesGraphics = new SNESGraphics();

        /// <summary>
        /// 当たり判定のROMアドレス(ドット絵のバンクとヘッダ6-7)です。
        /// </summary>
        public LADRS HitBoxAddress { get { return new LADRS((sp.Address & 0xFF0000) | sp.b[6] | sp.b[7] << 8); } }

        /// <summary>
        /// タイル編集枠(256ピクセル)に合わせた拡大です。16x16は4、8x8は5です。
        /// </summary>
        public int TileZoom { get { return Tool.Tile.GetLength(0) == 16 ? 4 : 5; } }

        public void PalLoad()
        {
            // Must run before ImgLoad, which does nothing while Pal is null.
            Pal = spriteImage.PaletteColors(spriteImage.ReadPalette(PalNo));
        }

        /// <summary>
        /// 16色(0番の透明色から)を16ピクセル幅で並べ、描く色と編集中のタイルも今の色で描き直します。
        /// </summary>
        public void PalShow()
        {
            var graph = new byte[16, 1];
            for (int i = 0; i < 16; i++) { graph[i, 0] = (byte)i; }
            GFXeditor.obj.SpPalPreviewB.Image = snesGraphics.SetTileColor(graph, Pal, 4);
            ColorShow();
            // Redraws the tile editor only when a tile is loaded there.
            if (GFXeditor.obj.SpTileEditBox.BackgroundImage != null) { TileShow(); }
        }

        public void ColorShow()
        {
            GFXeditor.obj.SelectedColor1.BackColor = Pal[Tool.ColorNo];
        }

        /// <summary>
        /// ドット絵ImgNoをROMから読み込み、アドレス・ヘッダ・タイル一覧・当たり判定を表示して描きます。
        /// </summary>
        public void ImgLoad(int zoom)
        {
            if (Pal == null) { return; }
            // Replaces sp completely, so any unwritten edits to the previous image are lost.
            sp = spriteImage.Read(spriteImage.ImageAddress(ImgNo));
            GFXeditor.obj.SpImgAdrsBoxB.Text = sp.Address.ToString("X6");
            HdrShow();
            ImgShow(zoom);
        }

        /// <summary>
        /// ヘッダ、サイズ、タイル一覧、当たり判定(ROMから)を表示します。
        /// </summary>
        public void HdrShow()
        {
            var f = GFXeditor.obj;
            for (int i = 0; i < 8; i++) { f.SpImgHdr[i].Text = sp.b[i].ToString("X2"); }
            int tiles = sp.TileX16x16.Length + sp.TileX8x8a.Length + sp.TileX8x8b.Length;
            // The size is 8 header bytes, plus 2 bytes per tile position, plus the character data;
            // 3 tiles with 9 characters give 8 + 6 + 0x120 = 0x12E.
            f.SpImgSize.Text = (8 + tiles * 2 + sp.Data.Length).ToString("X4");
            f.SpImgTileList.Items.Clear();
            foreach (var t in new[] { f.SpTileTypeBox, f.SpTileXBox, f.SpTileYBox, f.SpTileAdrsBox0, f.SpTileAdrsBox1, f.SpTileAdrsBox2, f.SpTileAdrsBox3 }) { t.Text = ""; }
            for (int i = 0; i < tiles; i++) { f.SpImgTileList.Items.Add(i.ToString("X2") + ": " + Kind(i)); }
            f.SpHBoxAdrs.Text = HitBoxAddress.ToString("X6");
            var boxes = new[] { f.SpHBoxX, f.SpHBoxY, f.SpHBoxW, f.SpHBoxH };
            // The hitbox words come from ROM, not from sp, so they show the last ROM write.
            for (int i = 0; i < 4; i++) { boxes[i].Text = stdio.ReadUWord(SGM2.ROM, HitBoxAddress, (short)(i * 2)).ToString("X4"); }
        }

        /// <summary>
        /// spを256x256の枠に描き、当たり判定(原点からX, Y, W, H)を囲んだものも作ります。
        /// </summary>
        public void ImgShow(int zoom)
        {
            var f = GFXeditor.obj;
            SpImgBmp = spriteImage.Draw(sp, Pal, zoom);
            SpImgBmp2 = new Bitmap(SpImgBmp);
            using (var g = Graphics.FromImage(SpImgBmp2))
            {
                Func<int, int> word = i => stdio.ReadWord(SGM2.ROM, HitBoxAddress, (short)(i * 2));
                // The X and Y offsets are added to SpriteImage.Origin and scaled by shifting with
                // zoom. W and H lose 1 because DrawRectangle draws one pixel wider and taller than
                // the size it is given.
                g.DrawRectangle(Pens.Red, (SpriteImage.Origin + word(0)) << zoom, (SpriteImage.Origin + word(1)) << zoom, (word(2) << zoom) - 1, (word(3) << zoom) - 1);
            }
            f.SpImgPreviewB.Image = f.ShowSpHbox.Checked ? SpImgBmp2 : SpImgBmp;
        }

        /// <summary>
        /// タイルindexの(X, Y)の配列と、その中の番号です。16x16、8x8のA、8x8のBの順に数えます。
        /// </summary>
        private (byte[] x, byte[] y, int i) Pair(int index)
        {
            // With 2 tiles of 16x16 and 3 tiles of 8x8 A, index 4 is A entry 2 and index 6 is B
            // entry 1.
            if (index < sp.TileX16x16.Length) { return (sp.TileX16x16, sp.TileY16x16, index); }
            index -= sp.TileX16x16.Length;
            if (index < sp.TileX8x8a.Length) { return (sp.TileX8x8a, sp.TileY8x8a, index); }
            return (sp.TileX8x8b, sp.TileY8x8b, index - sp.TileX8x8a.Length);
        }

        private string Kind(int index)
        {
            var p = Pair(index);
            // Compares array references, so the group is found by which array Pair returned.
            return p.x == sp.TileX16x16 ? "16x16" : p.x == sp.TileX8x8a ? "8x8 A" : "8x8 B";
        }

        /// <summary>
        /// タイルindexの種類・位置・キャラクタのアドレスを表示し、タイル編集枠に読み込みます。
        /// </summary>
        public void TileLoad(int index)
        {
            // sp is null before any image is loaded, and index is -1 when the list has no
            // selection.
            if (sp == null || index < 0) { return; }
            var f = GFXeditor.obj;
            var p = Pair(index);
            bool big = index < sp.TileX16x16.Length;
            chr = big ? index * 4 : index + sp.TileX16x16.Length * 3;
            f.SpTileTypeBox.Text = Kind(index);
            f.SpTileXBox.Text = p.x[p.i].ToString("X2");
            f.SpTileYBox.Text = p.y[p.i].ToString("X2");
            // Character data starts after the 8-byte header and 2 bytes per tile, which matches
            // the size shown by HdrShow.
            int data = sp.Address + 8 + (sp.TileX16x16.Length + sp.TileX8x8a.Length + sp.TileX8x8b.Length) * 2;
            var boxes = new[] { f.SpTileAdrsBox0, f.SpTileAdrsBox1, f.SpTileAdrsBox2, f.SpTileAdrsBox3 };
            // A 16x16 tile shows four character addresses; an 8x8 tile shows only the first.
            for (int i = 0; i < 4; i++) { boxes[i].Text = big || i == 0 ? (data + (chr + i) * 0x20).ToString("X6") : ""; }
            // 16x16は左上・右上・左下・右下の4キャラクタ
            Tool.Tile = new byte[big ? 16 : 8, big ? 16 : 8];
            for (int i = 0; i < (big ? 4 : 1); i++)
            {
                // Each 4bpp character occupies 0x20 bytes of sp.Data, starting at chr * 0x20.
                byte[,] c = snesGraphics.TileDecode4bpp(sp.Data, new LADRS((chr + i) * 0x20));
                for (int y = 0; y < 8; y++) { for (int x = 0; x < 8; x++) { Tool.Tile[(i & 1) * 8 + x, (i >> 1) * 8 + y] = c[x, y]; } }
            }
            TileShow();
        }

        public void TileShow()
        {
            GFXeditor.obj.SpTileEditBox.BackgroundImage = Tool.Draw(Pal, TileZoom, GFXeditor.obj.ShowGridA.Checked);
        }

        /// <summary>
        /// 編集したタイルをsp.Dataに戻します。
        /// </summary>
        public void TileWrite()
        {
            // A 16x16 tile has 256 pixels and selects four characters. The characters are written
            // to the chr set by the last TileLoad.
            for (int i = 0; i < (Tool.Tile.Length == 256 ? 4 : 1); i++)
            {
                var c = new byte[8, 8];
                for (int y = 0; y < 8; y++) { for (int x = 0; x < 8; x++) { c[x, y] = Tool.Tile[(i & 1) * 8 + x, (i >> 1) * 8 + y]; } }
                snesGraphics.TileEncode4bpp(c, sp.Data, new LADRS((chr + i) * 0x20));
            }
        }

        /// <summary>
        /// ヘッダをsp.bに入れます。0-2の数が変わったら、各組のタイルの位置とキャラクタを増減します(増えた分は0)。
        /// </summary>
        public void HdrApply(byte[] b)
        {
            // 16x16 tiles take 4 characters each, so header counts 2, 3, 1 give (8 + 3 + 1) * 0x20
            // = 0x180 bytes.
            var data = new byte[(b[0] * 4 + b[1] + b[2]) * 0x20];
            int[] from = { sp.TileX16x16.Length * 4, sp.TileX8x8a.Length, sp.TileX8x8b.Length }, to = { b[0] * 4, b[1], b[2] };
            for (int g = 0, src = 0, dst = 0; g < 3; src += from[g], dst += to[g], g++)
            {
                // Each group is copied from its old start to its new start, keeping as many
                // characters as both counts allow. Growing a group leaves zero characters at its
                // end, and shrinking it drops its last characters.
                Array.Copy(sp.Data, src * 0x20, data, dst * 0x20, Math.Min(from[g], to[g]) * 0x20);
            }
            sp.Data = data;
            // Array.Resize keeps the existing positions and pads new entries with 0.
            Array.Resize(ref sp.TileX16x16, b[0]);
            Array.Resize(ref sp.TileY16x16, b[0]);
            Array.Resize(ref sp.TileX8x8a, b[1]);
            Array.Resize(ref sp.TileY8x8a, b[1]);
            Array.Resize(ref sp.TileX8x8b, b[2]);
            Array.Resize(ref sp.TileY8x8b, b[2]);
            // sp.b takes the caller's array, including bytes 3 to 7, which this method does not
            // otherwise use.
            sp.b = b;
        }

        /// <summary>
        /// タイルindexの位置を変えます。
        /// </summary>
        public void TileMove(int index, byte x, byte y)
        {
            var p = Pair(index);
            // The arrays are shared with sp, so writing through p changes sp directly.
            p.x[p.i] = x;
            p.y[p.i] = y;
        }
    }

    public partial class GFXeditor
    {
        /// <summary>
        /// ヘッダ0-7の欄です。
        /// </summary>
        public TextBox[] SpImgHdr { get { return new[] { SpImgHdr0, SpImgHdr1, SpImgHdr2, SpImgHdr3, SpImgHdr4, SpImgHdr5, SpImgHdr6, SpImgHdr7 }; } }

        private void SpImgHdrApply_Click(object sender, EventArgs e)
        {
            if (spriteImgEditor.sp == null) { return; }
            byte[] b;
            // All eight boxes must parse as bytes, or nothing is applied.
            try { b = SpImgHdr.Select(t => Convert.ToByte(t.Text, 16)).ToArray(); }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            spriteImgEditor.HdrApply(b);
            // タイルの番号が変わるので、編集中のタイルは消します
            SpTileEditBox.BackgroundImage = null;
            spriteImgEditor.HdrShow();
            spriteImgEditor.ImgShow(SpImgZoomSelB.SelectedIndex);
        }

        private void SpTileCfgApply_Click(object sender, EventArgs e)
        {
            if (spriteImgEditor.sp == null || SpImgTileList.SelectedIndex < 0) { return; }
            try { spriteImgEditor.TileMove(SpImgTileList.SelectedIndex, Convert.ToByte(SpTileXBox.Text, 16), Convert.ToByte(SpTileYBox.Text, 16)); }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            spriteImgEditor.ImgShow(SpImgZoomSelB.SelectedIndex);
        }

        private void SpHBoxApply_Click(object sender, EventArgs e)
        {
            LADRS adrs;
            ushort[] words;
            try
            {
                // Writes at the typed address, which may differ from HitBoxAddress.
                adrs = new LADRS(Convert.ToInt32(SpHBoxAdrs.Text, 16));
                words = new[] { SpHBoxX, SpHBoxY, SpHBoxW, SpHBoxH }.Select(t => Convert.ToUInt16(t.Text, 16)).ToArray();
            }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            // Writes ROM immediately, while the other sprite edits stay in sp until SpImgWriteB.
            for (int i = 0; i < 4; i++) { stdio.WriteWord(SuperGorillaMaker2.ROM, words[i], adrs, (short)(i * 2)); }
            // The redraw reads the hitbox from ROM at HitBoxAddress.
            if (spriteImgEditor.sp != null) { spriteImgEditor.ImgShow(SpImgZoomSelB.SelectedIndex); }
        }

        private void SpPalPreviewB_MouseClick(object sender, MouseEventArgs e)
        {
            if (spriteImgEditor.Pal == null) { return; }
            // Each swatch is 16 pixels wide, so x = 70 picks colour 4 and clicks further right are
            // clamped to 15.
            spriteImgEditor.Tool.ColorNo = (byte)Math.Min(15, Math.Max(0, e.X / 16));
            spriteImgEditor.ColorShow();
        }

        /// <summary>
        /// 8つの道具のボタンは1つだけ選べます(並びはTileTool.Toolの順)。
        /// </summary>
        private void PaletteButton1_Click(object sender, EventArgs e)
        {
            spriteImgEditor.Tool.Choose(new[] { PencilButton1, LineButton1, RectangleButton1, FillRectangleButton1, CircleButton1, FillCircleButton1, FillButton1, SelectButton1 }, sender);
        }

        private void SpTileEditBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (SpTileEditBox.BackgroundImage == null) { return; }
            // Shifting by TileZoom turns screen pixels into tile pixels; in a 16x16 tile, x = 100
            // becomes 6.
            spriteImgEditor.Tool.Down(e.X >> spriteImgEditor.TileZoom, e.Y >> spriteImgEditor.TileZoom);
            spriteImgEditor.TileShow();
        }

        private void SpTileEditBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Redraws only when Move returns true.
            if (SpTileEditBox.BackgroundImage != null && spriteImgEditor.Tool.Move(e.X >> spriteImgEditor.TileZoom, e.Y >> spriteImgEditor.TileZoom))
            {
                spriteImgEditor.TileShow();
            }
        }

        private void SpTileEditBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (SpTileEditBox.BackgroundImage == null) { return; }
            spriteImgEditor.Tool.Up(e.X >> spriteImgEditor.TileZoom, e.Y >> spriteImgEditor.TileZoom);
            spriteImgEditor.TileShow();
            // Selectで拾った色を表示します
            spriteImgEditor.ColorShow();
        }

        private void ShowGridA_CheckedChanged(object sender, EventArgs e)
        {
            if (SpTileEditBox.BackgroundImage != null) { spriteImgEditor.TileShow(); }
        }

        private void SpTileWrite_Click(object sender, EventArgs e)
        {
            if (SpTileEditBox.BackgroundImage == null) { return; }
            // Encodes into sp.Data only; ROM is written by SpImgWriteB.
            spriteImgEditor.TileWrite();
            spriteImgEditor.ImgShow(SpImgZoomSelB.SelectedIndex);
        }
    }
}
