/*
 * Tests for the sprite image tab of the graphics editor. Each test builds a synthetic ROM, opens
 * the editor, and drives it by calling its event handlers by name. It then checks text boxes,
 * bitmap pixels and ROM bytes. Load is the shared entry point and leaves image 1 loaded with
 * palette 0. The tests read Changed(rom) as the ROM offsets that now differ from the snapshot
 * taken when the editor was opened, which separates edits held only in the editor from edits
 * written to the ROM.
 */
using System.Drawing;
using System.Linq;
using SuperGorillaMaker2;
using SuperGorillaMaker2.SGraphics.Editor;
using Xunit;
using static Tests.App;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    /// <summary>
    /// グラフィックエディタのスプライト画像のタブ(SpImgEdit)です。ドット絵1はGraphicsRomのもの。
    /// </summary>
    public class SpriteImageTests
    {
        /// <summary>
        /// グラフィックエディタを開き、パレット0でドット絵1を読み込みます。
        /// </summary>
        static SpImgEdit Load(out GFXeditor f, out byte[] rom)
        {
            // rom is the snapshot of the ROM as opened, and later assertions on Changed compare
            // against it.
            f = OpenGFXeditor(GraphicsRom.Create(), out rom);
            // The load handler reads the palette and image numbers from these boxes, so they must
            // be set before it runs.
            f.SpPalNoBoxB.Text = "0";
            f.SpImgNoBoxB.Text = "1";
            Handler(f, "SpImgLoadB_Click");
            // The editor object is a private field of the form, so it is read by name to reach its
            // palette, bitmaps and tile data.
            return Field<SpImgEdit>(f, "spriteImgEditor");
        }

        /// <summary>
        /// what picks the event, for example "Down" calls SpTileEditBox_MouseDown with a mouse
        /// event at (x, y).
        /// </summary>
        static void Mouse(GFXeditor f, string what, int x, int y) => Handler(f, "SpTileEditBox_Mouse" + what, At(x, y));

        /// <summary>
        /// Colors are compared as ARGB integers because Color equality also compares named-color
        /// state, so equal pixels could still compare unequal.
        /// </summary>
        static int Argb(Image img, int x, int y) => ((Bitmap)img).GetPixel(x, y).ToArgb();

        [Fact]
        public void Load_ShowsHeaderTilesHitBox_AppliesHeaderAndHitBox()
        {
            var ed = Load(out var f, out var rom);
            Assert.Equal("3C8000", f.SpImgAdrsBoxB.Text);
            Assert.Equal(new[] { "01", "02", "00", "00", "00", "00", "00", "90" }, f.SpImgHdr.Select(t => t.Text));
            Assert.Equal("00CE", f.SpImgSize.Text);
            Assert.Equal(new[] { "00: 16x16", "01: 8x8 A", "02: 8x8 A" }, f.SpImgTileList.Items.Cast<string>());
            // The hit box fields are shown as 16-bit hex, so FFF8 and FFF0 are -8 and -16, and the
            // width and height are 0x10 and 0x18.
            Assert.Equal(new[] { "3C9000", "FFF8", "FFF0", "0010", "0018" }, new[] { f.SpHBoxAdrs, f.SpHBoxX, f.SpHBoxY, f.SpHBoxW, f.SpHBoxH }.Select(t => t.Text));
            // 16x16の左上(78, 70)は色1、当たり判定の枠もそこから
            Assert.Equal(ed.Pal[1].ToArgb(), Argb(f.SpImgPreviewB.Image, 0x78, 0x70));
            // Checking the box swaps the preview to the second bitmap, which has the hit box
            // outline drawn in red.
            f.ShowSpHbox.Checked = true;
            Assert.Same(ed.SpImgBmp2, f.SpImgPreviewB.Image);
            Assert.Equal(Color.Red.ToArgb(), Argb(ed.SpImgBmp2, 0x78, 0x70));
            // The far corner is the origin plus (width-1, height-1): 0x78+15 and 0x70+23.
            Assert.Equal(Color.Red.ToArgb(), Argb(ed.SpImgBmp2, 0x78 + 15, 0x70 + 23));
            // タイルを選ぶと種類・位置・キャラクタのアドレス(16x16は4つ)
            f.SpImgTileList.SelectedIndex = 0;
            // A 16x16 tile uses four 8x8 characters of 32 bytes each, so the addresses step by
            // 0x20.
            Assert.Equal(new[] { "16x16", "78", "70", "3C800E", "3C802E", "3C804E", "3C806E" },
                new[] { f.SpTileTypeBox, f.SpTileXBox, f.SpTileYBox, f.SpTileAdrsBox0, f.SpTileAdrsBox1, f.SpTileAdrsBox2, f.SpTileAdrsBox3 }.Select(t => t.Text));
            f.SpImgTileList.SelectedIndex = 2;
            // An 8x8 tile fills only the first address box and clears the others.
            Assert.Equal(new[] { "8x8 A", "70", "88", "3C80AE", "" }, new[] { f.SpTileTypeBox, f.SpTileXBox, f.SpTileYBox, f.SpTileAdrsBox0, f.SpTileAdrsBox1 }.Select(t => t.Text));
            f.SpTileXBox.Text = "60";
            Handler(f, "SpTileCfgApply_Click");
            // List item 2 is the second 8x8 A tile, because item 0 is the 16x16 tile, so the new X
            // lands in index 1.
            Assert.Equal(0x60, ed.sp.TileX8x8a[1]);
            Assert.Equal(ed.Pal[6].ToArgb(), Argb(ed.SpImgBmp, 0x60, 0x88));

            // ヘッダの数を変えると組ごとにタイルが増減(8x8 Aを1つ減らし、Bを1つ足す)
            f.SpImgHdr1.Text = "1"; f.SpImgHdr2.Text = "1";
            // Header bytes 1 and 2 change from 2 and 1... the counts go from 2 A tiles to 1 and
            // from 0 B tiles to 1, and the tile list is rebuilt from the new counts.
            Handler(f, "SpImgHdrApply_Click");
            Assert.Equal(new[] { "00: 16x16", "01: 8x8 A", "02: 8x8 B" }, f.SpImgTileList.Items.Cast<string>());
            // The kept five characters (four for the 16x16 tile and one for the remaining 8x8 A)
            // are followed by one zeroed 32-byte character for the new B tile.
            Assert.Equal(rom.Skip(GraphicsRom.Image1 + 14).Take(5 * 32).Concat(new byte[32]), ed.sp.Data);
            Assert.Equal(new byte[] { 1, 1, 1 }, ed.sp.b.Take(3));
            // The last A tile, the one moved to 0x60, is the one dropped, and the new B tile
            // starts at (0, 0).
            Assert.Equal((0x88, 0x80, 0, 0), (ed.sp.TileX8x8a[0], ed.sp.TileY8x8a[0], ed.sp.TileX8x8b[0], ed.sp.TileY8x8b[0]));
            // Header changes stay in the editor until the image is written.
            Assert.Empty(Changed(rom));

            // 当たり判定はその場でROMの4ワードに
            f.SpHBoxX.Text = "4"; f.SpHBoxY.Text = "FFFE"; f.SpHBoxW.Text = "20"; f.SpHBoxH.Text = "30";
            Handler(f, "SpHBoxApply_Click");
            Assert.All(Changed(rom), i => Assert.InRange(i, GraphicsRom.HitBox1, GraphicsRom.HitBox1 + 7));
            // The four words go to the ROM in little-endian order: FFFE becomes FE FF.
            Assert.Equal(new byte[] { 4, 0, 0xFE, 0xFF, 0x20, 0, 0x30, 0 }, SGM2.ROM.Skip(GraphicsRom.HitBox1).Take(8));
            // The corner moves with the new offsets: x goes from -8 to 4 (0x78+12=0x84) and y from
            // -16 to -2 (0x70+14=0x7E).
            Assert.Equal(Color.Red.ToArgb(), Argb(ed.SpImgBmp2, 0x84, 0x7E));

            f.SpHBoxW.Text = "Z";
            // Message returns the text of the message box the handler shows, here for non-hex
            // input.
            Assert.Equal(TextResource.InvalidArgumentException1, Message(() => Handler(f, "SpHBoxApply_Click")));
            f.SpImgNoBoxB.Text = "G1";
            Assert.Equal(TextResource.InvalidArgumentException1, Message(() => Handler(f, "SpImgLoadB_Click")));
            f.Close();
        }

        [Fact]
        public void TileTools_WriteTile_WriteImage_Reload()
        {
            var ed = Load(out var f, out var rom);
            // 8x8のタイル1(キャラクタ4、全部色5)に色2の線を、1ピクセル32ドット
            f.SpImgTileList.SelectedIndex = 1;
            // Swatches are 16 pixels wide, so x = 2*16+3 selects color 2.
            Handler(f, "SpPalPreviewB_MouseClick", At(2 * 16 + 3, 5));
            Assert.Equal(ed.Pal[2].ToArgb(), f.SelectedColor1.BackColor.ToArgb());
            Handler(f, "PaletteButton1_Click", sender: f.LineButton1);
            // The sender tells the shared handler which tool to select, and only that tool stays
            // checked.
            Assert.Equal(new[] { f.LineButton1 }, new[] { f.PencilButton1, f.LineButton1, f.SelectButton1, f.FillButton1 }.Where(b => b.Checked));
            Mouse(f, "Down", 5, 5);
            // The edit box draws each dot 32 pixels wide, so (229, 229) is dot (7, 7).
            Mouse(f, "Move", 7 * 32 + 5, 7 * 32 + 5);
            Assert.Equal(ed.Pal[2].ToArgb(), Argb(f.SpTileEditBox.BackgroundImage, 3 * 32, 3 * 32));
            // While dragging, the line is shown only on the background image, and the tile data
            // stays unchanged.
            Assert.Equal(5, ed.Tool.Tile[3, 3]);
            // The line is committed from the Down point to the Up point, which is dot (7, 0), so
            // row 0 is drawn and not the previewed diagonal.
            Mouse(f, "Up", 7 * 32 + 5, 5);
            Assert.Equal(new byte[] { 2, 5, 2 }, new[] { ed.Tool.Tile[7, 0], ed.Tool.Tile[3, 3], ed.Tool.Tile[3, 0] });
            Assert.Equal(8, ed.Tool.Tile.Cast<byte>().Count(b => b == 2));
            // Selectは下の色を描く色に
            Handler(f, "PaletteButton1_Click", sender: f.SelectButton1);
            // (40, 200) is dot (1, 6), which still has color 5.
            Mouse(f, "Down", 40, 200); Mouse(f, "Up", 40, 200);
            Assert.Equal(ed.Pal[5].ToArgb(), f.SelectedColor1.BackColor.ToArgb());

            // Writing the tile updates the sprite bitmap only, and the ROM stays unchanged until
            // the image is written.
            Handler(f, "SpTileWrite_Click");
            // The tile sits at (0x88, 0x80), so x 0x8F is its dot (7, 0).
            Assert.Equal(ed.Pal[2].ToArgb(), Argb(ed.SpImgBmp, 0x8F, 0x80));
            Assert.Empty(Changed(rom));
            // 行0が色5(0101)から色2(0010)に: 面0・1・2のバイトだけ
            Handler(f, "SpImgWriteB_Click");
            int chr4 = GraphicsRom.Image1 + 14 + 4 * 32;
            Assert.Equal(new[] { chr4, chr4 + 1, chr4 + 16 }, Changed(rom));
            // Reloading reads the bytes back from the ROM, which shows the write round-trips.
            Handler(f, "SpImgLoadB_Click");
            Assert.Equal(ed.Pal[2].ToArgb(), Argb(f.SpImgPreviewB.Image, 0x88, 0x80));
            Assert.Equal(ed.Pal[5].ToArgb(), Argb(f.SpImgPreviewB.Image, 0x88, 0x81));

            // 別のアドレスに書くとポインタ表が指し直します
            var before = (byte[])SGM2.ROM.Clone();
            f.SpImgAdrsBoxB.Text = "3CA000";
            Handler(f, "SpImgWriteB_Click");
            // Writing to a new address rewrites image 1's three-byte entry in the pointer table.
            Assert.Equal(new byte[] { 0x00, 0xA0, 0xFC }, SGM2.ROM.Skip(GraphicsRom.SpImgBase + 4).Take(3));
            // The whole image, 0xCE bytes as shown in the size box, is copied to the new address.
            Assert.Equal(before.Skip(GraphicsRom.Image1).Take(0xCE), SGM2.ROM.Skip(0x3CA000).Take(0xCE));
            Assert.Equal("3CA000", f.SpImgAdrsBoxB.Text);
            // 空か16進でないアドレスはメッセージだけで、何も書きません
            before = (byte[])SGM2.ROM.Clone();
            foreach (var bad in new[] { "", "3CZZ" })
            {
                f.SpImgAdrsBoxB.Text = bad;
                Assert.Equal(TextResource.InvalidArgumentException1, Message(() => Handler(f, "SpImgWriteB_Click")));
            }
            // Neither bad address changed any byte.
            Assert.Empty(Changed(before));
            f.Close();
        }
    }
}
