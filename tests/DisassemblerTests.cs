/*
 * Tests the 65816 disassembler window end to end. Open places Code at ROM 0x8000 and opens the
 * window from the main menu; a second click reuses the same instance. It disassembles the default
 * range into the first tab, and the tests read rows through Rows. Each later range gets its own
 * tab. WithModal drives a modal dialog: a timer tick runs inside the dialog's message loop, finds
 * the modal form and acts on it, and the blocking call returns once that action closes the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SuperGorillaMaker2.Util.ASM._65816;
using Xunit;
using static Tests.App;

namespace Tests
{
    /// <summary>
    /// メインウィンドウのツールメニューから開いた65816逆アセンブラを、フォームのハンドラで操作します。
    /// </summary>
    public class DisassemblerTests
    {
        // ROM 0x8000 = バンク80(と C0)の 8000
        static readonly byte[] Code =
        {
            0xC2, 0x30, 0xA9, 0x34, 0x12, 0x80, 0xFE, 0x22, 0x00, 0x80, 0xC0, 0xE2, 0x20, 0xA9, 0x05,
            0xC2, 0x20, 0xA2, 0x34, 0x12, 0xD0, 0xEA, 0xC4, 0x10, 0x82, 0xE5, 0xFF,
        };

        /// <summary>
        /// 行の空白とタブをまとめて比べやすくします。
        /// </summary>
        static string[] Rows(ListBox list, int count = int.MaxValue) =>
            list.Items.Cast<string>().Take(count)
                .Select(r => string.Join(" ", r.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();

        /// <summary>
        /// call の間に開いたモーダルのフォームに onModal を行います。
        /// </summary>
        static void WithModal(Action<Form> onModal, Action call)
        {
            // The timer keeps ticking until a modal form exists, then stops before calling onModal
            // so the action runs only once.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal);
                if (f != null) { timer.Stop(); onModal(f); }
            };
            timer.Start();
            call();
            timer.Dispose();
        }

        static DisAssembler Open(out DisassemblePage page)
        {
            var rom = RomImage.Create();
            Code.CopyTo(rom, 0x8000);
            var main = App.Open(rom, out _);
            Handler(main, "DisAssemblerToolStripMenuItem_Click");
            var dis = Field<DisAssembler>(main, "disAssembler");
            Handler(main, "DisAssemblerToolStripMenuItem_Click");
            Assert.Same(dis, Field<DisAssembler>(main, "disAssembler"));
            Handler(dis, "DoDis_Click");
            page = (DisassemblePage)Field<TabControl>(dis, "MainPannel").TabPages[0];
            // The default range is one bank, from 808000 up to the next bank's start, 810000.
            Assert.Equal("808000-810000", page.Text);
            return dis;
        }

        [Fact]
        public void Bank_WidthsBranchesJumpsAndReturn()
        {
            using (var dis = Open(out var page))
            {
                // Widths follow REP/SEP. REP #$30 makes LDA and LDX take two operand bytes, SEP
                // #$20 shrinks A to one, and REP #$20 widens it again. Branch rows show resolved
                // targets, such as BNE at 808014 going back to $8000. Past the code, row 80801B
                // reads BRK #$00.
                Assert.Equal(new[]
                {
                    "808000 C2 30 REP #$30", "808002 A9 34 12 LDA #$1234", "808005 80 FE BRA $8005",
                    "808007 22 00 80 C0 JSL $C08000", "80800B E2 20 SEP #$20", "80800D A9 05 LDA #$05",
                    "80800F C2 20 REP #$20", "808011 A2 34 12 LDX #$1234", "808014 D0 EA BNE $8000",
                    "808016 C4 10 CPY $10", "808018 82 E5 FF BRL $8000", "80801B 00 00 BRK #$00",
                }, Rows(page.output, 12));

                // ダブルクリックで分岐先へ、Return で戻ります。先がリストにないJSLでは動きません
                page.output.SelectedIndex = 3;
                // Row 3 is JSL $C08000, whose bank is not in this listing, so the selection stays.
                // Row 8's BNE $8000 jumps to row 0, and Return_Click pops back to row 8.
                Handler(page, "output_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(3, page.output.SelectedIndex);
                page.output.SelectedIndex = 8;
                Handler(page, "output_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.Equal(0, page.output.SelectedIndex);
                Handler(dis, "Return_Click");
                Assert.Equal(8, page.output.SelectedIndex);

                // Setting AsmAdrs selects the row at that address, index 9.
                Field<TextBox>(dis, "AsmAdrs").Text = "808016";
                Assert.Equal(9, page.output.SelectedIndex);

                Handler(dis, "MnemTable_Click");
                using (var table = Application.OpenForms.OfType<Mnemonic>().Last())
                {
                    var items = Field<ListView>(table, "listView1").Items;
                    Assert.Equal(256, items.Count);
                    // The mnemonic table has one row per opcode, indexed by opcode value. Columns
                    // 0, 4 and 5 hold the opcode, mnemonic and addressing mode.
                    Assert.Equal(new[] { "A9", "LDA", "#const" }, new[] { 0, 4, 5 }.Select(i => items[0xA9].SubItems[i].Text));
                }
            }
        }

        [Fact]
        public void Redecode_FromRowAndBytesOn_AndFromAddress()
        {
            using (var dis = Open(out var page))
            {
                int count = page.output.Items.Count;
                Field<ComboBox>(dis, "RegiSize").SelectedIndex = 0; // A 8ビット、X/Y 8ビット
                page.output.SelectedIndex = 1;
                // Re-decoding from row 1 with 8-bit registers shortens LDA to two bytes, so the
                // bytes after it split into new instructions. REP #$20 at 80800F then widens only
                // A, which leaves LDX with one operand byte. The listing grows by two rows.
                Handler(dis, "FromCurAdrs_Click");
                Assert.Equal(new[] { "808002 A9 34 LDA #$34", "808004 12 80 ORA ($80)", "808006 FE 22 00 INC $0022,x" },
                    Rows(page.output, 4).Skip(1));
                Assert.Equal(1, page.output.SelectedIndex);
                Assert.Equal("808011 A2 34 LDX #$34", Rows(page.output, 9)[8]); // X/Y は8ビットのまま
                Assert.Equal(count + 2, page.output.Items.Count);
                // Each pass turns the n bytes from row 1 (808002) into n one-byte DATA rows and
                // resumes decoding at 808002+n. The last pass, n = 3, resumes at 808005 and brings
                // back BRA $8005.
                for (int n = 1; n <= 3; n++)
                {
                    page.output.SelectedIndex = 1;
                    Handler(dis, "From" + n + "byteAfter_Click");
                    var rows = Rows(page.output, n + 2);
                    for (int i = 1; i <= n; i++)
                        Assert.EndsWith("DATA", rows[i]);
                    Assert.StartsWith((0x808002 + n).ToString("X6"), rows[n + 1]);
                }
                Assert.Equal("808005 80 FE BRA $8005", Rows(page.output, 5)[4]);

                // disAdrs: 開始 80800D、長さ 9、A 16ビット・X/Y 8ビット
                WithModal(f =>
                {
                    Field<TextBox>(f, "start").Text = "80800D";
                    Field<TextBox>(f, "dissize").Text = "9";
                    Field<ComboBox>(f, "RegiSize").SelectedIndex = 3;
                    Field<Button>(f, "button1").PerformClick();
                }, () => Handler(dis, "FromSpecifyedAdrs_Click"));
                var tab = (DisassemblePage)Field<TabControl>(dis, "MainPannel").TabPages[1];
                // The tab title is the range's start and end: 80800D plus 9 is 808016. With A
                // 16-bit and X/Y 8-bit, the bytes regroup as shown, and decoding stops at the end,
                // leaving 808015's EA as a one-byte NOP.
                Assert.Equal("80800D-808016", tab.Text);
                Assert.Equal(new[] { "80800D A9 05 C2 LDA #$C205", "808010 20 A2 34 JSR $34A2", "808013 12 D0 ORA ($D0)", "808015 EA NOP" },
                    Rows(tab.output));

                // 空や16進でない開始はメッセージを出し、ダイアログは開いたままです。A 16ビットで REP #$10 のあとも A は16ビット
                new byte[] { 0xC2, 0x10, 0xA9, 0x34, 0x12 }.CopyTo(SuperGorillaMaker2.SuperGorillaMaker2.ROM, 0x9000);
                var seen = new System.Collections.Generic.List<string>();
                int closing = 0;
                WithModal(f =>
                {
                    // closing counts FormClosing events. Each bad start must give the message with
                    // DialogResult still None and no closing, so the dialog stays up for the next
                    // try.
                    f.FormClosing += (s, e) => closing++;
                    Field<TextBox>(f, "dissize").Text = "5";
                    Field<ComboBox>(f, "RegiSize").SelectedIndex = 3;
                    foreach (var start in new[] { "", "G1" })
                    {
                        Field<TextBox>(f, "start").Text = start;
                        // A thrown exception is recorded by its type name rather than a message,
                        // so it fails the comparison below.
                        try { seen.Add(Message(() => Field<Button>(f, "button1").PerformClick()) + " " + f.DialogResult + " " + closing); }
                        catch (Exception x) { seen.Add(x.GetType().Name); }
                    }
                    Field<TextBox>(f, "start").Text = "809000";
                    Field<Button>(f, "button1").PerformClick();
                }, () => Handler(dis, "FromSpecifyedAdrs_Click"));
                var msg = SuperGorillaMaker2.TextResource.InvalidArgumentException1;
                Assert.Equal(new[] { msg + " None 0", msg + " None 0" }, seen);
                tab = (DisassemblePage)Field<TabControl>(dis, "MainPannel").TabPages[2];
                // REP #$10 widens only X/Y. A is already 16-bit from RegiSize 3, so LDA reads two
                // operand bytes.
                Assert.Equal(new[] { "809000 C2 10 REP #$10", "809002 A9 34 12 LDA #$1234" }, Rows(tab.output));
            }
        }

        [Fact]
        public void Search_OpcodeWithOperandsAndBranches()
        {
            using (var dis = Open(out _))
            {
                var list = Field<ListBox>(dis, "SearchList");
                Field<CheckBox>(dis, "ClearList").Checked = true;
                string[] Find(string handler)
                {
                    Handler(dis, handler);
                    return Rows(list);
                }
                // The OC index equals the opcode value. OR1 to OR3 take the given operands, and
                // unused ones are blanked.
                void Operand(int oc, params string[] or)
                {
                    Field<ComboBox>(dis, "OC").SelectedIndex = oc;
                    for (int i = 0; i < 3; i++)
                        Field<TextBox>(dis, "OR" + (i + 1)).Text = i < or.Length ? or[i] : "";
                }

                Operand(0xA9, "34", "12");
                // Each match appears twice, at 80xxxx and C0xxxx, because ROM 0x8000 is reachable
                // in both banks. The result rows show operand bytes high byte first.
                Assert.Equal(new[] { "808002: A9 12 34", "C08002: A9 12 34" }, Find("OCfind_Click"));
                Operand(0x22, "C0", "80", "00");
                Assert.Equal(new[] { "808007: 22 C0 80 00", "C08007: 22 C0 80 00" }, Find("OCfind_Click"));
                Operand(0xC4, "10");
                Assert.Equal(new[] { "808016: C4 10", "C08016: C4 10" }, Find("OCfind_Click"));

                Field<CheckBox>(dis, "BNE").Checked = Field<CheckBox>(dis, "BRL").Checked = Field<CheckBox>(dis, "JSL").Checked = true;
                // 分岐は下位16ビット、JSL はバンクも比べます
                Field<TextBox>(dis, "FindAdrs").Text = "C08000";
                // BRL and BNE both target $8000, which matches the low 16 bits of C08000. JSL
                // matches because its bank, C0, matches too. Results come in the order JSL, BRL,
                // BNE, each in both banks.
                Assert.Equal(new[]
                {
                    "808007: 22 C0 80 00 JSL $C08000", "C08007: 22 C0 80 00 JSL $C08000", "808018: 82 E5 FF BRL $8000",
                    "C08018: 82 E5 FF BRL $8000", "808014: D0 EA BNE $8000", "C08014: D0 EA BNE $8000",
                }, Find("BranchFind_Click"));

                // 空や16進でないオペランドは InvalidArgument のメッセージを出します
                foreach (var bad in new[] { "", "G1" })
                {
                    Operand(0xA9, bad);
                    Assert.Equal(SuperGorillaMaker2.TextResource.InvalidArgumentException1, Message(() => Find("OCfind_Click")));
                    // Because ClearList is checked, a failed search leaves the list empty.
                    Assert.Empty(list.Items);
                }
            }
        }
    }
}
