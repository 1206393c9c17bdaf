/*
 * Tests for the tileset graphics tab. The constructor opens the editor on a synthetic ROM,
 * switches to the tileset tab and loads tileset 0. xUnit makes a new instance for each test, so
 * every test starts from a fresh ROM and form. The tests edit the chunk list and characters held
 * in VRAM, then check what writing the tileset puts back into plain and compressed chunks.
 */
using System;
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
    /// <summary>
    /// グラフィックエディタのタイルセットのグラフィックのタブ(TilesetImgEdit)です。
    /// </summary>
    public class TilesetTests
    {
        GFXeditor f;
        TilesetImgEdit ed;
        /// <summary>
        /// rom is the snapshot taken at open, which Changed compares against.
        /// </summary>
        byte[] rom;

        /// <summary>
        /// 合成ROMを開いてグラフィックエディタを出し、タイルセット0を読み込みます。
        /// </summary>
        public TilesetTests()
        {
            f = OpenGFXeditor(GraphicsRom.Create(), out rom);
            f.MainTabControll.SelectedIndex = 3;
            // The editor's state, such as VRAM, palette and the tool tile, is reached through this
            // private field.
            ed = Field<TilesetImgEdit>(f, "tilesetImgEditor");
            Call("TilesetLoadB_Click");
        }

        void Call(string handler, EventArgs e = null, object sender = null) => Handler(f, handler, e, sender);

        void Mouse(string handler, int x, int y) => Call("TilesetTileEditBox_Mouse" + handler, At(x, y));

        /// <summary>
        /// handlerが出すメッセージボックスの文を返し(出なければnull)、閉じます。
        /// </summary>
        string Message(string handler) => App.Message(() => Call(handler));

        [Fact]
        public void ChunkList_LoadAddApplyDeleteWrite()
        {
            SGM2.Tilesetcnt = 1;
            // With the count forced to 1, the handler does not advance, so the address box still
            // shows tileset 0.
            Call("NextTilesetB_Click"); // タイルセットが1つなら進まない
            Assert.Equal("370100", f.TilesetAdrsBoxB.Text);
            Assert.Equal(2, f.TilesetDataList.Items.Count);
            // 普通の塊の8キャラクタと圧縮した塊の16キャラクタ(VRAMワード0800から)
            Assert.Equal(24, f.TileListBox.Items.Count);
            // Item 8 is the first packed character, and with 16 words per 4bpp character, VRAM
            // word 0800 is character 080.
            Assert.Equal("080  0800", f.TileListBox.Items[8]);
            f.TilesetDataList.SelectedIndex = 1;
            var packed = Field<CheckBox>(f, "IsComplesedBox");
            Assert.Equal(new[] { "372000", "0800" }, new[] { f.DataAdrsBox.Text, f.VRAMEntryBox.Text });
            Assert.True(packed.Checked);

            // 普通の塊の頭2キャラクタをVRAMワード0400にも置き、1キャラクタに縮め、圧縮した塊を消します
            f.DataAdrsBox.Text = "371000"; f.DataSizeBox.Text = "40"; f.VRAMEntryBox.Text = "400"; packed.Checked = false;
            Call("DataAdd_Click");
            Assert.Equal(26, f.TileListBox.Items.Count);
            Assert.Equal(GraphicsRom.Chars(2, 5), ed.Tileset.VRAM.Skip(0x800).Take(0x40));
            f.DataSizeBox.Text = "20";
            // Shrinking to 0x20 bytes leaves one character, so the total goes from 26 to 25.
            Call("DataApply_Click");
            Assert.Equal(25, f.TileListBox.Items.Count);
            f.TilesetDataList.SelectedIndex = 1;
            // Index 1 is still the packed chunk, so deleting it leaves 8 + 1 characters.
            Call("DataDel_Click");
            Assert.Equal(9, f.TileListBox.Items.Count);
            // A null message means no box was shown, so the write succeeded.
            Assert.Null(Message("TilesetWriteB_Click"));
            Assert.Equal(new[] { (GraphicsRom.Plain0, false, 0x100, 0), (GraphicsRom.Plain0, false, 0x20, 0x400) },
                new Tileset(0).Chunks.Select(c => ((int)c.Address, c.Packed, c.Size, c.VRAMAddress)));
            // Only the chunk list bytes of tileset 0 change.
            Assert.All(Changed(rom), i => Assert.InRange(i, GraphicsRom.List0 + 8, GraphicsRom.List0 + 18));
            f.Close();
        }

        [Fact]
        public void EditedChars_WrittenToPlainAndPackedChunks()
        {
            // パレット1の色3を選び、普通の塊のキャラクタ1の左上に鉛筆で点を打ちます
            f.FGPalAdrsBoxB.Text = "390000";
            Call("FGpalLoadB_Click");
            // (3*16+1, 17) is swatch column 3 in row 1, which is palette index 19.
            Call("FGPalPreviewB_MouseClick", At(3 * 16 + 1, 16 + 1));
            Assert.Equal(ed.Palette.Pal[19], f.SelectedColorBoxB.BackColor);
            f.TileListBox.SelectedIndex = 1;
            Mouse("Down", 5, 5); Mouse("Up", 5, 5);
            // A Down and Up at one point sets a single dot, and its neighbour keeps color 6.
            Assert.Equal(new byte[] { 3, 6 }, new[] { ed.Tool.Tile[0, 0], ed.Tool.Tile[1, 0] });
            Assert.Equal(ed.Palette.Pal[19].ToArgb(), ((Bitmap)f.TilesetTileEditBox.Image).GetPixel(5, 5).ToArgb());
            Call("TilesetTileWrite_Click");
            var plain = GraphicsRom.Chars(8, 5);
            // The expected plain data is the original with the edited tile encoded at character 1
            // (offset 0x20).
            new SNESGraphics().TileEncode4bpp(ed.Tool.Tile, plain, new LADRS(0x20));

            // 圧縮した塊のキャラクタ2の1行目に線を引きます
            f.TileListBox.SelectedIndex = 10;
            Call("PaletteButton2_Click", null, f.LineButton2);
            Assert.True(f.LineButton2.Checked && !f.PencilButton2.Checked);
            Mouse("Down", 0, 0); Mouse("Move", 255, 0); Mouse("Up", 255, 0);
            Call("TilesetTileWrite_Click");
            Assert.Null(Message("TilesetWriteB_Click"));
            Assert.Equal(plain, SGM2.ROM.Skip(GraphicsRom.Plain0).Take(0x100));
            Assert.All(Changed(rom).Where(i => i < GraphicsRom.Packed0), i => Assert.InRange(i, GraphicsRom.Plain0 + 0x20, GraphicsRom.Plain0 + 0x3F));
            // The packed chunk expands to 0x200 bytes, 16 characters of 32 bytes each.
            Assert.Equal(0x200, decmp.ExpandData(SGM2.ROM, new LADRS(GraphicsRom.Packed0), out var unpacked));
            Assert.Equal(Enumerable.Repeat((byte)3, 8), Enumerable.Range(0, 8).Select(x => new SNESGraphics().TileDecode4bpp(unpacked, new LADRS(0x40))[x, 0]));
            // Outside character 2 (bytes 0x40 to 0x5F), the decompressed data matches the
            // original.
            Assert.Equal(GraphicsRom.Chars(16, 0).Where((b, i) => i < 0x40 || i >= 0x60), unpacked.Where((b, i) => i < 0x40 || i >= 0x60));

            // 圧縮した塊の場所を0x10バイトに縮めると収まらず、その塊は元のまま
            var before = SGM2.ROM.Skip(GraphicsRom.Packed0).Take(0x100).ToArray();
            f.TilesetDataList.SelectedIndex = 1;
            f.DataSizeBox.Text = "10";
            Call("DataApply_Click");
            // Compressed data that does not fit the shrunk size is refused with a message, and
            // that chunk is left unwritten.
            Assert.Equal(TextResource.TilesetSizeOver, Message("TilesetWriteB_Click"));
            Assert.Equal(before, SGM2.ROM.Skip(GraphicsRom.Packed0).Take(0x100));

            // 2bppでは16バイトずつのキャラクタ
            f.LoadAs2bppBox.Checked = true;
            // The same VRAM read as 16-byte 2bpp characters gives twice as many, 48.
            Assert.Equal(48, f.TileListBox.Items.Count);
            f.TileListBox.SelectedIndex = 3;
            // Item 3 starts at 3*16 = 0x30.
            Assert.Equal(new SNESGraphics().TileDecode2bpp(ed.Tileset.VRAM, new LADRS(0x30)), ed.Tool.Tile);
            Assert.Equal(ed.Palette.Pal[19], f.SelectedColorBoxB.BackColor);
            Mouse("Down", 0, 0); Mouse("Up", 255, 0);
            Call("TilesetTileWrite_Click");
            // In 2bpp, bytes 0 and 1 hold row 0's two planes, so color 3 (binary 11) makes both
            // 0xFF.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, 0 }, ed.Tileset.VRAM.Skip(0x30).Take(4));

            // パレットとタイルセットを地形パレットのタブへ渡します
            Call("FGPalEditButton_Click");
            // The palette button passes the palette to the foreground palette tab and switches to
            // it.
            Assert.Equal(1, f.MainTabControll.SelectedIndex);
            Assert.Equal(ed.Palette.Pal128, Field<FGPalEdit>(f, "fgPalEditor").Pal128);
            f.Close();
        }
    }
}
