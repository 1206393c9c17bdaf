using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// タイルセットのグラフィックのタブです。フォームはGFXeditor.objから使います。
    /// 塊のリストを編集し、VRAMのコピーのキャラクタを描き、タイルセットごとROMへ書き戻します。
    /// </summary>
    public class TilesetImgEdit
    {
        public ushort TilesetNo;
        public Tileset Tileset;
        /// <summary>
        /// 128色のパレットです(地形パレットのタブと同じコード)。
        /// </summary>
        public FGPalEdit Palette = new FGPalEdit();
        /// <summary>
        /// 選んだ色(0～127)です。キャラクタはこの色を含むサブパレットで描きます。
        /// </summary>
        public int sel;
        public TileTool Tool = new TileTool();
        /// <summary>
        /// TileListBoxの項目ごとのキャラクタのVRAMのバイト位置と、編集中のキャラクタの位置です。
        /// </summary>
        public List<int> Chars = new List<int>();
        public int CharAdrs;

        private SNESGraphics snesGraphics = new SNESGraphics();

        private static int Bpp { get { return GFXeditor.obj.LoadAs2bppBox.Checked ? 2 : 4; } }

        /// <summary>
        /// TilesetNoBoxBのタイルセットを読み込みます。
        /// </summary>
        public void Load()
        {
            var f = GFXeditor.obj;
            try { TilesetNo = Convert.ToUInt16(f.TilesetNoBoxB.Text, 16); }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            Tileset = new Tileset(TilesetNo);
            f.TilesetAdrsBoxB.Text = Tileset.ListAddress.ToString("X6");
            ChunkList();
            VRAMLoad();
        }

        private void ChunkList()
        {
            var list = GFXeditor.obj.TilesetDataList;
            list.Items.Clear();
            foreach (var c in Tileset.Chunks)
            {
                list.Items.Add(string.Format("{0:X6}  {1:X4}  {2:X4}  {3:X2}", (int)c.Address, c.Size, c.VRAMAddress, c.Flag));
            }
        }

        /// <summary>
        /// 塊のリストからVRAMを作り直し、塊が置かれたキャラクタを並べます。
        /// </summary>
        public void VRAMLoad()
        {
            if (!Tileset.LoadVRAM()) { MessageBox.Show(TextResource.TilesetLoadFailed); }
            CharList();
        }

        public void CharList()
        {
            var f = GFXeditor.obj;
            int size = Bpp * 8;
            Chars.Clear();
            f.TileListBox.BeginUpdate();
            f.TileListBox.Items.Clear();
            for (int a = 0; a < Tileset.VRAM.Length; a += size)
            {
                if (Tileset.Chunks.Any(c => a < Tileset.Start(c) + c.Length && a + size > Tileset.Start(c)))
                {
                    Chars.Add(a);
                    f.TileListBox.Items.Add(string.Format("{0:X3}  {1:X4}", a / size, a / 2));
                }
            }
            f.TileListBox.EndUpdate();
            Tool.Tile = null;
            f.TilesetTileEditBox.Image = null;
        }

        /// <summary>
        /// i番目の塊をボックスに出します(圧縮のフラグはフォームが出します)。
        /// </summary>
        public Tileset.Chunk ChunkShow(int i)
        {
            var f = GFXeditor.obj;
            var c = Tileset.Chunks[i];
            f.DataAdrsBox.Text = c.Address.ToString("X6");
            f.DataSizeBox.Text = c.Size.ToString("X4");
            f.VRAMEntryBox.Text = c.VRAMAddress.ToString("X4");
            return c;
        }

        /// <summary>
        /// i番目の塊をボックスの値にします(iが塊の数なら末尾に加えます)。
        /// </summary>
        public void ChunkApply(int i, bool packed)
        {
            var f = GFXeditor.obj;
            if (Tileset == null || i < 0) { return; }
            int adrs;
            ushort size, vram;
            try
            {
                adrs = Convert.ToInt32(f.DataAdrsBox.Text, 16);
                size = Convert.ToUInt16(f.DataSizeBox.Text, 16);
                vram = Convert.ToUInt16(f.VRAMEntryBox.Text, 16);
            }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            var c = i < Tileset.Chunks.Count ? Tileset.Chunks[i] : new Tileset.Chunk();
            c.Address = new LADRS(adrs);
            c.Size = size;
            c.VRAMAddress = vram;
            c.Packed = packed;
            if (i == Tileset.Chunks.Count) { Tileset.Chunks.Add(c); }
            ChunkList();
            f.TilesetDataList.SelectedIndex = i;
            VRAMLoad();
        }

        public void ChunkDelete(int i)
        {
            if (Tileset == null || i < 0) { return; }
            Tileset.Chunks.RemoveAt(i);
            ChunkList();
            VRAMLoad();
        }

        /// <summary>
        /// FGPalAdrsBoxBの128色を読み込んでFGPalPreviewBに並べます。
        /// </summary>
        public void PalLoad()
        {
            Palette.PalLoad(GFXeditor.obj.FGPalAdrsBoxB.Text);
            Palette.PalShow(GFXeditor.obj.FGPalPreviewB);
            ColorSelect(sel);
        }

        /// <summary>
        /// 色nを描く色にします(色番号はサブパレットの中の番号)。
        /// </summary>
        public void ColorSelect(int n)
        {
            sel = n;
            Tool.ColorNo = (byte)(n % (1 << Bpp));
            GFXeditor.obj.SelectedColorBoxB.BackColor = Palette.Pal[n];
            TileShow();
        }

        public void TileLoad(int index)
        {
            if (index < 0) { return; }
            CharAdrs = Chars[index];
            Tool.Tile = Bpp == 2 ? snesGraphics.TileDecode2bpp(Tileset.VRAM, new LADRS(CharAdrs)) : snesGraphics.TileDecode4bpp(Tileset.VRAM, new LADRS(CharAdrs));
            TileShow();
        }

        /// <summary>
        /// 編集中のキャラクタを32倍で描きます。
        /// </summary>
        public void TileShow()
        {
            if (Tool.Tile == null) { return; }
            int colors = 1 << Bpp;
            var pal = new Color[colors];
            Array.Copy(Palette.Pal, sel / colors * colors, pal, 0, colors);
            GFXeditor.obj.TilesetTileEditBox.Image = Tool.Draw(pal, 5, GFXeditor.obj.ShowGridB.Checked);
        }

        /// <summary>
        /// 編集中のキャラクタをVRAMのコピーに書きます(ROMにはWriteで書きます)。
        /// </summary>
        public void TileWrite()
        {
            if (Tool.Tile == null) { return; }
            if (Bpp == 2) { snesGraphics.TileEncode2bpp(Tool.Tile, Tileset.VRAM, new LADRS(CharAdrs)); }
            else { snesGraphics.TileEncode4bpp(Tool.Tile, Tileset.VRAM, new LADRS(CharAdrs)); }
        }

        /// <summary>
        /// 塊のリストと塊をROMへ書きます。収まらない圧縮した塊は元のままにして知らせます。
        /// </summary>
        public void Write()
        {
            if (Tileset == null) { return; }
            if (Tileset.Write().Count > 0) { MessageBox.Show(TextResource.TilesetSizeOver); }
        }
    }

    public partial class GFXeditor
    {
        private void TilesetLoadB_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.Load();
        }

        private void PrevTilesetB_Click(object sender, EventArgs e)
        {
            if (tilesetImgEditor.TilesetNo > 0x0000)
            {
                TilesetNoBoxB.Text = (tilesetImgEditor.TilesetNo - 1).ToString("X4");
                tilesetImgEditor.Load();
            }
        }

        private void NextTilesetB_Click(object sender, EventArgs e)
        {
            // 地形パレットのタブと同じく、最後のタイルセット(Tilesetcnt - 1)まで進めます。
            if (tilesetImgEditor.TilesetNo < SGM2.Tilesetcnt - 1)
            {
                TilesetNoBoxB.Text = (tilesetImgEditor.TilesetNo + 1).ToString("X4");
                tilesetImgEditor.Load();
            }
        }

        private void TilesetWriteB_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.Write();
        }

        private void TilesetDataList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TilesetDataList.SelectedIndex < 0) { return; }
            IsComplesedBox.Checked = tilesetImgEditor.ChunkShow(TilesetDataList.SelectedIndex).Packed;
        }

        private void DataApply_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.ChunkApply(TilesetDataList.SelectedIndex, IsComplesedBox.Checked);
        }

        private void DataAdd_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.ChunkApply(TilesetDataList.Items.Count, IsComplesedBox.Checked);
        }

        private void DataDel_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.ChunkDelete(TilesetDataList.SelectedIndex);
        }

        private void LoadAs2bppBox_CheckedChanged(object sender, EventArgs e)
        {
            if (tilesetImgEditor.Tileset != null) { tilesetImgEditor.CharList(); }
            tilesetImgEditor.ColorSelect(tilesetImgEditor.sel);
        }

        private void FGpalLoadB_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.PalLoad();
        }

        private void FGPalPreviewB_MouseClick(object sender, MouseEventArgs e)
        {
            // 16色ずつ8段の升目(1つ16ピクセル)
            tilesetImgEditor.ColorSelect(Math.Min(e.Y / 16, 7) * 16 + Math.Min(e.X / 16, 15));
        }

        private void FGPalEditButton_Click(object sender, EventArgs e)
        {
            // このパレットとタイルセットを地形パレットのタブで読み込み、そのタブに切り替えます。
            FGPalAdrsBoxA.Text = FGPalAdrsBoxB.Text;
            TilesetNoBoxA.Text = tilesetImgEditor.TilesetNo.ToString("X4");
            FGPalLoadA_Click(sender, e);
            MainTabControll.SelectedIndex = 1;
        }

        private void TileListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            tilesetImgEditor.TileLoad(TileListBox.SelectedIndex);
        }

        // 編集の升目は1ピクセル32ドットです。
        private void TilesetTileEditBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || tilesetImgEditor.Tool.Tile == null) { return; }
            tilesetImgEditor.Tool.Down(e.X >> 5, e.Y >> 5);
            tilesetImgEditor.TileShow();
        }

        private void TilesetTileEditBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (tilesetImgEditor.Tool.Move(e.X >> 5, e.Y >> 5)) { tilesetImgEditor.TileShow(); }
        }

        private void TilesetTileEditBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (tilesetImgEditor.Tool.Tile == null) { return; }
            tilesetImgEditor.Tool.Up(e.X >> 5, e.Y >> 5);
            tilesetImgEditor.TileShow();
        }

        private void PaletteButton2_Click(object sender, EventArgs e)
        {
            // ボタンはTileTool.Toolの順(選択のボタンはありません)
            tilesetImgEditor.Tool.Choose(new[] { PencilButton2, LineButton2, RectangleButton2, FillRectangleButton2, CircleButton2, FillCircleButton2, FillButton2 }, sender);
        }

        private void ShowGridB_CheckedChanged(object sender, EventArgs e)
        {
            tilesetImgEditor.TileShow();
        }

        private void TilesetTileWrite_Click(object sender, EventArgs e)
        {
            tilesetImgEditor.TileWrite();
        }
    }
}
