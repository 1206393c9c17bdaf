/*
 * Builds a ROM holding level 0's sprite list, sprite definitions, images and settings bytes, opens
 * it in the main form and drives the level view. It raises mouse events on the sprite markers,
 * edits the settings grid through its private handler, and saves and reopens to check what reached
 * the ROM. Reading Sprite definitions needs the ROM open, so each test runs inside App.Open.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SuperGorillaMaker2;
using SuperGorillaMaker2.Core.LevelLoading;
using Xunit;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    public class LevelTests
    {
        /// <summary>
        /// レベル0に3つのスプライト(アニメーションのドット絵・ドット絵なし・自動の大砲)と設定を置いたROMです。
        /// </summary>
        static byte[] LevelRom()
        {
            var r = RomImage.Create();
            // Writes each int as a little-endian 16-bit word at consecutive addresses from a.
            void W(int a, params int[] words)
            {
                foreach (var w in words) { r[a++] = (byte)w; r[a++] = (byte)(w >> 8); }
            }
            W(0x3A0000, 0x1000); // SpriteTable
            // The table word at 0x3A0000 points here. Each entry is four words (parameter, X, Y,
            // type), and a 0 word ends the list.
            W(0x3A1000, 1, 0x180, 0x140, 0x8000, 2, 0x200, 0x1A0, 0x801C, 3, 0x280, 0x180, 0x8020, 0);
            W(0x3B8000, 0x1A, 8, 0x1C, 1, 0x36, 3, 0x8012, 0x6000); // SpriteBank(左右反転)
            W(0x3B801C, 0x8012, 0x2000);
            W(0x3B8020, 0, 0x140, 0x1A, 4, 0x42, 0x37, 0x8046, 0);
            W(0x39F006, 2 * 4); // AutoCannon
            W(0x380006, 0x2000); W(0x382000, 1 * 4); // AnimationTable
            W(0x3C0004, 0x1000, 0xFC, 0x2000, 0xFC); // SpImgBase: 16x16, 32x16
            W(0x3C1000, 1); W(0x3C1008, 0x7078); r[0x3C100A] = 0x80; // 左上の1ドットだけ色1
            W(0x3C2000, 2); W(0x3C2008, 0x7070, 0x7080);
            W(0x3E0000, 0x1000); // LevelISDTable
            // Offset i of level 0's settings gets i + 1, so every original byte is known.
            for (int i = 0; i < 21; i++) { r[0x3E1000 + i] = (byte)(i + 1); }
            return r;
        }

        /// <summary>
        /// Calls the control's protected On&lt;event&gt; method by reflection with a left-button
        /// MouseEventArgs at (x, y). Hover also accepts it, since MouseEventArgs is an EventArgs.
        /// </summary>
        static void Fire(Control c, string ev, int x = 0, int y = 0)
        {
            typeof(Control).GetMethod("On" + ev, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void Level_MarkersHoverDragSaveReopen()
        {
            using (var form = App.Open(LevelRom(), out var path))
            {
                // A temporary sprite-name file gives type 0x801C the name Box.
                Project.sprites = Path.Combine(RomImage.TempDir(), "s.ini");
                File.WriteAllText(Project.sprites, "[Sprites]\n801C=Box\n");
                form.LoadLevel(0);
                Assert.Equal(3, form.SpriteList.Items.Count);
                Control M(int i) => form.Controls.Find("this" + i, true)[0];
                // 画像(16x16、原点から-8,-16)・文字の箱・大砲表の画像(32x16)
                Assert.Equal(new System.Drawing.Rectangle(112, 24, 32, 48), M(0).Bounds);
                Assert.Equal(new System.Drawing.Rectangle(238, 116, 36, 44), M(1).Bounds);
                Assert.Equal(new System.Drawing.Rectangle(360, 88, 48, 48), M(2).Bounds);
                // 左右反転したドット絵(8, 24に描く)では色1のドットが右端に来る
                var img = (System.Drawing.Bitmap)((PictureBox)M(0)).Image;
                Assert.Equal((0, 255), (img.GetPixel(8, 24).A, img.GetPixel(8 + 15, 24).A));
                Fire(M(0), "MouseHover");
                // Sprite 0 is at 0x180 = 384, 0x140 = 320, and the status line shows each less
                // 256.
                Assert.Equal("Sprite #0  X: 128  Y: 64", form.toolStripStatusLabel1.Text);
                Fire(M(0), "MouseDown", 5, 5);
                Fire(M(0), "MouseMove", 35, 15);
                // Dragging from (5, 5) to (35, 15) moves by (30, 10): 128 + 30 and 64 + 10.
                Assert.Equal(("158", "74"), (form.SpriteX.Text, form.SpriteY.Text));

                Fire(M(1), "MouseHover");
                Assert.Equal("Sprite #1  X: 256  Y: 160", form.toolStripStatusLabel1.Text);
                Assert.Equal("Box", form.toolStripStatusLabel2.Text);
                Fire(M(1), "MouseDown", 5, 5);
                Fire(M(1), "MouseMove", 15, 8);
                Fire(M(1), "MouseUp");
                Assert.Equal(1, form.SpriteList.SelectedIndex);
                // A (10, 3) drag gives 256 + 10 and 160 + 3, and releasing selects sprite 1 in the
                // list.
                Assert.Equal(("266", "163"), (form.SpriteX.Text, form.SpriteY.Text));
                Assert.Equal("Sprite #1  X: 266  Y: 163", form.toolStripStatusLabel1.Text);

                Assert.Equal(0, form.SaveROM());
                Assert.Equal(0, form.OpenROM(path));
                form.LoadLevel(0);
                Assert.Equal(("", ""), (form.SpriteX.Text, form.SpriteY.Text));
                var s = SGM2.lvSprite.SpriteData;
                // The drags reach the ROM in full units: 0x180 + 30, 0x200 + 10 = 522 and 0x1A0 +
                // 3 = 419.
                Assert.Equal((0x180 + 30, 0x140 + 10), (s[0].X, s[0].Y));
                Assert.Equal((2, 522, 419, 0x801C), (s[1].Param, s[1].X, s[1].Y, s[1].Type));
                Assert.Equal((3, 0x280, 0x8020), (s[2].Param, s[2].X, s[2].Type));
            }
        }

        [Fact]
        public void Sprite_DefinitionSetsMemoryAnimationPalette()
        {
            using (App.Open(LevelRom(), out _))
            {
                // The definition for type 0x8000 comes from 0x3B8000 as (offset, value) pairs:
                // 0x1A = 8, 0x1C = 1, 0x36 = 3, then 0x8012 puts 0x6000 at 0x12.
                var a = new Sprite(0x8000);
                Assert.Equal((8, 0x6000), (stdfnc.stdio.ReadUWord(a.SpriteMemory, 0x1A), stdfnc.stdio.ReadUWord(a.SpriteMemory, 0x12)));
                Assert.Equal((ushort)3, a.Animation);
                Assert.Equal(1, a.FindFirstImage(a.Animation.Value));
                Assert.Equal(1, a.Palette);
                // ビット15の対で終わり、続く大砲の定義は読まない
                var b = new Sprite(0x801C);
                Assert.Null(b.Animation);
                Assert.Equal(0, stdfnc.stdio.ReadUWord(b.SpriteMemory, 0));
                Assert.Equal(0x140, stdfnc.stdio.ReadUWord(new Sprite(0x8020).SpriteMemory, 0));
            }
        }

        [Fact]
        public void LevelISD_GridEditSaveRoundTrip()
        {
            using (var form = App.Open(LevelRom(), out var path))
            {
                form.LoadLevel(0);
                var grid = (DataGridView)form.Controls.Find("ISDGrid", true)[0];
                var edit = typeof(SGM2).GetMethod("ISDGrid_CellEndEdit", BindingFlags.NonPublic | BindingFlags.Instance);
                DataGridViewCell Cell(string name) => grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[1];
                // Types the text into the value cell, runs the form's private CellEndEdit handler
                // as the grid would, and returns what the handler left there.
                object Set(string name, string text)
                {
                    Cell(name).Value = text;
                    edit.Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(1, Cell(name).RowIndex) });
                    return Cell(name).Value;
                }
                Assert.Equal("ABCD", Set("BasePalette", "abcd"));
                // 0x0E is the byte the fill loop put at offset 13.
                Assert.Equal("0E", Set("Tileset", "1FF")); // 1バイトに入らないので戻す
                Assert.Equal("7F", Set("BGM", "7f"));
                Assert.Equal(0, form.SaveROM());
                Assert.Equal(0, form.OpenROM(path));
                form.LoadLevel(0);
                // Bytes 4..9: BGM 0x7F, the untouched 6, BasePalette 0xABCD low byte first, then
                // the untouched 9 and 10.
                Assert.Equal(new byte[] { 0x7F, 6, 0xCD, 0xAB, 9, 10 }, stdfnc.stdio.ReadBytes(SGM2.ROM, new LADRS(0x3E1004), 6));
                Assert.Equal("ABCD", Cell("BasePalette").Value);
            }
        }
    }
}
