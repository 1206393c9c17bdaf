/*
 * Exercises the background graphics editor on a synthetic ROM. Open lays out tileset 1 and a
 * drawing-method record at PPURM1, opens the editor and selects that record and the FG palette.
 * The tests then load, paint and write back the tilemap, or edit the record through its dialog.
 * Col gives the colour that GraphicsRom's FG palette holds for index i (stored as i*0x0101), and
 * Pixel reads a rendered pixel, so expected colours are written as palette indices. Changed is
 * used to show that no byte outside the expected range was touched.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cmpio;
using SuperGorillaMaker2;
using SuperGorillaMaker2.SGraphics;
using SuperGorillaMaker2.SGraphics.Editor;
using Xunit;
using static Tests.App;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    public class BackgroundTests
    {
        /// <summary>
        /// These addresses are used only by this test's ROM: the drawing-method record, the tileset
        /// 1 chunk list, the plain character chunk and the packed tilemap chunk.
        /// </summary>
        const int PPURM1 = 0x350010, List1 = 0x370200, Chars1 = 0x373000, Map1 = 0x374000;

        /// <summary>
        /// タイルマップのセル(0, 0)はキャラクタ1、(1, 0)はそれをパレット2で左右反転、(2, 0)はパレット1で上下反転です。
        /// </summary>
        static readonly byte[] Map = new byte[0x800];

        static BackgroundTests()
        {
            // Entries use the SNES tilemap layout. 0x4801 is hflip (0x4000) plus palette 2
            // (0x0800) plus character 1. 0x8401 is vflip (0x8000) plus palette 1 (0x0400) plus
            // character 1.
            GraphicsRom.Words(Map, 0, 0x0001, 0x4801, 0x8401);
        }

        /// <summary>
        /// タイルセット1(キャラクタ0～2の普通の塊をVRAM 0に、タイルマップの圧縮した塊をVRAMワード7C00に)と、
        /// 描画方式1(モード1、BG1: 7C00・0000・32x32、BG2: 7800・1000・64x32)のROMでグラフィックエディタを開きます。
        /// </summary>
        static GFXeditor Open(out byte[] rom)
        {
            var image = GraphicsRom.Create();
            // キャラクタ1は上半分が色x、下半分が色x+8、キャラクタ2は全部色3
            var char1 = new byte[8, 8];
            // i%8 is the column and i/8 the row, so i/32 is 1 for rows 4 to 7. Pixel (x, y)
            // therefore gets colour x, or x+8 in the bottom half.
            for (int i = 0; i < 64; i++) { char1[i % 8, i / 8] = (byte)(i % 8 + (i / 32) * 8); }
            var chars = new byte[0x60];
            // Encoding at offset 0x20 leaves character 0 all zero and puts character 1 in bytes
            // 0x20-0x3F. Character 2 follows at 0x40.
            new SNESGraphics().TileEncode4bpp(char1, chars, new LADRS(0x20));
            GraphicsRom.Char4(3).CopyTo(chars, 0x40);
            GraphicsRom.Tileset(image, 1, List1, (Chars1, chars, false, 0, 0), (Map1, Map, true, 0x7C00, 0x40));
            // Byte 0 is the mode, the words at +1 and +3 are BG1's map and character VRAM
            // addresses, and the words at +6 and +8 are BG2's. Byte +10 is a size index; the
            // dialog later shows it as BG2's size 1.
            image[PPURM1] = 1;
            GraphicsRom.Words(image, PPURM1 + 1, 0x7C00, 0x0000);
            GraphicsRom.Words(image, PPURM1 + 6, 0x7800, 0x1000);
            image[PPURM1 + 10] = 1;
            var f = OpenGFXeditor(image, out rom);
            f.FGPalAdrsBoxC.Text = "390000";
            f.PPURMselect.SelectedIndex = 1;
            return f;
        }

        static int Col(int i) => new SNESGraphics().DecodeRGB555((ushort)(i * 0x0101)).ToArgb();

        static int Pixel(PictureBox box, int x, int y) => ((Bitmap)box.Image).GetPixel(x, y).ToArgb();

        [Fact]
        public void Tilemap_DrawsEntries_PaintsAndWritesBackRepacked()
        {
            var f = Open(out var rom);
            f.TilesetNoBoxC.Text = "1";
            Handler(f, "TileMapLoad_Click");
            Assert.Equal(new Size(256, 256), f.BGImagePreview.Image.Size);
            // At (7,0), character 1 column 7 in palette 0 gives 7. At (8,0), the hflipped copy
            // shows original column 7 in palette 2, giving 32+7. At (16,0), the vflipped copy
            // shows original row 7 (bottom half, 0+8) in palette 1, giving 16+8.
            Assert.Equal(new[] { Col(7), Col(32 + 7), Col(16 + 8) }, new[] { Pixel(f.BGImagePreview, 7, 0), Pixel(f.BGImagePreview, 8, 0), Pixel(f.BGImagePreview, 16, 0) });
            f.PaletSel.SelectedIndex = 3;
            // Pixel (10,5) is character 1 column 2 in the bottom half, colour 10, drawn in the
            // selected palette 3, giving 48+10.
            Assert.Equal(Col(48 + 10), Pixel(f.BGTilechipBox, 8 + 2, 5));

            // キャラクタ2をパレット3・優先度・左右反転で、(5, 3)から(6, 3)へドラッグして塗ります(離した後は塗りません)
            Handler(f, "BGTilechipBox_MouseClick", At(17, 1));
            Field<CheckBox>(f, "Hflip").Checked = true;
            Field<CheckBox>(f, "SetPriority").Checked = true;
            // Cells are 8 pixels square, so (41,25) is cell (5,3) and (49,25) is cell (6,3).
            // (57,25) would be cell (7,3), which must stay unpainted after MouseUp.
            Handler(f, "BGImagePreview_MouseClick", At(41, 25));
            Handler(f, "BGImagePreview_MouseMove", At(49, 25));
            Handler(f, "BGImagePreview_MouseUp", At(49, 25));
            Handler(f, "BGImagePreview_MouseMove", At(57, 25));
            // (48,24) is the top-left pixel of cell (6,3). Character 2 is all colour 3, so the
            // flip does not matter and the pixel is palette 3 colour 3.
            Assert.Equal(Col(48 + 3), Pixel(f.BGImagePreview, 48, 24));
            Handler(f, "TilemapWrite_Click");
            var map = (byte[])Map.Clone();
            // 0x6C02 is hflip 0x4000 + priority 0x2000 + palette 3 (0x0C00) + character 2. It goes
            // into the words for cells (5,3) and (6,3), starting at byte offset (3*32+5)*2 = 202.
            GraphicsRom.Words(map, (3 * 32 + 5) * 2, 0x6C02, 0x6C02);
            // The written map is read back by expanding the compressed chunk at Map1. Its 0x800
            // bytes are 32x32 two-byte entries.
            Assert.Equal(0x800, decmp.ExpandData(SGM2.ROM, new LADRS(Map1), out var unpacked));
            Assert.Equal(map, unpacked);
            Assert.All(Changed(rom), i => Assert.InRange(i, Map1, Map1 + 0x7FF));
            f.Close();
        }

        [Fact]
        public void MethodDialog_EditsTheRecord_AndSteppingStopsAtTheEnds()
        {
            var f = Open(out var rom);
            string shown = null;
            // The record dialog is modal, so Handler blocks until it closes. The timer ticks
            // inside the dialog's message loop, captures the shown fields, edits BG2's map address
            // and the third size, then clicks Write.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var d = Application.OpenForms.OfType<PPURMedit>().FirstOrDefault();
                if (d == null) { return; }
                timer.Stop();
                shown = string.Join(" ", d.ModeBox.Text, d.MapBox1.Text, d.CharsBox1.Text, d.SizeSel1.SelectedIndex, d.MapBox2.Text, d.CharsBox2.Text, d.SizeSel2.SelectedIndex, d.SizeSel3.SelectedIndex);
                d.MapBox2.Text = "7000";
                d.SizeSel3.SelectedIndex = 3;
                d.WriteButton.PerformClick();
            };
            timer.Start();
            Handler(f, "PPURMedit_Click");
            timer.Dispose();
            Assert.Equal("01 7C00 0000 0 7800 1000 1 0", shown);
            // Only two bytes change. 0x7000 differs from 0x7800 only in its high byte at +7, and
            // the third size selector writes +15.
            Assert.Equal(new[] { PPURM1 + 7, PPURM1 + 15 }, Changed(rom));
            Assert.Equal(0x70, SGM2.ROM[PPURM1 + 7]);
            Assert.Equal(3, SGM2.ROM[PPURM1 + 15]);

            // 0～Tilesetcnt-1の外へは進まず、BGInfoに出します
            SGM2.Tilesetcnt = 2;
            var info = Field<TextBox>(f, "BGInfo");
            f.TilesetNoBoxC.Text = "5";
            // With Tilesetcnt 2, "5" is clamped to 0001 with BGInfo4. Next at the last tileset
            // keeps 0001 with BGInfo2, and Prev below 0 stays at 0000 with BGInfo1. A non-hex "G"
            // shows BGInfo3 alone.
            Handler(f, "TileMapLoad_Click");
            Assert.Equal("0001", f.TilesetNoBoxC.Text);
            Assert.StartsWith(string.Format(TextResource.BGInfo4, "0001"), info.Text);
            Handler(f, "NextTilemap_Click");
            Assert.StartsWith(string.Format(TextResource.BGInfo2, "0001"), info.Text);
            Handler(f, "PrevTilemap_Click");
            Handler(f, "PrevTilemap_Click");
            Assert.Equal("0000", f.TilesetNoBoxC.Text);
            Assert.StartsWith(string.Format(TextResource.BGInfo1, "0000"), info.Text);
            f.TilesetNoBoxC.Text = "G";
            Handler(f, "TileMapLoad_Click");
            Assert.Equal(TextResource.BGInfo3, info.Text);
            f.Close();
        }
    }
}
