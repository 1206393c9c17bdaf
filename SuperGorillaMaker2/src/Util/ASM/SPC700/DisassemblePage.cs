/*
 * Shows disassembled code as a list of text lines and lets the user follow control flow by
 * double-clicking. A double-click on a branch, call or jump line reads the target address from the
 * line's text and selects the line at that address. It also appends the clicked line's address to
 * a public call stack.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM.SPC700
{
    public class DisassemblePage : ListBox
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each followed jump appends the address of the line it came from; nothing in this class
        /// removes entries.
        /// </summary>
        public List<LADRS> CallStack = new List<LADRS>();
        public DisassemblePage() 
        {
            InitializeComponent();
        }
        void output_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.SelectedItem == null)
                return;
            string Str = this.SelectedItem.ToString();
            // Each item must start with a four-digit hex address, a space and a two-digit hex
            // opcode, so "0400 2F ..." gives DumpedAddr 0x400 and opcode 0x2F.
            int DumpedAddr = Convert.ToInt32(Str.Substring(0, 4), 16);
            byte opcode = Convert.ToByte(Str.Substring(5, 2), 16);
            int TargetAddr;
            // Only the listed opcodes are followed; any other opcode falls through and the click
            // does nothing.
            switch (opcode)
            {
                //jump to address
                case 0x10: //BPL
                case 0x30: //BMI
                case 0x50: //BVC
                case 0x70: //BVS
                case 0x90: //BCC
                case 0xB0: //BCS
                case 0xD0: //BNE
                case 0xF0: //BEQ

                case 0x03: //BBS0
                case 0x13: //BBC0
                case 0x23: //BBS1
                case 0x33: //BBC1
                case 0x43: //BBS2
                case 0x53: //BBC2
                case 0x63: //BBS3
                case 0x73: //BBC3
                case 0x83: //BBS4
                case 0x93: //BBC4
                case 0xA3: //BBS5
                case 0xB3: //BBC5
                case 0xC3: //BBS6
                case 0xD3: //BBC6
                case 0xE3: //BBS7
                case 0xF3: //BBC7

                case 0x2E: //CBNE
                case 0x6E: //DBNZ
                case 0xDE: //CBNE
                case 0xFE: //DBNZ

                case 0x2F: //BRA
                case 0x3F: //CALL
                case 0x4F: //PCALL
                case 0x5F: //JMP
                    try 
                    {
                        // The target is the hex text after the last "$" on the line; if it fails
                        // to parse, the click is ignored.
                        TargetAddr = Convert.ToInt32(Str.Substring(Str.LastIndexOf("$") + 1), 16);
                    }
                    catch { return; }
                    // Keeps a 16-bit address, so a parsed 0x1FFFF becomes 0xFFFF.
                    TargetAddr &= 0xFFFF;
                    // FindString returns the first item whose text starts with the four-digit
                    // address. When no line has it, nothing is pushed or selected.
                    int TargetDumpedIndex = FindString(TargetAddr.ToString("X4"));
                    if (TargetDumpedIndex != -1) {
                        CallStack.Add(new LADRS(DumpedAddr));
                        this.SelectedIndex = TargetDumpedIndex;
                    }
                    return;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Fills the parent control and wires the double-click handler.
        /// </summary>
        private void InitializeComponent()
        {
            Dock = DockStyle.Fill;
            Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormattingEnabled = true;
            ItemHeight = 15;
            Location = new Point(0,0);
            Name = "output";
            Size = new Size(200, 100);
            TabIndex = 0;
            MouseDoubleClick += output_MouseDoubleClick;
        }
    }
}
