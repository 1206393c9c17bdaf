/*
 * Tests the banana pattern dialog against a hand-built table. Open points BananaSetsBase at two
 * 16-bit offsets whose targets are set records: width, height, then bit-packed cells. Cells reads
 * the loaded Pattern as [x, y], and Mouse routes synthetic events to the PatternBox handlers,
 * where one cell is 8 pixels square. Apply_Click writes cells into the current record, while
 * ApplyReload_Click also writes size and address, then reloads. Each test checks that bad or
 * missing input leaves the ROM unchanged.
 */
using System.Windows.Forms;
using SuperGorillaMaker2;
using SuperGorillaMaker2.Util.Banana;
using Xunit;
using static Tests.App;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace Tests
{
    public class BananaTests
    {
        /// <summary>
        /// 値ファイルの BananaSetsBase に表を置きます: 0番 0x0100 (3x2)、1番 0x0110 (2x5)。
        /// </summary>
        static BananaPattern Open(int tableShift = 0)
        {
            App.Open(RomImage.Create(), out _);
            var b = SGM2.BananaSetsBase + tableShift;
            SGM2.BananaSetsBase = new LADRS(b);
            // Table entries are offsets from the table's own in-bank address, so a table at
            // in-bank 0x40 stores set 0's record at 0x100 as 0xC0. bank | 0x100 then addresses the
            // record in the table's bank.
            int bank = b & 0xFF0000, rel = b & 0xFFFF;
            SGM2.ROM[b] = (byte)(0x100 - rel); SGM2.ROM[b + 1] = (byte)((0x100 - rel) >> 8);
            SGM2.ROM[b + 2] = (byte)(0x110 - rel); SGM2.ROM[b + 3] = (byte)((0x110 - rel) >> 8);
            // Set 0 is 3x2 with one byte of cells, and set 1 is 2x5 with two bytes. Cells are
            // packed column by column, bottom row first, starting at bit 0.
            new byte[] { 3, 2, 0x19 }.CopyTo(SGM2.ROM, bank | 0x100);
            new byte[] { 2, 5, 0x03, 0x02 }.CopyTo(SGM2.ROM, bank | 0x110);
            var dialog = new BananaPattern();
            dialog.Show();
            return dialog;
        }

        static void Select(BananaPattern d, int no) => Field<ComboBox>(d, "BananaSelect").SelectedIndex = no;
        static string Text(BananaPattern d, string box) => Field<TextBox>(d, box).Text;
        static bool[,] Cells(BananaPattern d) => Field<SuperGorillaMaker2.Core.LevelLoading.LevelBananas.BananaPattern>(d, "BP").Pattern;
        static void Mouse(BananaPattern d, string ev, MouseButtons b, int x, int y) => Handler(d, "PatternBox_" + ev, At(x, y, b));

        [Fact]
        public void SelectSet_ReadsCellsColumnWiseBottomFirst_PaintAndApplyWriteThemBack()
        {
            using (var d = Open())
            {
                Assert.Equal("Banana set 01", Field<ComboBox>(d, "BananaSelect").Items[1]);
                Select(d, 0);
                // 0x19 sets bits 0, 3 and 4. Bit 0 is column 0's bottom row (0,1), bit 3 is column
                // 1's top row (1,0), and bit 4 is column 2's bottom row (2,1).
                Assert.Equal(new[,] { { false, true }, { true, false }, { false, true } }, Cells(d));
                Select(d, 1);
                // IniSizeBox counts the two size bytes plus the cell bytes. 2x5 is 10 bits,
                // rounded up to 2 bytes, giving 4.
                Assert.Equal(new[] { "2", "5", "0110", "4" }, new[] { Text(d, "WidthBox"), Text(d, "HeightBox"), Text(d, "AddressBox"), Text(d, "IniSizeBox") });
                Assert.Equal(new[,] { { false, false, false, true, true }, { true, false, false, false, false } }, Cells(d));
                // 左ドラッグで (1,2)-(1,4) を置き、右クリックで (0,3) を消します
                Mouse(d, "MouseDown", MouseButtons.Left, 12, 20);
                Mouse(d, "MouseMove", MouseButtons.Left, 12, 28);
                Mouse(d, "MouseMove", MouseButtons.Left, 12, 90); // 外へ出ても端のセル
                Mouse(d, "MouseUp", MouseButtons.Left, 12, 90);
                Mouse(d, "MouseMove", MouseButtons.None, 4, 4); // ボタンを離した後は変わりません
                Mouse(d, "MouseDown", MouseButtons.Right, 4, 28);
                Mouse(d, "MouseUp", MouseButtons.Right, 4, 28);
                Handler(d, "Apply_Click");
                var b = SGM2.BananaSetsBase.Bank << 16;
                // After painting, column 0 keeps only (0,4) for bit 0. Column 1 has (1,4), (1,3),
                // (1,2) and (1,0) for bits 5, 6, 7 and 9, giving bytes 0xE1 and 0x02. Set 0's byte
                // at 0x102 stays 0x19.
                Assert.Equal(new byte[] { 2, 5, 0xE1, 0x02, 0x19 }, new[] { SGM2.ROM[b | 0x110], SGM2.ROM[b | 0x111], SGM2.ROM[b | 0x112], SGM2.ROM[b | 0x113], SGM2.ROM[b | 0x102] });
                Select(d, 0);
                Select(d, 1);
                // Switching to another set and back reloads from the ROM, so the written bytes
                // must decode to the painted pattern.
                Assert.Equal(new[,] { { false, false, false, false, true }, { true, false, true, true, true } }, Cells(d));
            }
        }

        [Fact]
        public void ApplyReload_WritesCappedSizeAndAddressRelativeToTable()
        {
            // 表をバンク内で 0x40 ずらし、表の値が BananaSetsBase.Absolute からの差であることを確かめます
            using (var d = Open(0x40))
            {
                Select(d, 0);
                Assert.Equal("0100", Text(d, "AddressBox"));
                Field<TextBox>(d, "WidthBox").Text = "40";
                Field<TextBox>(d, "HeightBox").Text = "30";
                Field<TextBox>(d, "AddressBox").Text = "0200";
                Handler(d, "ApplyReload_Click");
                int t = SGM2.BananaSetsBase, b = t & 0xFF0000;
                // Width 40 and height 30 are capped to 31 and 23. The new address 0x200 is stored
                // as 0x200 - 0x40 = 0x1C0, and set 1's entry stays 0x110 - 0x40 = 0xD0.
                Assert.Equal(new byte[] { 0xC0, 0x01, 0xD0, 0x00, 31, 23 }, new[] { SGM2.ROM[t], SGM2.ROM[t + 1], SGM2.ROM[t + 2], SGM2.ROM[t + 3], SGM2.ROM[b | 0x200], SGM2.ROM[b | 0x201] });
                // For 31x23, 713 bits round up to 90 bytes; adding the two size bytes gives a
                // CurSizeBox of 92. The reloaded Pattern is 31 columns wide.
                Assert.Equal(new[] { "31", "23", "0200", "92" }, new[] { Text(d, "WidthBox"), Text(d, "HeightBox"), Text(d, "AddressBox"), Text(d, "CurSizeBox") });
                Assert.Equal(31, Cells(d).GetLength(0));
            }
        }

        [Fact]
        public void SizeBoxes_ApplyPacksLoadedCellsIntoThem_PaintStaysInPattern()
        {
            using (var d = Open())
            {
                Select(d, 1);
                var before = (byte[])SGM2.ROM.Clone();
                // 高さ0では何も詰めず、描くのは読み込んだ並びの中だけ
                Field<TextBox>(d, "HeightBox").Text = "0";
                Handler(d, "Apply_Click");
                // (4,60) is cell (0,7), below the 5 loaded rows, so nothing is painted. A height
                // of 0 writes no cell bytes.
                Mouse(d, "MouseDown", MouseButtons.Left, 4, 60);
                Mouse(d, "MouseUp", MouseButtons.Left, 4, 60);
                Assert.Empty(Changed(before));
                // 3x6に広げると、右へはみ出したドラッグは(1,2)、増えたセルは空で詰めます
                Field<TextBox>(d, "WidthBox").Text = "3";
                Field<TextBox>(d, "HeightBox").Text = "6";
                // x 90 clamps to column 1 because the loaded pattern stays 2 wide until Apply, so
                // this click sets (1,2).
                Mouse(d, "MouseDown", MouseButtons.Left, 90, 20);
                Mouse(d, "MouseUp", MouseButtons.Left, 90, 20);
                Handler(d, "Apply_Click");
                var b = SGM2.BananaSetsBase.Bank << 16;
                // 3x6 is 18 bits in 3 bytes. Column 0, bottom first, sets bits 1 and 2 (0x06).
                // Column 1 sets bits 9 and 11 (0x0A in the second byte), and the new column 2 is
                // empty.
                Assert.Equal(new byte[] { 0x06, 0x0A, 0x00 }, new[] { SGM2.ROM[b | 0x112], SGM2.ROM[b | 0x113], SGM2.ROM[b | 0x114] });
                Handler(d, "ApplyReload_Click");
                Assert.Equal(new[,] { { false, false, false, true, true, false }, { true, false, true, false, false, false }, { false, false, false, false, false, false } }, Cells(d));
                // 高さ0の並び(セルなし)を3x2にして詰めると空のセル
                SGM2.ROM[b | 0x101] = 0;
                Select(d, 0);
                Field<TextBox>(d, "HeightBox").Text = "2";
                Handler(d, "Apply_Click");
                // A zero-height record loads with no cells, so packing it into 3x2 writes an
                // all-clear byte over 0x19.
                Assert.Equal(0, SGM2.ROM[b | 0x102]);
            }
        }

        [Fact]
        public void NoSetOrBadSize_WritesNothing()
        {
            using (var d = Open())
            {
                // 並びを選ぶ前は何も書かず、描きもしません
                var before = (byte[])SGM2.ROM.Clone();
                Handler(d, "Apply_Click");
                Mouse(d, "MouseDown", MouseButtons.Left, 4, 4);
                // With no set selected, ApplyReload reports InvalidArgumentException2, while Apply
                // and painting change nothing.
                Assert.Equal(TextResource.InvalidArgumentException2, Message(() => Handler(d, "ApplyReload_Click")));
                Assert.Empty(Changed(before));
                Select(d, 1);
                // 読めない幅・アドレスはメッセージだけで、大きさもアドレスも書きません
                Field<TextBox>(d, "WidthBox").Text = "x";
                Assert.Equal(TextResource.InvalidArgumentException2, Message(() => Handler(d, "ApplyReload_Click")));
                Assert.Empty(Changed(before));
                Field<TextBox>(d, "WidthBox").Text = "2";
                Field<TextBox>(d, "HeightBox").Text = "9";
                Field<TextBox>(d, "AddressBox").Text = "G0";
                // A non-hex address gives InvalidArgumentException1 instead. Neither size nor
                // address is written, even though width and height are now readable.
                Assert.Equal(TextResource.InvalidArgumentException1, Message(() => Handler(d, "ApplyReload_Click")));
                Assert.Empty(Changed(before));
            }
        }
    }
}
