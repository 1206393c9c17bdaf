/*
 * Drives the graphics editor form end to end against the ROM built by GraphicsRom.Create. The
 * tests set its text boxes, call its event handlers by name and read back preview bitmaps, editor
 * fields and the static SGM2.ROM bytes. Counts such as SGM2.SpPaletteCnt and SGM2.Tilesetcnt are
 * static, so the tests set them right before stepping. The TileTool test needs no form and works
 * on plain 8 × 8 arrays.
 */
using System;
using System.Drawing;
using System.Linq;
using cmpio;
using SuperGorillaMaker2;
using SuperGorillaMaker2.SGraphics;
using SuperGorillaMaker2.SGraphics.Editor;
using Xunit;
using static Tests.App;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    public class GraphicsTests
    {
        /// <summary>
        /// Loads sprite palette 0 with image 1, steps to palette 1, then picks, edits and writes
        /// one colour. Pal16 holds 15 words, so each palette takes 15 × 2 = 0x1E bytes and palette
        /// 1 starts at 0x36001E.
        /// </summary>
        [Fact]
        public void SpritePalettes_LoadStepPickChangeWrite()
        {
            var f = OpenGFXeditor(GraphicsRom.Create(), out var rom);
            var ed = Field<SpritePalEdit>(f, "spritePalEditor");
            Assert.Equal(new[] { "×1", "×2", "×4" }, f.SpImgZoomSelA.Items.Cast<string>());
            f.SpPalNoBoxA.Text = "0";
            f.SpImgNoBoxA.Text = "1";
            Handler(f, "SpPalLoadA_Click");
            Assert.Equal("360000", f.SpPalAdrsBoxA.Text);
            // Entry i is i × 0x0842 = i × (2 << 10 | 2 << 5 | 2), so red, green and blue all rise
            // by 2 per index.
            Assert.Equal(Enumerable.Range(1, 15).Select(i => (ushort)(i * 0x0842)), ed.Pal16);
            // The probe at x = 40 lies in the third 16-pixel swatch, which shows Pal[3].
            Assert.Equal(ed.Pal[3].ToArgb(), ((Bitmap)f.SpPalPreviewA.Image).GetPixel(2 * 16 + 8, 8).ToArgb());
            var img = (Bitmap)f.SpImgPreviewA.Image;
            Assert.Equal(ed.Pal[1].ToArgb(), img.GetPixel(0x78, 0x70).ToArgb());
            Assert.Equal(ed.Pal[6].ToArgb(), img.GetPixel(0x70, 0x88).ToArgb());
            f.SpImgZoomSelA.SelectedIndex = 1;
            Assert.Equal(512, f.SpImgPreviewA.Image.Width);

            SGM2.SpPaletteCnt = 2;
            Handler(f, "NextSpPalA_Click");
            Handler(f, "NextSpPalA_Click");
            Assert.Equal("01", f.SpPalNoBoxA.Text); // 最後のパレットで止まる
            Assert.Equal("36001E", f.SpPalAdrsBoxA.Text);
            // x = 40 falls in swatch 40 / 16 = 2, which is the word written below.
            Handler(f, "SpPalPreview_MouseDown", At(40, 5));
            Assert.Equal(6, f.SpPalR.Value);
            // As a BGR555 word this is 2 << 10 | 1 << 5 | 31 = 0x800 + 0x20 + 0x1F = 0x083F.
            f.SpPalR.Value = 31; f.SpPalG.Value = 1; f.SpPalB.Value = 2;
            Handler(f, "SpPalColApply_Click");
            Handler(f, "SpPalWriteA_Click");
            // Only swatch 2 changes: 0x36001E + 2 × 2 gives bytes +4 and +5, low byte first.
            Assert.Equal(new[] { 0x36001E + 4, 0x36001E + 5 }, Changed(rom));
            Assert.Equal(0x083F, SGM2.ROM[0x36001E + 4] | SGM2.ROM[0x36001E + 5] << 8);
            Assert.Equal(ed.Pal[3].ToArgb(), ((Bitmap)f.SpPalPreviewA.Image).GetPixel(2 * 16 + 8, 8).ToArgb());

            // "G1" is not hexadecimal, so loading reports InvalidArgumentException1 instead of
            // reading a palette.
            f.SpPalNoBoxA.Text = "G1";
            Assert.Equal(TextResource.InvalidArgumentException1, Message(() => Handler(f, "SpPalLoadA_Click")));
            f.Close();
        }

        /// <summary>
        /// Loads the 128-colour terrain palette at 0x390000 with tileset 0, views the tiles at 4bpp
        /// and 2bpp, then edits colour 19.
        /// </summary>
        [Fact]
        public void TerrainPalettes_LoadShowTilesetPickChangeWrite()
        {
            var f = OpenGFXeditor(GraphicsRom.Create(), out var rom);
            var ed = Field<FGPalEdit>(f, "fgPalEditor");
            f.FGPalAdrsBoxA.Text = "390000";
            f.TilesetNoBoxA.Text = "0";
            Handler(f, "FGPalLoadA_Click");
            Assert.Equal(Enumerable.Range(0, 128).Select(i => (ushort)(i * 0x0101)), ed.Pal128);
            // Swatches run 16 to a row, so (49, 17) is row 1, column 3, which is colour 1 × 16 + 3
            // = 19.
            Assert.Equal(ed.Pal[19].ToArgb(), ((Bitmap)f.FGPalPreviewA.Image).GetPixel(3 * 16 + 1, 16 + 1).ToArgb());
            // 4bppはパレット1の16色: 普通の塊のキャラクタ0は色5、圧縮した塊(キャラクタ128から)は色0, 1, …
            f.FGPalSelA.SelectedIndex = 1;
            var img = (Bitmap)f.TilesetImgPreviewA.Image;
            Assert.Equal(new Size(256, 512), img.Size);
            Assert.Equal(ed.Pal[16 + 5].ToArgb(), img.GetPixel(0, 0).ToArgb());
            Assert.Equal(ed.Pal[16 + 1].ToArgb(), img.GetPixel(8, 32).ToArgb());
            // 2bppでは4色ずつ: 色5のキャラクタの前半は値1、色6の前半は値2
            f.ShowAs2bppA.Checked = true;
            // The 128 colours split into 32 palettes of 4. The selection moves from 16-colour
            // palette 1 to 1 × 16 / 4 = 4, which starts at the same colour 16.
            Assert.Equal(32, f.FGPalSelA.Items.Count);
            Assert.Equal(4, f.FGPalSelA.SelectedIndex);
            img = (Bitmap)f.TilesetImgPreviewA.Image;
            // A 2bpp character takes 16 bytes against 32 at 4bpp, so the same bytes fill twice the
            // height.
            Assert.Equal(new Size(256, 1024), img.Size);
            Assert.Equal(ed.Pal[17].ToArgb(), img.GetPixel(0, 0).ToArgb());
            Assert.Equal(ed.Pal[18].ToArgb(), img.GetPixel(16, 0).ToArgb());

            SGM2.Tilesetcnt = 2;
            Handler(f, "NextTilesetA_Click");
            Handler(f, "NextTilesetA_Click");
            Assert.Equal("0001", f.TilesetNoBoxA.Text); // 最後のタイルセットで止まる
            // (50, 20) is column 50 / 16 = 3 and row 20 / 16 = 1, so it selects colour 19.
            Handler(f, "FGPalPreview_MouseDown", At(50, 20));
            Assert.Equal(19, ed.sel);
            // 3 << 10 | 2 << 5 | 1 = 0x0C41, and colour 19 lives at bytes 19 × 2 = 38 and 39.
            f.FGPalR.Value = 1; f.FGPalG.Value = 2; f.FGPalB.Value = 3;
            Handler(f, "FGPalColApply_Click");
            Handler(f, "FGPalWriteA_Click");
            Assert.Equal(new[] { 0x390000 + 38, 0x390000 + 39 }, Changed(rom));
            Assert.Equal(0x0C41, SGM2.ROM[0x390000 + 38] | SGM2.ROM[0x390000 + 39] << 8);
            f.Close();
        }

        [Fact]
        public void SpriteDecodeSmall_CutsTheTilesBox()
        {
            // Only the state left by opening is used; the form is closed at once.
            OpenGFXeditor(GraphicsRom.Create(), out _).Close();
            var sp = new SpriteImage().SpriteDecodeSmall(1, 0);
            Assert.Equal(new Size(0x20, 0x20), sp.Image.Size);
            // The origin is the negative of half the 32 × 32 size, so it sits in the middle of the
            // box.
            Assert.Equal(new Point(-0x10, -0x10), sp.Center);
            Assert.Equal(0, sp.Image.GetPixel(0, 0).A);
            Assert.Equal(new SNESGraphics().DecodeRGB555(0x0842).ToArgb(), sp.Image.GetPixel(8, 0).ToArgb());
        }

        [Fact]
        public void Tileset_LoadsChunksAndWritesThemBack()
        {
            OpenGFXeditor(GraphicsRom.Create(), out var rom).Close();
            var ts = new Tileset(0);
            Assert.Equal(GraphicsRom.List0, (int)ts.ListAddress);
            // Each tuple is (ROM address, packed, size, VRAM address). The VRAM address 0x800
            // counts words, which is why the packed data shows up at byte 0x1000.
            Assert.Equal(new[] { (GraphicsRom.Plain0, false, 0x100, 0), (GraphicsRom.Packed0, true, ts.Chunks[1].Size, 0x800) },
                ts.Chunks.Select(c => ((int)c.Address, c.Packed, c.Size, c.VRAMAddress)));
            Assert.True(ts.LoadVRAM());
            // 0x100 bytes are 8 characters of 32 bytes at 4bpp; the packed chunk unpacks to 16
            // characters, 0x200 bytes.
            Assert.Equal(GraphicsRom.Chars(8, 5), ts.VRAM.Take(0x100));
            Assert.Equal(GraphicsRom.Chars(16, 0), ts.VRAM.Skip(0x1000).Take(0x200));
            Assert.True(ts.VRAM.Skip(0x100).Take(0xF00).Concat(ts.VRAM.Skip(0x1200)).All(b => b == 0));

            // 普通の塊はその場に、圧縮した塊は圧縮し直して収まれば書きます
            ts.VRAM[0x10] = 0x5A;
            ts.VRAM[0x1010] = 0xA5;
            Assert.Empty(ts.Write());
            // The plain chunk changes only at Plain0 + 0x10. The packed chunk is checked by
            // unpacking it again, since its bytes are a new stream.
            Assert.Equal(new[] { GraphicsRom.Plain0 + 0x10 }, Changed(rom).Where(i => i < GraphicsRom.Packed0));
            Assert.Equal(0x200, decmp.ExpandData(SGM2.ROM, new LADRS(GraphicsRom.Packed0), out var unpacked));
            Assert.Equal(ts.VRAM.Skip(0x1000).Take(0x200), unpacked);

            // 収まらない塊は元のまま
            new Random(1).NextBytes(ts.VRAM);
            // Random VRAM makes the packed chunk too big to repack, so Write returns it. Its ROM
            // bytes stay unchanged, and the plain chunk changes only within its 0x100 bytes.
            var before = (byte[])SGM2.ROM.Clone();
            Assert.Equal(new[] { ts.Chunks[1] }, ts.Write());
            Assert.All(Changed(before), i => Assert.InRange(i, GraphicsRom.Plain0, GraphicsRom.Plain0 + 0xFF));
        }

        static int Count(byte[,] t, byte c) => t.Cast<byte>().Count(b => b == c);

        [Fact]
        public void TileTool_DrawsWithEachTool()
        {
            var tool = new TileTool { Tile = new byte[8, 8], ColorNo = 1 };
            // Each call selects the tool on a new blank tile, presses at (x0, y0) and releases at
            // (x1, y1), then returns the committed tile.
            Func<TileTool.Tool, int, int, int, int, byte[,]> draw = (t, x0, y0, x1, y1) =>
            {
                tool.Current = t; tool.Tile = new byte[8, 8];
                tool.Down(x0, y0); tool.Up(x1, y1);
                return tool.Tile;
            };
            // A pencil stroke from (1, 1) to (3, 1) marks 3 cells. Tile[2, 1] being set shows that
            // the first index is x.
            Assert.Equal(3, Count(draw(TileTool.Tool.Pencil, 1, 1, 3, 1), 1));
            Assert.Equal(1, tool.Tile[2, 1]);
            // 押している間はコピーに描き、離すと確定します
            tool.Current = TileTool.Tool.Line; tool.Tile = new byte[8, 8];
            tool.Down(0, 0); tool.Move(7, 7);
            Assert.Equal(8, Count(tool.View, 1));
            Assert.Equal(0, Count(tool.Tile, 1));
            tool.Up(7, 3);
            // Releasing at (7, 3) commits a line from (0, 0) to (7, 3) rather than the previewed
            // diagonal: 8 cells through (4, 2).
            Assert.Equal(new[] { 1, 1, 1 }, new[] { tool.Tile[0, 0], tool.Tile[4, 2], tool.Tile[7, 3] }.Select(b => (int)b));
            Assert.Equal(8, Count(tool.Tile, 1));
            // Corners may come in either order. (4, 3)–(1, 1) is a 4 × 3 box: its outline is 12 −
            // 2 = 10 cells and the filled box is 12.
            Assert.Equal(10, Count(draw(TileTool.Tool.Rectangle, 4, 3, 1, 1), 1));
            Assert.Equal(12, Count(draw(TileTool.Tool.FillRectangle, 1, 1, 4, 3), 1));
            var circle = draw(TileTool.Tool.Circle, 0, 0, 7, 7);
            Assert.Equal(new byte[] { 1, 1, 0, 0 }, new[] { circle[3, 0], circle[0, 4], circle[0, 0], circle[3, 3] });
            var disc = draw(TileTool.Tool.FillCircle, 0, 0, 7, 7);
            Assert.Equal(new byte[] { 1, 0 }, new[] { disc[3, 3], disc[7, 7] });
            Assert.True(Count(disc, 1) > Count(circle, 1));
            // 塗りつぶしは同じ色でつながった範囲だけ、Selectは色を拾うだけ
            tool.Current = TileTool.Tool.Fill; tool.Tile = new byte[8, 8];
            for (int y = 0; y < 8; y++) { tool.Tile[3, y] = 7; }
            tool.Down(0, 5); tool.Up(0, 5);
            // Filling from (0, 5) colours only the connected blank area x = 0..2, that is 3 × 8 =
            // 24 cells. The 8 sevens and the 32 cells right of them stay as they were.
            Assert.Equal(new[] { 24, 8, 32 }, new[] { Count(tool.Tile, 1), Count(tool.Tile, 7), Count(tool.Tile, 0) });
            tool.Current = TileTool.Tool.Select;
            tool.Down(3, 2); tool.Up(3, 2);
            Assert.Equal(7, tool.ColorNo);
            Assert.Equal(24, Count(tool.Tile, 1));
        }
    }
}
