/*
 * Renders and edits one BG layer's tilemap inside a tileset's VRAM copy, using a PPU drawing
 * method record to find the map address, character base, size and colour depth. Load reads the
 * palette and tileset, and Draw decodes every cell into the shared graph buffer of palette
 * indices. Paint rewrites single cells and redraws only those, so Draw must have run for the
 * current layer before painting or writing. PPURM reads and writes the 16-byte method records. The
 * GFXeditor handlers connect buttons, selectors and mouse events to these steps and rebuild the
 * paint Entry whenever its options change.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// 背景のタブです。フォームはGFXeditor.objから使います。
    /// タイルマップの1エントリは16ビット(キャラクタ番号10ビット、パレット3ビット、優先度、左右反転、上下反転)です。
    /// </summary>
    public class BGTilemapEdit
    {
        public ushort TilesetNo;
        public Tileset Tileset;
        /// <summary>
        /// Set by Draw from PPURMselect, and null until the first Draw that passes its checks.
        /// </summary>
        public PPURM Method;
        /// <summary>
        /// 選んだレイヤー(0: BG1～2: BG3)と色深度(bpp、0は描かないレイヤー)です。
        /// </summary>
        public int Layer, Depth;
        /// <summary>
        /// 塗るキャラクタの番号と、塗るエントリです。
        /// </summary>
        public int Char;
        /// <summary>
        /// Built by SetBGEntry in the same bit layout as a tilemap entry, so Paint can store it
        /// directly.
        /// </summary>
        public ushort Entry;
        /// <summary>
        /// Set on click and cleared on mouse up; while it is set, mouse moves keep painting.
        /// </summary>
        public bool Painting;

        private FGPalEdit palette = new FGPalEdit();
        private SNESGraphics snesGraphics = new SNESGraphics();
        /// <summary>
        /// One index into the 128 colours per pixel. It is null whenever nothing is drawn, which
        /// makes DrawChips, Paint and Write return without doing anything.
        /// </summary>
        private byte[,] graph;
        /// <summary>
        /// タイルマップとキャラクタのVRAMのバイトアドレス、タイルマップの幅と高さ(キャラクタ数)です。
        /// </summary>
        private int mapStart, charStart, width, height;

        /// <summary>
        /// TilesetNoのタイルセットとFGPalAdrsBoxCの128色を読み込み、描きます。
        /// </summary>
        public void Load()
        {
            // Returns before touching Tileset when the palette address cannot be read.
            if (!palette.PalLoad(GFXeditor.obj.FGPalAdrsBoxC.Text)) { return; }
            Tileset = new Tileset(TilesetNo);
            // Drawing still goes ahead after a failed VRAM load and uses whatever the tileset
            // holds.
            if (!Tileset.LoadVRAM()) { MessageBox.Show(TextResource.TilesetLoadFailed); }
            Draw();
        }

        /// <summary>
        /// PPURMselectの描画方式とBGselectのレイヤーのタイルマップをBGImagePreviewに、キャラクタをBGTilechipBoxに描きます。
        /// </summary>
        public void Draw()
        {
            var f = GFXeditor.obj;
            // Cleared first so that every early return leaves the layer marked as undrawn.
            graph = null;
            if (Tileset == null || f.PPURMselect.SelectedIndex < 0 || f.BGselect.SelectedIndex < 0) { return; }
            Method = new PPURM(f.PPURMselect.SelectedIndex);
            Layer = f.BGselect.SelectedIndex;
            Depth = Method.Depth(Layer);
            // BGnSCは0x400ワード、BGnNBAは0x1000ワード単位なので、アドレスはその単位に切り捨てます
            mapStart = Method.Map[Layer] * 2 & 0xF800;
            // For example, chars word address 0x5800 becomes byte address 0xB000, which is cut to
            // 0xA000.
            charStart = Method.Chars[Layer] * 2 & 0xE000;
            // Bit 0 doubles the width and bit 1 doubles the height, so size 3 is 64x64 cells.
            width = (Method.Size[Layer] & 1) != 0 ? 64 : 32;
            height = (Method.Size[Layer] & 2) != 0 ? 64 : 32;
            f.BGImagePreview.Image = f.BGTilechipBox.Image = null;
            // A depth of 0 (an absent layer, or any layer in mode 7) leaves both images empty and
            // graph null.
            if (Depth == 0) { return; }
            graph = new byte[width * 8, height * 8];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++) { DrawCell(x, y); }
            }
            f.BGImagePreview.Image = snesGraphics.SetTileColor(graph, palette.Pal, 0);
            DrawChips();
        }

        /// <summary>
        /// レイヤーのキャラクタをPaletSelのパレットで描きます。
        /// </summary>
        public void DrawChips()
        {
            if (graph == null) { return; }
            // Takes the 2^Depth colours of the selected palette; at 4bpp in mode 1, palette 2
            // gives colours 32 to 47.
            var pal = Enumerable.Range(0, 1 << Depth).Select(i => palette.Pal[ColorNo(GFXeditor.obj.PaletSel.SelectedIndex, i)]).ToArray();
            GFXeditor.obj.BGTilechipBox.Image = Tileset.DrawChars(Depth, pal, 0, charStart);
        }

        /// <summary>
        /// パレットpalの色番号iの、128色での番号です(モード0は各BGが32色ずつ持ちます)。
        /// </summary>
        private int ColorNo(int pal, int i)
        {
            // In mode 0, BG3 with palette 5 and colour 3 gives 64 + 20 + 3 = 87. The & 127 applies
            // to the whole sum, so at 8bpp the shifted palette bits fall outside 0 to 127 and drop
            // away.
            return ((Method.Mode & 7) == 0 ? Layer * 32 : 0) + (pal << Depth) + i & 127;
        }

        /// <summary>
        /// セル(x, y)のエントリのVRAMのバイトアドレスです。タイルマップは32x32の画面を左上、右上、左下、右下の順に並べます。
        /// </summary>
        private int CellAddress(int x, int y)
        {
            // Cell (40, 5) in a 64-wide map lies in screen 1 and gives (1 * 0x400 + 5 * 32 + 8) *
            // 2 = 0x950 bytes past mapStart. The & 0xFFFF keeps the address inside 16 bits.
            return mapStart + ((x / 32 + y / 32 * (width / 32)) * 0x400 + y % 32 * 32 + x % 32) * 2 & 0xFFFF;
        }

        private void DrawCell(int x, int y)
        {
            int entry = stdio.ReadUWord(Tileset.VRAM, CellAddress(x, y));
            // A character takes Depth * 8 bytes, so character 0x12 at 4bpp sits 0x240 bytes past
            // charStart.
            var adrs = new LADRS(charStart + (entry & 0x3FF) * Depth * 8 & 0xFFFF);
            // Any depth other than 2 or 8 is decoded as 4bpp.
            byte[,] tile = Depth == 2 ? snesGraphics.TileDecode2bpp(Tileset.VRAM, adrs) : Depth == 8 ? snesGraphics.TileDecode8bpp(Tileset.VRAM, adrs) : snesGraphics.TileDecode4bpp(Tileset.VRAM, adrs);
            for (int ty = 0; ty < 8; ty++)
            {
                for (int tx = 0; tx < 8; tx++)
                {
                    // Bits 10 to 12 choose the palette. Bit 14 mirrors x and bit 15 mirrors y by
                    // reading the tile from the opposite side. The priority bit does not change
                    // the drawing.
                    graph[x * 8 + tx, y * 8 + ty] = (byte)ColorNo(entry >> 10 & 7, tile[(entry & 0x4000) != 0 ? 7 - tx : tx, (entry & 0x8000) != 0 ? 7 - ty : ty]);
                }
            }
        }

        /// <summary>
        /// BGImagePreviewの(px, py)のセルにEntryを書き込みます。
        /// </summary>
        public void Paint(int px, int py)
        {
            int x = px / 8, y = py / 8;
            // C# division truncates toward zero, so px from -1 to -7 would give cell 0; the
            // explicit sign checks reject those values.
            if (graph == null || px < 0 || py < 0 || x >= width || y >= height) { return; }
            int adrs = CellAddress(x, y);
            // Skipping unchanged cells avoids decoding again and rebuilding the bitmap on every
            // mouse move within one cell.
            if (stdio.ReadUWord(Tileset.VRAM, adrs) == Entry) { return; }
            // Changes only Tileset.VRAM; ROM changes only when Write is called.
            stdio.WriteWord(Tileset.VRAM, Entry, new LADRS(adrs));
            DrawCell(x, y);
            GFXeditor.obj.BGImagePreview.Image = snesGraphics.SetTileColor(graph, palette.Pal, 0);
        }

        /// <summary>
        /// タイルマップのVRAMの範囲を、それを持つ塊を通してROMへ書き戻します。
        /// </summary>
        public void Write()
        {
            if (graph == null) { return; }
            // Passes the tilemap's byte length, for example 64x32 cells = 0x1000 bytes. A
            // non-empty result from Tileset.Write shows the size-over message.
            if (Tileset.Write(mapStart, width * height * 2).Count > 0) { MessageBox.Show(TextResource.TilesetSizeOver); }
        }

        /// <summary>
        /// BGInfoに出す、タイルセットとレイヤーのアドレス・サイズです。
        /// </summary>
        public string Info()
        {
            if (Tileset == null) { return ""; }
            string s = "Tileset " + TilesetNo.ToString("X4");
            // Shows only the tileset number until Draw has set Method.
            if (Method == null) { return s; }
            return s + string.Format("  BG{0} {1}bpp (mode {2})  tilemap {3:X4}  chars {4:X4}  {5}x{6}", Layer + 1, Depth, Method.Mode & 7, Method.Map[Layer], Method.Chars[Layer], width, height);
        }
    }

    /// <summary>
    /// PPU描画方式です。PPURMBaseの表に1つ16バイト: BGモードのバイト、続いてBG1～BG3それぞれにタイルマップのVRAMワードアドレス(16ビット)、
    /// キャラクタのVRAMワードアドレス(16ビット)、タイルマップのサイズ(1バイト、BGnSCと同じく0: 32x32、1: 64x32、2: 32x64、3: 64x64)。
    /// </summary>
    public class PPURM
    {
        public LADRS Address;
        public byte Mode;
        public ushort[] Map = new ushort[3], Chars = new ushort[3];
        public byte[] Size = new byte[3];

        /// <summary>
        /// BGモード0～7ごとのBG1～BG3の色深度(bpp)です。0はないレイヤー、モード7はタイルマップの形が違うので描きません。
        /// </summary>
        private static readonly int[,] depths = { { 2, 2, 2 }, { 4, 4, 2 }, { 4, 4, 0 }, { 8, 4, 0 }, { 8, 2, 0 }, { 4, 2, 0 }, { 4, 0, 0 }, { 0, 0, 0 } };

        public PPURM(int no)
        {
            // Record no starts at PPURMBase + no * 16. Layer i's fields start at byte 1 + i * 5,
            // so BG2 has its map word at +6, its chars word at +8 and its size at +10.
            Address = new LADRS(SGM2.ReadValue("PPURMBase") + no * 16);
            Mode = SGM2.ROM[Address];
            for (int i = 0; i < 3; i++)
            {
                Map[i] = stdio.ReadUWord(SGM2.ROM, Address, (short)(1 + i * 5));
                Chars[i] = stdio.ReadUWord(SGM2.ROM, Address, (short)(3 + i * 5));
                Size[i] = SGM2.ROM[Address + 5 + i * 5];
            }
        }

        public int Depth(int layer)
        {
            // Only the low three bits of Mode choose the row; the rest of the byte is kept but not
            // used here.
            return depths[Mode & 7, layer];
        }

        public void Write()
        {
            // Writes every field back to the offsets the constructor read, including fields that
            // did not change.
            SGM2.ROM[Address] = Mode;
            for (int i = 0; i < 3; i++)
            {
                stdio.WriteWord(SGM2.ROM, Map[i], Address, (short)(1 + i * 5));
                stdio.WriteWord(SGM2.ROM, Chars[i], Address, (short)(3 + i * 5));
                SGM2.ROM[Address + 5 + i * 5] = Size[i];
            }
        }
    }

    public partial class GFXeditor
    {
        private void TileMapLoad_Click(object sender, EventArgs e)
        {
            // 読めない番号はBGInfo3、Tilesetcnt以上は最後のタイルセットにしてBGInfo4を出します
            try { bgTilemapEditor.TilesetNo = Convert.ToUInt16(TilesetNoBoxC.Text, 16); }
            catch
            {
                BGInfo.Text = TextResource.BGInfo3;
                return;
            }
            // msg stays null unless the number was clamped, and in that case ShowBGInfo shows only
            // Info.
            string msg = null;
            if (bgTilemapEditor.TilesetNo >= SuperGorillaMaker2.Tilesetcnt)
            {
                bgTilemapEditor.TilesetNo = (ushort)(SuperGorillaMaker2.Tilesetcnt - 1);
                msg = string.Format(TextResource.BGInfo4, bgTilemapEditor.TilesetNo.ToString("X4"));
            }
            // Rewrites the box as four hex digits, which also shows a clamped number.
            TilesetNoBoxC.Text = bgTilemapEditor.TilesetNo.ToString("X4");
            bgTilemapEditor.Load();
            ShowBGInfo(msg);
        }

        private void PrevTilemap_Click(object sender, EventArgs e)
        {
            StepTilemap(-1, TextResource.BGInfo1);
        }

        private void NextTilemap_Click(object sender, EventArgs e)
        {
            StepTilemap(1, TextResource.BGInfo2);
        }

        /// <summary>
        /// 前後のタイルセットを読み込みます。0～Tilesetcnt-1の外なら今の番号のままで、limitの文を出します。
        /// </summary>
        private void StepTilemap(int step, string limit)
        {
            // no is an int, so stepping back from 0 gives -1 instead of wrapping the ushort.
            int no = bgTilemapEditor.TilesetNo + step;
            if (no < 0 || no >= SuperGorillaMaker2.Tilesetcnt)
            {
                ShowBGInfo(string.Format(limit, bgTilemapEditor.TilesetNo.ToString("X4")));
                return;
            }
            bgTilemapEditor.TilesetNo = (ushort)no;
            TilesetNoBoxC.Text = bgTilemapEditor.TilesetNo.ToString("X4");
            bgTilemapEditor.Load();
            ShowBGInfo(null);
        }

        private void ShowBGInfo(string msg)
        {
            BGInfo.Text = (msg == null ? "" : msg + Environment.NewLine) + bgTilemapEditor.Info();
        }

        private void TilemapWrite_Click(object sender, EventArgs e)
        {
            bgTilemapEditor.Write();
        }

        private void PPURMselect_SelectedIndexChanged(object sender, EventArgs e)
        {
            bgTilemapEditor.Draw();
            ShowBGInfo(null);
        }

        private void BGselect_SelectedIndexChanged(object sender, EventArgs e)
        {
            bgTilemapEditor.Draw();
            ShowBGInfo(null);
        }

        private void BGTilechipBox_MouseClick(object sender, MouseEventArgs e)
        {
            // キャラクタは1行32個、番号は10ビットまで
            int no = e.Y / 8 * 32 + e.X / 8;
            // A click at (100, 20) gives 2 * 32 + 12 = 76.
            if (no < 0x400)
            {
                bgTilemapEditor.Char = no;
                SetBGEntry();
            }
        }

        /// <summary>
        /// 選んだキャラクタ・パレット・優先度・反転から塗るエントリを作ります。
        /// </summary>
        private void SetBGEntry()
        {
            // Character 0x4C with palette 3, priority and H flip gives 0x004C | 0x0C00 | 0x2000 |
            // 0x4000 = 0x6C4C.
            bgTilemapEditor.Entry = (ushort)(bgTilemapEditor.Char | PaletSel.SelectedIndex << 10 | (SetPriority.Checked ? 0x2000 : 0) | (Hflip.Checked ? 0x4000 : 0) | (Vflip.Checked ? 0x8000 : 0));
        }

        private void PaletSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A palette change affects both the paint entry and the chip colours, so both are
            // refreshed.
            SetBGEntry();
            bgTilemapEditor.DrawChips();
        }

        private void Hflip_CheckedChanged(object sender, EventArgs e)
        {
            SetBGEntry();
        }

        private void Vflip_CheckedChanged(object sender, EventArgs e)
        {
            SetBGEntry();
        }

        private void SetPriority_CheckedChanged(object sender, EventArgs e)
        {
            SetBGEntry();
        }

        private void BGImagePreview_MouseClick(object sender, MouseEventArgs e)
        {
            bgTilemapEditor.Painting = true;
            bgTilemapEditor.Paint(e.X, e.Y);
        }

        private void BGImagePreview_MouseMove(object sender, MouseEventArgs e)
        {
            if (bgTilemapEditor.Painting) { bgTilemapEditor.Paint(e.X, e.Y); }
        }

        private void BGImagePreview_MouseUp(object sender, MouseEventArgs e)
        {
            bgTilemapEditor.Painting = false;
        }

        private void PPURMedit_Click(object sender, EventArgs e)
        {
            if (PPURMselect.SelectedIndex < 0) { return; }
            PPURMEdit = new PPURMedit(PPURMselect.SelectedIndex);
            // Redraws only on OK, which comes after the dialog has written the record; Draw reads
            // it again through a new PPURM.
            if (PPURMEdit.ShowDialog(this) == DialogResult.OK)
            {
                bgTilemapEditor.Draw();
                ShowBGInfo(null);
            }
        }
    }
}
