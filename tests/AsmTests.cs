/*
 * Drives the sound-processor disassembler and the source editor through the real main window.
 * OpenTool builds a fresh ROM image, opens the main form and clicks a Tools menu item. It then
 * returns the single open form of the requested type. Protected handlers are reached through Call,
 * which finds a public or non-public instance method by name through reflection and invokes it.
 * Each UI test closes Project.MainForm at its end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SuperGorillaMaker2;
using SuperGorillaMaker2.Util.ASM;
using SuperGorillaMaker2.Util.ASM.SPC700;
using Xunit;
using static Tests.App;

namespace Tests
{
    public class AsmTests
    {
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        static T OpenTool<T>(string item) where T : Form
        {
            var main = App.Open(RomImage.Create(), out _);
            main.Show();
            Field<ToolStripMenuItem>(main, item).PerformClick();
            // DoEvents processes pending messages after the click, before the open forms are
            // searched.
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void Spc700_ToolsEntry_ListsLinesAndFollowsCall()
        {
            var form = OpenTool<SPC700Disassembler>("SPC700ToolStripMenuItem");
            // The expected rows below give each address, byte group and mnemonic for these twelve
            // bytes. The listing is addressed from ApuUpDown (0x400), not from the ROM offset
            // 0x3F0000.
            byte[] code = { 0x3F, 0x0B, 0x04, 0x10, 0xFE, 0x03, 0x12, 0x03, 0x0A, 0x34, 0xA5, 0x6F };
            code.CopyTo(SuperGorillaMaker2.SuperGorillaMaker2.ROM, 0x3F0000);
            Field<NumericUpDown>(form, "OffsetUpDown").Value = 0x3F0000;
            Field<NumericUpDown>(form, "LengthUpDown").Value = code.Length;
            Field<NumericUpDown>(form, "ApuUpDown").Value = 0x400;
            Field<Button>(form, "DisButton").PerformClick();
            var page = Field<DisassemblePage>(form, "Page");
            Assert.Equal(new[] { "0400\t3F 0B 04\tCALL\t$040B", "0403\t10 FE\t\tBPL\t$0403", "0405\t03 12 03\tBBS\t$12.0,$040B",
                "0408\t0A 34 A5\tOR1\tC,$0534.5", "040B\t6F\t\tRET" }, page.Items.Cast<string>());
            page.SelectedIndex = 0;
            // Double-clicking the CALL row jumps to its target row (040B, index 4) and pushes the
            // calling row's address 0x400 onto CallStack.
            Call(page, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal(4, page.SelectedIndex);
            Assert.Equal(0x400, (int)page.CallStack.Single());
            // Turning StyleCheck on re-renders the listing in the alternate syntax, so the CALL
            // row reads JSR.
            Field<CheckBox>(form, "StyleCheck").Checked = true;
            Assert.Equal("0400\t3F 0B 04\tJSR $040B", page.Items[0]);
            Project.MainForm.Close();
        }

        [Fact]
        public void Spc700_Disassemble_WrapsTargetsAndStopsAtRomEnd()
        {
            var rom = new byte[] { 0xFE, 0x80, 0x2E, 0x10, 0x7F, 0xE9, 0x34, 0x12, 0x2A, 0x00, 0xFF, 0x8F, 0x00, 0xF2, 0x3F, 0x00 };
            // The data is 16 bytes, but the call uses start 0, length 0x100 and base address 0.
            // The listing stops at the end of the array, and the final CALL's third byte lies past
            // the array and shows as 00. Targets stay within 16 bits, so DBNZ at 0000 lands at
            // $FF82.
            Assert.Equal(new[] { "0000\tFE 80\t\tDBNZ\tY,$FF82", "0002\t2E 10 7F\tCBNE\t$10,$0084", "0005\tE9 34 12\tMOV\tX,$1234",
                "0008\t2A 00 FF\tOR1\tC,/$1F00.7", "000B\t8F 00 F2\tMOV\t$F2,#$00", "000E\t3F 00 00\tCALL\t$0000" }, SPC700Disassembler.Disassemble(rom, 0, 0x100, 0, false));
            // With base 0xFFFE, the BRA target wraps past $FFFF to $0001. The last argument, true,
            // selects the same alternate syntax as StyleCheck.
            Assert.Equal(new[] { "FFFE\t2F 01\t\tBRA $0001" }, SPC700Disassembler.Disassemble(new byte[] { 0x2F, 0x01 }, 0, 2, 0xFFFE, true));
            // A start offset of 20, beyond the 16-byte array, yields no rows at all.
            Assert.Empty(SPC700Disassembler.Disassemble(rom, 20, 4, 0, false));
        }

        [Fact]
        public void SourceEditor_CompletesMnemonicsWhileTyping()
        {
            var form = OpenTool<SrcEditForm>("SrcEditToolStripMenuItem");
            var ed = Field<SrcEditTabpage>(form, "srcEditTabpage1").Editor;
            var ls = Field<ListBox>(ed, "Ls");
            // Type moves the caret to the end and inserts text there. Key sends a raw KeyDown to
            // either the editor or its list and returns the event args, so a test can check
            // whether the key was suppressed.
            void Type(string s) { ed.SelectionStart = ed.TextLength; ed.SelectedText = s; }
            KeyEventArgs Key(Control c, Keys k) { var e = new KeyEventArgs(k); Call(c, "OnKeyDown", e); return e; }
            Type("LD");
            Assert.True(ls.Visible);
            // The list holds every mnemonic that starts with the typed word, in sorted order. Case
            // is ignored, as the later lowercase "st" shows.
            Assert.Equal(new[] { "LDA", "LDX", "LDY" }, ls.Items.Cast<string>());
            Key(ed, Keys.Down);
            // Down moves to the second candidate, and Return replaces the typed word with it,
            // leaving "LDX" and closing the list.
            Key(ed, Keys.Return);
            Assert.Equal("LDX", ed.Text);
            Assert.False(ls.Visible);
            Type(" #$00\n\tst");
            Assert.Equal(new[] { "STA", "STP", "STX", "STY", "STZ" }, ls.Items.Cast<string>());
            // Tab accepts the first candidate and replaces only the lowercase word after the tab,
            // so the previous line stays intact.
            Key(ed, Keys.Tab);
            Assert.Equal("LDX #$00\n\tSTA", ed.Text);
            Type(" B");
            Assert.False(Key(ed, Keys.C).SuppressKeyPress); // 一覧を閉じても文字は入る
            // Once "BC" is typed the list opens again, and Escape sent to the list itself closes
            // it.
            Type("C");
            Assert.True(ls.Visible);
            Key(ls, Keys.Escape);
            Assert.False(ls.Visible);
            // エディタの右クリックメニューの「閉じる」でタブを閉じます
            ed.ContextMenuStrip.Show(ed, 5, 5);
            ed.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(0, Field<TabControl>(form, "tabControl1").TabCount);
            Assert.True(ed.IsDisposed);
            Project.MainForm.Close();
        }

        /// <summary>
        /// Match ignores case, so "lda" gives LDA, yet an exact "LDA" gives false with an empty
        /// list. Ending finds both words that end in A, Including finds XC inside XCE, and Initials
        /// with Q finds nothing. Each false result leaves Ls empty.
        /// </summary>
        [Theory]
        [InlineData(SourceEditor.FindType.Match, "lda", true, "LDA")]
        [InlineData(SourceEditor.FindType.Match, "LDA", false, "")]
        [InlineData(SourceEditor.FindType.Ending, "A", true, "LDA,PLA")]
        [InlineData(SourceEditor.FindType.Including, "XC", true, "XCE")]
        [InlineData(SourceEditor.FindType.Initials, "Q", false, "")]
        public void SourceEditor_GetAutoCompleteList(SourceEditor.FindType type, string word, bool found, string items)
        {
            // Writing _CurrentText through reflection sets the word under the caret directly, so
            // GetAutoCompleteList can be checked for each FindType without typing.
            var ed = new SourceEditor { AutoCompleteItems = new[] { "LDA", "PLA", "RTL", "XCE" } };
            ed.GetType().GetField("_CurrentText", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ed, word);
            Assert.Equal(found, ed.GetAutoCompleteList(type));
            Assert.Equal(items, string.Join(",", Field<ListBox>(ed, "Ls").Items.Cast<string>()));
        }
    }
}
