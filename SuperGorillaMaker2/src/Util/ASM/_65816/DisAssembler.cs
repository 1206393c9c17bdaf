/*
 * Disassembles 65816 machine code from a 16 MB address-space copy of the loaded ROM into tab
 * pages, and searches that copy for instruction patterns. A run fills membuf through membuf_create
 * and picks a start address and byte count from the combo boxes or the disAdrs dialog. It then
 * adds a DisassemblePage tab and has DisAsm append one formatted line per instruction to that
 * tab's output list. DisAsm decodes using the ORnum operand counts, the OpcodeGrammar.Mnem format
 * strings and the static MemoryWide and bIdx width flags, which opcodes 0xC2 and 0xE2 change as
 * decoding goes on. The re-disassembly handlers read addresses back from the first six characters
 * of list lines, so that line layout must be kept. The opcode and branch searches scan membuf from
 * 0x800000 upward, using whatever it held after the last run.
 */
using System;
using System.Windows.Forms;
using SuperGorillaMaker2;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    public partial class DisAssembler : System.Windows.Forms.Form
    {
        /// <summary>
        /// One byte per 24-bit address, indexed as bank * 0x10000 + offset. Being static, it is
        /// shared by every DisAssembler window, which all read and refill the same buffer.
        /// </summary>
        public static Byte[] membuf = new byte[0x1000000];
        /// <summary>
        /// When true, DisAsm reads two operand bytes for the accumulator immediates 09, 29, 49, 69,
        /// 89, A9, C9 and E9; otherwise it reads one. Being static, it carries the value left by
        /// the last decoded C2 or E2 into the next run, unless a handler resets it from Reg.
        /// </summary>
        public static bool MemoryWide = false;
        /// <summary>
        /// Same as MemoryWide, but for the index immediates A0, A2, C0 and E0. C2 and E2 change it
        /// through bit 0x10 of their operand.
        /// </summary>
        public static bool bIdx = false;
        //インスタンスのみのメンバ
        Byte Bank;
        /// <summary>
        /// Start address of the current run, in the same bank * 0x10000 + offset form that membuf
        /// is indexed by.
        /// </summary>
        Int32 Adrs;
        /// <summary>
        /// Number of bytes to decode from Adrs. The end, Adrs + DisSize, is exclusive.
        /// </summary>
        Int32 DisSize;
        /// <summary>
        /// Starting width mode, as the handler switches map it: 0 both 8-bit, 1 both 16-bit, 2
        /// memory 8-bit and index 16-bit, 3 memory 16-bit and index 8-bit. Set from RegiSize or
        /// from the disAdrs dialog.
        /// </summary>
        Int32 Reg;
        /// <summary>
        /// Page being worked on. Most handlers overwrite it with the new tab or the selected tab
        /// before use, so it does not stay tied to one page.
        /// </summary>
        DisassemblePage dp;

        /// <summary>
        /// Operand byte count for each opcode, indexed by opcode value, with 256 entries. For
        /// example ORnum[0x08] is 0, ORnum[0x0C] is 2 and ORnum[0x0F] is 3. DisAsm uses it only for
        /// opcodes without a case of their own. The width-dependent immediates count as 2 here, so
        /// OC_SelectedIndexChanged offers OR2 for them and OCfind_Click treats them as two-operand
        /// searches.
        /// </summary>
        int[] ORnum = { 1, 1, 1, 1, 1, 1, 1, 1, 0,
       2, 0, 0, 2, 2, 2, 3, 1, 1, 1,
       1, 1, 1, 1, 1, 0, 2, 0, 0, 2,
       2, 2, 3, 2, 1, 3, 1, 1, 1, 1,
       1, 0, 2, 0, 0, 2, 2, 2, 3, 1,
       1, 1, 1, 1, 1, 1, 1, 0, 2, 0,
       0, 2, 2, 2, 3, 0, 1, 0, 1, 2,
       1, 1, 1, 0, 2, 0, 0, 2, 2, 2,
       3, 1, 1, 1, 1, 2, 1, 1, 1, 0,
       2, 0, 0, 3, 2, 2, 3, 0, 1, 2,
       1, 1, 1, 1, 1, 0, 2, 0, 0, 2,
       2, 2, 3, 1, 1, 1, 1, 1, 1, 1,
       1, 0, 2, 0, 0, 2, 2, 2, 3, 1,
       1, 2, 1, 1, 1, 1, 1, 0, 2, 0,
       0, 2, 2, 2, 3, 1, 1, 1, 1, 1,
       1, 1, 1, 0, 2, 0, 0, 2, 2, 2,
       3, 2, 1, 2, 1, 1, 1, 1, 1, 0,
       2, 0, 0, 2, 2, 2, 3, 1, 1, 1,
       1, 1, 1, 1, 1, 0, 2, 0, 0, 2,
       2, 2, 3, 2, 1, 1, 1, 1, 1, 1,
       1, 0, 2, 0, 0, 2, 2, 2, 3, 1,
       1, 1, 1, 1, 1, 1, 1, 0, 2, 0,
       0, 2, 2, 2, 3, 2, 1, 1, 1, 1,
       1, 1, 1, 0, 2, 0, 0, 2, 2, 2,
       3, 1, 1, 1, 1, 2, 1, 1, 1, 0,
       2, 0, 0, 2, 2, 2, 3 };

        /// <summary>
        /// Gives each selector a starting choice, so the handlers read a real index rather than -1.
        /// </summary>
        public DisAssembler()
        {
            InitializeComponent();
            //バンク選択
            sBank1.SelectedIndex = 0;
            sBank2.SelectedIndex = 0;
            sAdrs.SelectedIndex = 0;
            // Index 2 of lBank1 maps to bank 0xC0 in DoDis_Click, so linear mode starts at the
            // first bank of the 0xC0 group.
            lBank1.SelectedIndex = 2;
            lBank2.SelectedIndex = 0;
            lAdrs.SelectedIndex = 0;
            //レジスタ選択
            RegiSize.SelectedIndex = 0;
            // Index 0 of OC stands for opcode 0x00, because OC_SelectedIndexChanged and
            // OCfind_Click both use the index as the opcode value.
            OC.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the address-space image from ROM in three passes. The lower halves of banks
        /// 0x00-0x3F and 0x80-0xBF are not written here.
        /// </summary>
        void membuf_create()
        {
            // Each upper half of banks 0x00-0x3F is copied from the ROM offset equal to its
            // address, and the same bytes also go to bank 0x80 + i. For example, ROM[0x018000]
            // lands at both 0x018000 and 0x818000.
            for (Int32 i = 0; i < 0x40; i++)
                for (Int32 i2 = 0; i2 < 0x8000; i2++)
                    membuf[i * 0x10000 + 0x8000 + i2] = membuf[(128 + i) * 0x10000 + 0x8000 + i2] = SuperGorillaMaker2.ROM[i * 0x10000 + 0x8000 + i2];
            // The first 4 MB of ROM is also laid out linearly at 0xC00000-0xFFFFFF, so
            // ROM[0x018000] appears a third time at 0xC18000.
            for (int i = 0; i < 0x400000; i++)
                membuf[0xC00000 + i] = SuperGorillaMaker2.ROM[i];
            // ROM bytes past 4 MB go to the same offsets starting at 0x400000. For a ROM of
            // exactly 0x400000 bytes this loop runs zero times.
            for (int i = 0; i < SuperGorillaMaker2.ROM.Length - 0x400000; i++)
                membuf[0x400000 + i] = SuperGorillaMaker2.ROM[0x400000 + i];
        }

        /// <summary>
        /// Starts a run from the bank selectors. Skip mode covers the upper half of a bank in
        /// 0x80-0xBF; linear mode covers a whole or upper-half bank from the 0x40 or 0xC0 groups.
        /// It does not reset MemoryWide or bIdx from Reg, so decoding begins in whatever width mode
        /// the last run ended in.
        /// </summary>
        private void DoDis_Click(object sender, System.EventArgs e)
        {
            // Recopies ROM on each run, so the listing follows the ROM's current bytes.
            membuf_create();

            if (skip.Checked)
            {
                // sBank1 picks a group of 16 banks and sBank2 a bank within it, giving 0x80 + 16 *
                // sBank1 + sBank2. For example, indexes 1 and 3 give bank 0x93.
                switch (sBank1.SelectedIndex)
                {
                    case 0:
                        Bank = (Byte)(128 + sBank2.SelectedIndex);
                        break;
                    case 1:
                        Bank = (Byte)(128 + 16 + sBank2.SelectedIndex);
                        break;
                    case 2:
                        Bank = (Byte)(128 + 16 + 16 + sBank2.SelectedIndex);
                        break;
                    case 3:
                        Bank = (Byte)(128 + 16 + 16 + 16 + sBank2.SelectedIndex);
                        break;

                    default:
                        Bank = 0x80;
                        break;
                }
                // For bank 0x93 this gives 0x938000, the upper 32 KB of that bank, which is the
                // part membuf_create mirrors from ROM.
                Adrs = Bank * 0x10000 + 0x8000;
                DisSize = 0x8000;
                // The tab title is the start address and the exclusive end, here 938000-940000. X4
                // only sets a minimum width, so all six digits of the end still appear.
                dp = new DisassemblePage(string.Format("{0}-{1}", Adrs.ToString("X6"), (Adrs + DisSize).ToString("X4")));
            }
            else
            {
                // lBank1 values 0 and 1 give the 0x40 and 0x50 groups, and values 2 to 5 give the
                // 0xC0 to 0xF0 groups; lBank2 adds 0 to 15.
                switch (lBank1.SelectedIndex)
                {
                    case 0:
                        Bank = (Byte)(0x40 + lBank2.SelectedIndex);
                        break;
                    case 1:
                        Bank = (Byte)(0x40 + 16 + lBank2.SelectedIndex);
                        break;
                    case 2:
                        Bank = (Byte)(0xC0 + lBank2.SelectedIndex);
                        break;
                    case 3:
                        Bank = (Byte)(0xC0 + 16 + lBank2.SelectedIndex);
                        break;
                    case 4:
                        Bank = (Byte)(0xC0 + 16 + 16 + lBank2.SelectedIndex);
                        break;
                    case 5:
                        Bank = (Byte)(0xC0 + 16 + 16 + 16 + lBank2.SelectedIndex);
                        break;
                    default:
                        Bank = 0xC0;
                        break;
                }

                Adrs = Bank * 0x10000 + 0x8000;

                // lAdrs 0 takes the whole 64 KB bank and 1 only its upper half. For bank 0xC5
                // these give C50000 with 0x10000 bytes, or C58000 with 0x8000 bytes.
                switch (lAdrs.SelectedIndex)
                {
                    case 0:
                        Adrs = Bank * 0x10000;
                        DisSize = 0x10000;
                        break;
                    case 1:
                        Adrs = Bank * 0x10000 + 0x8000;
                        DisSize = 0x8000;
                        break;
                    default:
                        Adrs = Bank * 0x10000;
                        DisSize = 0x10000;
                        break;
                }

                dp = new DisassemblePage(string.Format("{0}-{1}", Adrs.ToString("X6"), (Adrs + DisSize).ToString("X4")));
            }
            // The tab is added before DisAsm fills it, and it is shown with whatever lines the run
            // produced.
            MainPannel.TabPages.Add(dp);
            DisAsm(Adrs, DisSize, dp);
        }
        /// <summary>
        /// Appends one line per instruction, from StartAdrs until the address reaches StartAdrs +
        /// DisAsmSize. Each case moves CurAdrs past the whole instruction before continue, so the
        /// next pass reads the next opcode. An instruction that starts just before the end may read
        /// operands beyond it.
        /// </summary>
        void DisAsm(Int32 StartAdrs, Int32 DisAsmSize, DisassemblePage dp)
        {
            // CurAdrs is used directly as a membuf index and stepped with ++, so the operand reads
            // below advance it byte by byte.
            LADRS CurAdrs = new LADRS(StartAdrs);
            Int32 EndAdrs = StartAdrs + DisAsmSize;
            // 行を足すたびにリストを並べ直さないようにします(Monoでは一行ごとに全行を測ります)
            dp.output.BeginUpdate();
            try
            {
                // This is a do-while, so at least one instruction is decoded even when the size is
                // zero or negative.
                do
                {
                    Byte OC = membuf[CurAdrs];
                    switch (OC)
                    {
                        // Immediates whose operand width follows MemoryWide. They are handled
                        // before the ORnum table because their length depends on that flag.
                        case 0x09:
                        case 0x29:
                        case 0x49:
                        case 0x69:
                        case 0x89:
                        case 0xA9:
                        case 0xC9:
                        case 0xE9:
                            // Arguments are evaluated left to right, so the first ++CurAdrs reads
                            // the low byte and the second the high byte; for A9 34 12 the format
                            // gets 0x34, then 0x12. In 8-bit mode an empty string fills the second
                            // operand slot, so the format string still has a value for it.
                            if (MemoryWide)
                                dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs], membuf[++CurAdrs]));
                            else
                                dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs].ToString("X2") + "\t", ""));
                            // CurAdrs now sits on the last operand byte, so this steps to the next
                            // opcode.
                            ++CurAdrs;
                            continue;
                        // Index immediates, sized by bIdx in the same way as above.
                        case 0xA0:
                        case 0xA2:
                        case 0xC0:
                        case 0xE0:
                            if (bIdx)
                                dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs], membuf[++CurAdrs]));
                            else
                                dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs].ToString("X2") + "\t", ""));
                            ++CurAdrs;
                            continue;
                        case 0xC2:
                            // The operand is read with ++CurAdrs, so the next line reads that same
                            // byte again as REGI.
                            dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs]));
                            byte REGI = membuf[CurAdrs];
                            // 0xC2 clears the flag bits given in its operand. A set bit 0x20 makes
                            // the accumulator and memory 16-bit, and a set bit 0x10 makes the
                            // index registers 16-bit. For example, C2 30 makes both wide. An unset
                            // bit leaves its flag as it was.
                            MemoryWide = ((REGI & 0x20) != 0) ? true : MemoryWide;
                            bIdx = ((REGI & 0x10) != 0) ? true : bIdx;
                            // Moves from the operand byte to the next opcode.
                            ++CurAdrs;
                            continue;
                        case 0xE2:
                            dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs]));
                            REGI = membuf[CurAdrs];
                            // 0xE2 is the reverse of 0xC2: a set bit narrows its register. E2 20
                            // gives MemoryWide false and leaves bIdx as it was.
                            MemoryWide = ((REGI & 0x20) == 0) ? MemoryWide : false;
                            bIdx = ((REGI & 0x10) == 0) ? bIdx : false;
                            // Moves from the operand byte to the next opcode.
                            ++CurAdrs;
                            continue;
                        // Two-byte relative branches, decoded here so the line shows the computed
                        // target rather than only raw bytes.
                        case 0x10:
                        case 0x30:
                        case 0x50:
                        case 0x70:
                        case 0x80:
                        case 0x90:
                        case 0xB0:
                        case 0xD0:
                        case 0xF0:
                            Byte REL;
                            // The target is the address after the 2-byte instruction plus the
                            // signed offset. For example, F0 05 at 8000 reads the operand at 8001,
                            // the inner ++ moves to 8002, and the target is 8007. F0 FB at 8000
                            // gives 8002 - 5 = 7FFD. CurAdrs is already past the instruction here,
                            // so this case has no trailing ++CurAdrs. CurAdrs itself crosses into the
                            // next bank, so a branch at the end of a bank does not start it again.
                            dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, REL = membuf[++CurAdrs],
                                (++CurAdrs).Absolute + ((REL < 0x80) ? REL : REL - 0x100)));
                            continue;
                        case 0x82:
                            // The signed 16-bit offset is read ahead with BitConverter, which uses
                            // the machine's byte order, before the increments below walk over the
                            // same two bytes. For 82 10 00 at 8000, CurAdrs ends at 8003 and the
                            // target is 8003 + 0x10 = 8013. As with the short branches, no
                            // trailing ++ is needed.
                            Int16 w = BitConverter.ToInt16(membuf, (Int32)CurAdrs + 1);
                            dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs], membuf[++CurAdrs], (++CurAdrs).Absolute + w));
                            continue;
                        default:
                            // All other opcodes print ORnum[OC] raw operand bytes after the
                            // opcode, read in memory order.
                            switch (this.ORnum[OC])
                            {
                                case 0:
                                    dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC));
                                    break;
                                case 1:
                                    dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs]));
                                    break;
                                case 2:
                                    dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs], membuf[++CurAdrs]));
                                    break;
                                case 3:
                                    dp.output.Items.Add(string.Format(OpcodeGrammar.Mnem[OC], CurAdrs.AbsoluteLong, OC, membuf[++CurAdrs], membuf[++CurAdrs], membuf[++CurAdrs]));
                                    break;
                                default:
                                    break;
                            }
                            // Steps past the last byte read, whether that is the opcode or its
                            // final operand.
                            ++CurAdrs;
                            continue;
                    }
                } while (CurAdrs < EndAdrs);
            }
            catch
            {
                // Any exception during decoding ends instruction decoding, for example a read past
                // the end of membuf or a format string needing more arguments than were passed.
                // The bytes from the current CurAdrs to the end are then listed one per line as
                // DATA. CurAdrs may be inside the failed instruction, so its remaining bytes
                // appear as DATA too.
                while (CurAdrs < EndAdrs)
                {
                    byte data = membuf[CurAdrs];
                    // Uses the same leading six hex digits as decoded lines, which the
                    // re-disassembly handlers and the address box rely on.
                    dp.output.Items.Add(CurAdrs.ToString("X6") + "\t" + data.ToString("X2") + "\t\t" + "DATA");
                    ++CurAdrs;
                }
            }
            // Pairs with the BeginUpdate above; catching inside the try lets both paths reach it.
            dp.output.EndUpdate();
        }

        /// <summary>
        /// Moves the selected tab's list to the first line that starts with the typed text. Lines
        /// start with the six-digit address, so typing C58 selects the first line whose address
        /// begins C58. FindString ignores case and returns -1 when nothing matches, and in that
        /// case the selection is left as it was.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // Also repoints the dp field at the selected tab.
            dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
            if (dp.output.FindString(AsmAdrs.Text) != -1) dp.output.SelectedIndex = dp.output.FindString(AsmAdrs.Text);
        }

        /// <summary>
        /// Writes the selected tab's lines to the chosen file, one per text line, in list order.
        /// </summary>
        private void ExportDis_Click(object sender, System.EventArgs e)
        {

            if (disSave.ShowDialog() == DialogResult.OK)
            {
                dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
                // StreamWriter with a path replaces any existing file, and the using block closes
                // it even if a write fails.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(disSave.FileName))
                {
                    for (int i = 0; i < dp.output.Items.Count; i++)
                        sw.WriteLine((string)dp.output.Items[i]);
                }
            }
        }

        /// <summary>
        /// The OC index is the opcode value, and the enabled OR boxes follow its operand count. For
        /// example 0x0F, with 3, enables all three boxes and 0x08, with 0, enables none. Counts
        /// outside 0 to 3 leave the boxes as they were.
        /// </summary>
        private void OC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (ORnum[OC.SelectedIndex])
            {
                case 0:
                    OR1.Enabled = OR2.Enabled = OR3.Enabled = false;
                    break;
                case 1:
                    OR1.Enabled = true;
                    OR2.Enabled = OR3.Enabled = false;
                    break;
                case 2:
                    OR1.Enabled = true;
                    OR2.Enabled = true;
                    OR3.Enabled = false;
                    break;
                case 3:
                    OR1.Enabled = OR2.Enabled = OR3.Enabled = true;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Closing is always cancelled and the form hidden, so the form and its tabs outlive the
        /// close button.
        /// </summary>
        private void dis65816_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Asks disAdrs for the start address, size and width mode. On cancel it still runs, using
        /// the Adrs, DisSize and Reg left from before.
        /// </summary>
        private void FromSpecifyedAdrs_Click(object sender, System.EventArgs e)
        {
            disAdrs setAdrs = new disAdrs();
            if (setAdrs.ShowDialog() == DialogResult.OK)
            {
                Adrs = setAdrs.adrs;
                DisSize = setAdrs.size;
                Reg = setAdrs.reg;
            }
            membuf_create();
            // Unlike DoDis_Click, this resets both width flags from Reg before decoding.
            switch (Reg)
            {
                case 0: MemoryWide = bIdx = false; break;
                case 1: MemoryWide = bIdx = true; break;
                case 2: MemoryWide = false; bIdx = true; break;
                case 3: MemoryWide = true; bIdx = false; break;
                default: MemoryWide = bIdx = false; break;
            }
            dp = new DisassemblePage(string.Format("{0}-{1}", Adrs.ToString("X6"), (Adrs + DisSize).ToString("X4")));
            MainPannel.TabPages.Add(dp);
            DisAsm(Adrs, DisSize, dp);
        }

        /// <summary>
        /// Re-decodes the selected tab from the selected line to its end, replacing the selected
        /// line and everything below it. A line must be selected, because its first six characters
        /// are parsed as the hex start address.
        /// </summary>
        private void FromCurAdrs_Click(object sender, System.EventArgs e)
        {
            dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
            // This local Adrs hides the field of the same name, so the field keeps its old value.
            int Adrs = Convert.ToInt32(((string)dp.output.SelectedItem).Substring(0, 6), 16);
            // The last line's address is the start of the last listed instruction or DATA byte, so
            // it is included in the new range.
            int EndAdrs = Convert.ToInt32(((string)dp.output.Items[dp.output.Items.Count - 1]).Substring(0, 6), 16);
            int SelectedIndex = dp.output.SelectedIndex;
            dp.output.BeginUpdate();
            while (dp.output.Items.Count >= SelectedIndex + 1)
                dp.output.Items.RemoveAt(dp.output.Items.Count - 1);
            dp.output.EndUpdate();
            membuf_create();
            // The flags restart from the chosen Reg mode, not from the widths that a C2 or E2
            // above the selected line may have left in effect.
            switch (Reg)
            {
                case 0: MemoryWide = bIdx = false; break;
                case 1: MemoryWide = bIdx = true; break;
                case 2: MemoryWide = false; bIdx = true; break;
                case 3: MemoryWide = true; bIdx = false; break;
                default: MemoryWide = bIdx = false; break;
            }
            // With 808010 selected and a last line of 80FFFD this gives 0x7FEE bytes. DisAsm then
            // stops at 80FFFE, so the instruction at 80FFFD is decoded again.
            DisSize = EndAdrs - Adrs + 1;
            DisAsm(Adrs, DisSize, dp);

            // The first new line sits at the old index, so this selects the line just decoded at
            // the start address.
            dp.output.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Works like FromCurAdrs_Click, except that the selected byte is listed as DATA and
        /// decoding restarts one byte later, so an instruction beginning there is decoded.
        /// </summary>
        private void From1byteAfter_Click(object sender, System.EventArgs e)
        {
            dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
            int Adrs = Convert.ToInt32(((string)dp.output.SelectedItem).Substring(0, 6), 16);
            int EndAdrs = Convert.ToInt32(((string)dp.output.Items[dp.output.Items.Count - 1]).Substring(0, 6), 16);
            int SelectedIndex = dp.output.SelectedIndex;
            dp.output.BeginUpdate();
            while (dp.output.Items.Count >= SelectedIndex + 1)
                dp.output.Items.RemoveAt(dp.output.Items.Count - 1);
            dp.output.EndUpdate();
            membuf_create();
            // membuf is refilled first because this line reads it, and Adrs++ moves the decode
            // start past the byte shown. With 808010 selected, this adds a DATA line for 808010
            // and decoding starts at 808011.
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            switch (Reg)
            {
                case 0: MemoryWide = bIdx = false; break;
                case 1: MemoryWide = bIdx = true; break;
                case 2: MemoryWide = false; bIdx = true; break;
                case 3: MemoryWide = true; bIdx = false; break;
                default: MemoryWide = bIdx = false; break;
            }
            // Computed after Adrs was advanced, so the range still ends one past the last old
            // line's address.
            DisSize = EndAdrs - Adrs + 1;
            DisAsm(Adrs, DisSize, dp);

            // Selects the DATA line, which took the old selection's place.
            dp.output.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Same as From1byteAfter_Click, but with two leading DATA bytes, so decoding restarts two
        /// bytes after the selected address.
        /// </summary>
        private void From2byteAfter_Click(object sender, System.EventArgs e)
        {
            dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
            int Adrs = Convert.ToInt32(((string)dp.output.SelectedItem).Substring(0, 6), 16);
            int EndAdrs = Convert.ToInt32(((string)dp.output.Items[dp.output.Items.Count - 1]).Substring(0, 6), 16);
            int SelectedIndex = dp.output.SelectedIndex;
            dp.output.BeginUpdate();
            while (dp.output.Items.Count >= SelectedIndex + 1)
                dp.output.Items.RemoveAt(dp.output.Items.Count - 1);
            dp.output.EndUpdate();
            membuf_create();
            // Second DATA byte; Adrs is now two past the selected address.
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            switch (Reg)
            {
                case 0: MemoryWide = bIdx = false; break;
                case 1: MemoryWide = bIdx = true; break;
                case 2: MemoryWide = false; bIdx = true; break;
                case 3: MemoryWide = true; bIdx = false; break;
                default: MemoryWide = bIdx = false; break;
            }
            DisSize = EndAdrs - Adrs + 1;
            DisAsm(Adrs, DisSize, dp);

            dp.output.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Same as From1byteAfter_Click, but with three leading DATA bytes.
        /// </summary>
        private void From3byteAfter_Click(object sender, System.EventArgs e)
        {
            dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
            int Adrs = Convert.ToInt32(((string)dp.output.SelectedItem).Substring(0, 6), 16);
            int EndAdrs = Convert.ToInt32(((string)dp.output.Items[dp.output.Items.Count - 1]).Substring(0, 6), 16);
            int SelectedIndex = dp.output.SelectedIndex;
            dp.output.BeginUpdate();
            while (dp.output.Items.Count >= SelectedIndex + 1)
                dp.output.Items.RemoveAt(dp.output.Items.Count - 1);
            dp.output.EndUpdate();
            membuf_create();
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            // Third DATA byte; decoding then starts three bytes after the selected address.
            dp.output.Items.Add(Adrs.ToString("X6") + "\t" + membuf[Adrs++].ToString("X2") + "\t\t" + "DATA");
            switch (Reg)
            {
                case 0: MemoryWide = bIdx = false; break;
                case 1: MemoryWide = bIdx = true; break;
                case 2: MemoryWide = false; bIdx = true; break;
                case 3: MemoryWide = true; bIdx = false; break;
                default: MemoryWide = bIdx = false; break;
            }
            DisSize = EndAdrs - Adrs + 1;
            DisAsm(Adrs, DisSize, dp);

            dp.output.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Opens a new non-modal Mnemonic window on each click.
        /// </summary>
        private void MnemTable_Click(object sender, System.EventArgs e)
        {
            Mnemonic m = new Mnemonic();
            m.Show();
        }

        /// <summary>
        /// Only stores the mode for later runs. The flags themselves change when a handler switches
        /// on Reg.
        /// </summary>
        private void RegiSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Reg = RegiSize.SelectedIndex;
        }

        /// <summary>
        /// Lists every place in membuf, from 0x800000 upward, where the opcode chosen in OC
        /// appears, together with operand bytes from the OR boxes when the opcode has them. It does
        /// not call membuf_create, so it searches the copy left by the last disassembly run.
        /// </summary>
        private void OCfind_Click(object sender, EventArgs e)
        {
            // Unless ClearList is ticked, results are appended to those of earlier searches.
            if (ClearList.Checked == true)
            {
                SearchList.Items.Clear();
            }

            byte OpeCode = (byte)this.OC.SelectedIndex;
            SearchList.BeginUpdate();
            // The search starts at bank 0x80, so the bank 0x00-0x3F copies are not searched.
            int StartAdrs = 0x800000;
            switch (ORnum[OpeCode])
            {
                case 0: //単一品
                    while (true)
                    {
                        // Array.IndexOf returns -1 when no byte is left to match. After a hit at
                        // 0xFFFFFF the start becomes 0x1000000, the array length, which IndexOf
                        // accepts and answers with -1.
                        StartAdrs = Array.IndexOf(membuf, OpeCode, StartAdrs);

                        if (StartAdrs < 0) { break; }

                        // Steps one byte past each hit, so overlapping hits are all listed.
                        SearchList.Items.Add(string.Format("{0:X6}: {1:X2}", StartAdrs++, OpeCode));
                    }
                    break;
                case 1: //オペコード+オペランド1
                    byte[] opeand1 = new byte[2];
                    opeand1[0] = OpeCode;
                    try
                    {
                        opeand1[1] = Convert.ToByte(this.OR1.Text, 16);
                    }
                    catch
                    {
                        // An OR1 that is empty or not a hex byte shows a message and leaves the
                        // switch; the list update still ends and the finished text is still shown.
                        MessageBox.Show(TextResource.InvalidArgumentException1);
                        break;
                    }

                    while (StartAdrs >= 0)
                    {
                        StartAdrs = Array.IndexOf(membuf, opeand1[0], StartAdrs);

                        if (StartAdrs < 0) { break; }

                        try
                        {
                            // A hit on membuf's last byte has no next byte. The resulting
                            // exception is caught and ends the search.
                            if (membuf[StartAdrs + 1] != opeand1[1])
                            {
                                StartAdrs++;
                                continue;
                            }
                        }
                        catch
                        {
                            break;
                        }
                        SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2}", StartAdrs, opeand1[0], opeand1[1]));
                        // A matched pair is skipped whole, so the next hit is sought after the
                        // operand.
                        StartAdrs += 2;
                    }
                    break;
                case 2: //オペコード+オペランド2
                    switch (OpeCode)
                    {
                        // These immediates can be searched in either width: OR1 alone matches the
                        // opcode plus one byte, while OR1 and OR2 together match three bytes. OR1
                        // is always the byte right after the opcode.
                        case 0x09:
                        case 0x29:
                        case 0x49:
                        case 0x69:
                        case 0x89:
                        case 0xA0:
                        case 0xA2:
                        case 0xA9:
                        case 0xC0:
                        case 0xC9:
                        case 0xE0:
                        case 0xE9:

                            byte? opeand2;
                            try
                            {
                                // A blank or invalid OR2 becomes null and selects the two-byte
                                // search below instead of stopping the search.
                                opeand2 = Convert.ToByte(this.OR2.Text, 16);
                            }
                            catch
                            {
                                opeand2 = null;
                            }

                            byte? opeand1_c;
                            try
                            {
                                opeand1_c = Convert.ToByte(this.OR1.Text, 16); ;
                            }
                            catch
                            {
                                MessageBox.Show(TextResource.InvalidArgumentException1);
                                break;
                            }

                            if (!opeand2.HasValue)
                            {
                                byte[] ope1 = new byte[2];
                                ope1[0] = OpeCode;
                                ope1[1] = (byte)opeand1_c;
                                while (StartAdrs >= 0)
                                {
                                    StartAdrs = Array.IndexOf(membuf, ope1[0], StartAdrs);

                                    if (StartAdrs < 0) { break; }

                                    if (membuf[StartAdrs + 1] != ope1[1])
                                    {
                                        StartAdrs++;
                                        continue;
                                    }
                                    SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2}", StartAdrs, ope1[0], ope1[1]));
                                    StartAdrs += 2;
                                }
                            }
                            else
                            {
                                byte[] ope1 = new byte[3];
                                ope1[0] = OpeCode;
                                ope1[1] = (byte)opeand1_c;
                                ope1[2] = (byte)opeand2;

                                while (StartAdrs >= 0)
                                {
                                    StartAdrs = Array.IndexOf(membuf, ope1[0], StartAdrs);

                                    if (StartAdrs < 0) { break; }

                                    if (membuf[StartAdrs + 1] != ope1[1])
                                    {
                                        StartAdrs++;
                                        continue;
                                    }
                                    if (membuf[StartAdrs + 2] != ope1[2])
                                    {
                                        // Steps one byte on, so a match starting at StartAdrs+1
                                        // is still tested.
                                        StartAdrs++;
                                        continue;
                                    }
                                    // Shows OR2 before OR1, high byte first. OR1 34 and OR2 12
                                    // with A9 find A9 34 12 and list it as A9 12 34.
                                    SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2}", StartAdrs, ope1[0], ope1[2], ope1[1]));
                                    StartAdrs += 3;
                                }

                            }
                            break;

                        // For other two-operand opcodes the byte order is reversed: OR2 must be
                        // the byte after the opcode and OR1 the one after that, so OR1 is the high
                        // byte. OR1 12 and OR2 34 with 0xAD find AD 34 12 and list it as AD 12 34.
                        default:
                            byte[] opeand2_d = new byte[3];
                            opeand2_d[0] = OpeCode;
                            try
                            {
                                opeand2_d[1] = Convert.ToByte(this.OR2.Text, 16);
                                opeand2_d[2] = Convert.ToByte(this.OR1.Text, 16); ;
                            }
                            catch
                            {
                                MessageBox.Show(TextResource.InvalidArgumentException1);
                                break;
                            }
                            while (StartAdrs >= 0)
                            {
                                StartAdrs = Array.IndexOf(membuf, opeand2_d[0], StartAdrs);

                                if (StartAdrs < 0) { break; }
                                try
                                {
                                    if (membuf[StartAdrs + 1] != opeand2_d[1])
                                    {
                                        StartAdrs++;
                                        continue;
                                    }

                                    if (membuf[StartAdrs + 2] != opeand2_d[2])
                                    {
                                        StartAdrs++;
                                        continue;
                                    }
                                }
                                catch
                                {
                                    break;
                                }
                                SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2}", StartAdrs, opeand2_d[0], opeand2_d[2], opeand2_d[1]));
                                StartAdrs += 3;
                            }
                            break;
                    }
                    break;
                // OR1 is the top byte and OR3 the byte right after the opcode. OR1 C0, OR2 12 and
                // OR3 34 with 0x22 find 22 34 12 C0 and list it as 22 C0 12 34.
                case 3: //オペコード+オペランド3
                    byte[] opeand3 = new byte[4];
                    opeand3[0] = OpeCode;
                    try
                    {
                        opeand3[1] = Convert.ToByte(this.OR3.Text, 16);
                        opeand3[2] = Convert.ToByte(this.OR2.Text, 16);
                        opeand3[3] = Convert.ToByte(this.OR1.Text, 16); ;
                    }
                    catch
                    {
                        MessageBox.Show(TextResource.InvalidArgumentException1);
                        break;
                    }
                    while (StartAdrs >= 0)
                    {
                        StartAdrs = Array.IndexOf(membuf, opeand3[0], StartAdrs);

                        if (StartAdrs < 0) { break; }
                        try
                        {
                            if (membuf[StartAdrs + 1] != opeand3[1])
                            {
                                StartAdrs++;
                                continue;
                            }

                            if (membuf[StartAdrs + 2] != opeand3[2])
                            {
                                StartAdrs++;
                                continue;
                            }
                            if (membuf[StartAdrs + 3] != opeand3[3])
                            {
                                StartAdrs++;
                                continue;
                            }
                        }
                        catch
                        {
                            break;
                        }
                        SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2} {4:X2}", StartAdrs, opeand3[0], opeand3[3], opeand3[2], opeand3[1]));
                        StartAdrs += 4;
                    }
                    break;
                default:
                    break;
            }
            SearchList.EndUpdate();
            // Set even when an invalid operand stopped the search early.
            info.Text = TextResource.SearchFinished;
        }

        /// <summary>
        /// Lists instructions whose target matches the address typed in FindAdrs, running one
        /// search per ticked box. Results are grouped in the call order below: jumps and calls
        /// first, then BRL, BRA and the conditional branches.
        /// </summary>
        private void BranchFind_Click(object sender, EventArgs e)
        {
            if (ClearList.Checked == true)
            {
                SearchList.Items.Clear();
            }

            LADRS SearchAdrs;
            try
            {
                // An empty or non-hex entry shows a message and returns before the list update
                // starts.
                SearchAdrs = new LADRS(Convert.ToInt32(this.FindAdrs.Text, 16));
            }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }

            SearchList.BeginUpdate();
            SearchJump(JMP, SearchAdrs, 0x4C);
            SearchJumpLong(JML, SearchAdrs, 0x5C);
            SearchJump(JSR, SearchAdrs, 0x20);
            SearchJumpLong(JSL, SearchAdrs, 0x22);
            SearchBranchLong(BRL, SearchAdrs, 0x82);
            SearchBranch(BRA, SearchAdrs, 0x80);
            SearchBranch(BEQ, SearchAdrs, 0xF0);
            SearchBranch(BNE, SearchAdrs, 0xD0);
            SearchBranch(BPL, SearchAdrs, 0x10);
            SearchBranch(BMI, SearchAdrs, 0x30);
            SearchBranch(BCC, SearchAdrs, 0x90);
            SearchBranch(BCS, SearchAdrs, 0xB0);
            SearchBranch(BVS, SearchAdrs, 0x70);
            SearchBranch(BVC, SearchAdrs, 0x50);
            SearchList.EndUpdate();

            info.Text = TextResource.SearchFinished;
        }

        /// <summary>
        /// Pops the last entry of the selected tab's CallStack and selects the line that starts
        /// with that address, so each click goes back one entry. If no line starts with it,
        /// FindString gives -1 and the selection is cleared. Any exception is swallowed.
        /// </summary>
        private void Return_Click(object sender, EventArgs e)
        {
            try
            {
                dp = (DisassemblePage)MainPannel.GetControl(MainPannel.SelectedIndex);
                if (dp.CallStack.Count > 0)
                {
                    LADRS retAdrs = dp.CallStack[dp.CallStack.Count - 1];
                    dp.CallStack.RemoveAt(dp.CallStack.Count - 1);
                    dp.output.SelectedIndex = dp.output.FindString(retAdrs.ToString("X6"));
                }
            }
            catch
            { }

        }

        /// <summary>
        /// Finds two-byte relative branches with the given opcode whose target, within the bank,
        /// equals SearchAdrs.Absolute. Does nothing when the box is unticked.
        /// </summary>
        void SearchBranch(CheckBox cb, LADRS SearchAdrs, byte OpeCode)
        {
            if (!cb.Checked) { return; }

            Int32 StartAdrs = 0x800000;
            byte[] SearchPattern = { OpeCode, 0x00 };

            while (StartAdrs >= 0)
            {
                StartAdrs = Array.IndexOf(membuf, SearchPattern[0], StartAdrs);

                if (StartAdrs < 0) { break; }

                try
                {
                    // A hit on the last byte of membuf has no offset byte; the exception ends the
                    // search.
                    SearchPattern[1] = membuf[StartAdrs + 1];
                }
                catch
                {
                    break;
                }

                sbyte sb;
                // Offset bytes of 0x80 and above are negative, so 0xFB gives -5.
                if (SearchPattern[1] >= 128) { sb = (sbyte)(SearchPattern[1] - 256); }
                else { sb = (sbyte)SearchPattern[1]; }

                // The target is the address after the instruction plus the offset, keeping only
                // the low 16 bits, so a branch in any bank can match. D0 0E at 808000 gives
                // 808010, which masks to 8010.
                if (((StartAdrs + 2 + sb) & 0xFFFF) != SearchAdrs.Absolute)
                {
                    StartAdrs++;
                    continue;
                }
                SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} \t\t{3} ${4:X4}", StartAdrs, SearchPattern[0], SearchPattern[1], cb.Text, SearchAdrs.Absolute));
                // Steps past the matched instruction before searching again.
                StartAdrs += 2;
            }
        }

        /// <summary>
        /// Searches the 0x82 form, which has a 16-bit offset; the opcode byte and the BRL text are
        /// fixed here.
        /// </summary>
        void SearchBranchLong(CheckBox cb, LADRS SearchAdrs, byte OpeCode)
        {
            if (!cb.Checked) { return; }

            Int32 StartAdrs = 0x800000;
            byte[] SearchPattern = { 0x82, 0x00, 0x00 };

            while (StartAdrs >= 0)
            {
                StartAdrs = Array.IndexOf(membuf, SearchPattern[0], StartAdrs);

                if (StartAdrs < 0) { break; }

                try
                {
                    // The offset is read with BitConverter in machine byte order. When fewer than
                    // two bytes remain it throws, and the catch ends the search. 82 00 01 at
                    // 808000 gives 808003 + 0x100, which masks to 8103.
                    if (((StartAdrs + 3 + BitConverter.ToInt16(membuf, StartAdrs + 1)) & 0xFFFF) != SearchAdrs.Absolute)
                    {
                        StartAdrs++;
                        continue;
                    }
                }
                catch
                {
                    break;
                }
                SearchPattern[1] = membuf[StartAdrs + 1];
                SearchPattern[2] = membuf[StartAdrs + 2];
                SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2} \t BRL ${4:X4}", StartAdrs, SearchPattern[0], SearchPattern[1], SearchPattern[2], SearchAdrs.Absolute));
                // Steps past all three bytes of the matched instruction.
                StartAdrs += 3;
            }
        }

        /// <summary>
        /// Finds three-byte jumps or calls, in any bank from 0x80 up, whose 16-bit operand equals
        /// SearchAdrs.Absolute.
        /// </summary>
        void SearchJump(CheckBox cb, LADRS SearchAdrs, byte OpeCode)
        {
            if (!cb.Checked) { return; }

            Int32 StartAdrs = 0x800000;
            // Operand bytes are stored low byte first, so Absolute 0x8123 gives the pattern 4C 23
            // 81.
            byte[] SearchPattern = { OpeCode, (byte)(SearchAdrs.Absolute & 0xFF), (byte)((SearchAdrs.Absolute >> 8) & 0xFF) };

            while (StartAdrs >= 0)
            {
                StartAdrs = Array.IndexOf(membuf, SearchPattern[0], StartAdrs);

                if (StartAdrs < 0) { break; }

                try
                {
                    if (membuf[StartAdrs + 1] != SearchPattern[1])
                    {
                        StartAdrs++;
                        continue;
                    }

                    if (membuf[StartAdrs + 2] != SearchPattern[2])
                    {
                        StartAdrs++;
                        continue;
                    }
                }
                catch
                {
                    break;
                }
                // Lists the high byte first, so that hit shows as 4C 81 23, matching the $8123
                // printed after it.
                SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2} \t{4} ${5:X4}", StartAdrs, SearchPattern[0], SearchPattern[2], SearchPattern[1], cb.Text, SearchAdrs.Absolute));
                StartAdrs += 3;
            }
        }

        /// <summary>
        /// Like SearchJump, but with the bank as a third operand byte, for four-byte long jumps and
        /// calls.
        /// </summary>
        void SearchJumpLong(CheckBox cb, LADRS SearchAdrs, byte OpeCode)
        {
            if (!cb.Checked) { return; }

            Int32 StartAdrs = 0x800000;
            // Bank 0xC0 and Absolute 0x1234 give the pattern 22 34 12 C0 for opcode 0x22.
            byte[] SearchPattern = { OpeCode, (byte)(SearchAdrs.Absolute & 0xFF), (byte)((SearchAdrs.Absolute >> 8) & 0xFF), SearchAdrs.Bank };

            while (StartAdrs >= 0)
            {
                StartAdrs = Array.IndexOf(membuf, SearchPattern[0], StartAdrs);

                if (StartAdrs < 0) { break; }
                try
                {
                    if (membuf[StartAdrs + 1] != SearchPattern[1])
                    {
                        StartAdrs++;
                        continue;
                    }

                    if (membuf[StartAdrs + 2] != SearchPattern[2])
                    {
                        StartAdrs++;
                        continue;
                    }

                    if (membuf[StartAdrs + 3] != SearchPattern[3])
                    {
                        StartAdrs++;
                        continue;
                    }
                }
                catch
                {
                    break;
                }
                // Lists bank, high and low bytes in that order, followed by the full six-digit
                // target.
                SearchList.Items.Add(string.Format("{0:X6}: {1:X2} {2:X2} {3:X2} {4:X2} \t{5} ${6:X6}", StartAdrs, SearchPattern[0], SearchPattern[3], SearchPattern[2], SearchPattern[1], cb.Text, SearchAdrs.AbsoluteLong));
                StartAdrs += 4;
            }
        }
    }
}
