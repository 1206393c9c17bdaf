/*
 * Shows disassembled lines in a fixed-width list box on a named tab. Double-clicking a jump or
 * branch line reads its target address and selects the line that starts with that address,
 * recording the source line's address in CallStack.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    public class DisassemblePage : TabPage
    {
        private IContainer components;

        public ListBox output;

        public List<LADRS> CallStack = new List<LADRS>();

        public DisassemblePage(string name)
        {
            InitializeComponent();
            this.Text = name;
        }

        private void output_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.output.SelectedItem == null)
            {
                return;
            }
            string str = this.output.SelectedItem.ToString();
            // The mnemonic test checks for the text anywhere in the line, not only in the opcode
            // column.
            if (str.Contains("JMP") || str.Contains("JML") || str.Contains("JSR") || str.Contains("JSL") || str.Contains("BRL") || str.Contains("BRA") || str.Contains("BNE") || str.Contains("BEQ") || str.Contains("BPL") || str.Contains("BMI") || str.Contains("BCC") || str.Contains("BCS") || str.Contains("BVC") || str.Contains("BVS"))
            {
                // The first six characters are read as the clicked line's own hex address.
                int DumpedAddr = Convert.ToInt32(str.Substring(0, 6), 16);
                int TargetAddr;
                try
                {
                    // The text after the last '$' must parse as hex; otherwise the click is
                    // ignored.
                    TargetAddr = Convert.ToInt32(str.Substring(str.LastIndexOf("$") + 1), 16);
                }
                catch
                {
                    return;
                }
                TargetAddr &= 0xFFFFFF;
                if ((TargetAddr & 0xFF0000) == 0)
                {
                    TargetAddr |= (DumpedAddr & 0xFF0000);
                }
                // FindString matches a prefix, so this finds the first line beginning with the
                // six-digit address.
                int TargetDumpedIndex = this.output.FindString(TargetAddr.ToString("X6"));
                if (TargetDumpedIndex != -1)
                {
                    // The address is pushed only when the target is in the listing.
                    this.CallStack.Add(new LADRS(DumpedAddr));
                    this.output.SelectedIndex = TargetDumpedIndex;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.output = new ListBox();
            base.SuspendLayout();
            this.output.Dock = DockStyle.Fill;
            this.output.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.output.FormattingEnabled = true;
            this.output.ItemHeight = 15;
            this.output.Location = new Point(0, 0);
            this.output.Name = "output";
            this.output.Size = new Size(200, 100);
            this.output.TabIndex = 0;
            this.output.MouseDoubleClick += new MouseEventHandler(this.output_MouseDoubleClick);
            base.Controls.Add(this.output);
            base.ResumeLayout(false);
        }
    }
}
