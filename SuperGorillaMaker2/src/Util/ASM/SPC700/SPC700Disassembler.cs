/*
 * Window that disassembles SPC700 code from the ROM image. The user gives a ROM offset, a byte
 * count, the APU address the code runs at and a mnemonic style. The button, and also a change of
 * the style box, calls Disassemble on the main window's static ROM and lists one line per
 * instruction in Page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM.SPC700
{
    /// <summary>
    ///			SPC700(サウンドCPU)の逆アセンブラ
    /// </summary>
    public class SPC700Disassembler : Form
    {
        private IContainer components;
        private Panel panel1;
        private Label label1;
        private NumericUpDown OffsetUpDown;
        private Label label2;
        private NumericUpDown LengthUpDown;
        private Label label3;
        private NumericUpDown ApuUpDown;
        private CheckBox StyleCheck;
        private Button DisButton;
        private DisassemblePage Page;

        public SPC700Disassembler()
        {
            InitializeComponent();
        }

        /// <summary>
        ///			ROMの offset から length バイトを、APUのアドレス apu で動くコードとして1命令1行にします
        /// </summary>
        internal static string[] Disassemble(byte[] rom, int offset, int length, int apu, bool style65816)
        {
            string[] grammar = style65816 ? SPC700Grammar.Mmem65C816style : SPC700Grammar.Mnem;
            // Operand bytes past the end of the ROM read as 0.
            int At(int i) => offset + i < rom.Length ? rom[offset + i] : 0;
            var lines = new List<string>();
            // The count is clamped to the bytes that remain; an offset past the end makes it
            // negative and gives no lines.
            length = Math.Min(length, rom.Length - offset);
            // After each line is added, i advances by that instruction's length as its format
            // shows it, so the last instruction may use bytes beyond length.
            for (int i = 0; i < length;)
            {
                int adrs = (apu + i) & 0xFFFF, op = rom[offset + i], b1 = At(i + 1), b2 = At(i + 2);
                // The format decides which operands appear. A 2-byte branch at 0x0400 with operand
                // 0xFE targets 0x0400 + 2 - 2 = 0x0400. For a bit instruction, an operand byte
                // 0xA3 gives 0x03 as the address high part and 5 as the bit number.
                string f = grammar[op];
                // {3}は2バイトの分岐なら飛び先、{4}は3バイトの分岐なら飛び先、
                // ビット命令なら13ビットアドレスの上位で{5}がビット番号
                lines.Add(string.Format(f, adrs, op, b1,
                    f.Contains("{3:X4}") ? (adrs + 2 + (sbyte)b1) & 0xFFFF : b2,
                    f.Contains("{5}") ? b2 & 0x1F : (adrs + 3 + (sbyte)b2) & 0xFFFF,
                    b2 >> 5));
                // 命令長は書式が表示するオペランドのバイト数
                i += f.Contains("{3:X2}") ? 3 : f.Contains("{2:X2}") ? 2 : 1;
            }
            return lines.ToArray();
        }

        /// <summary>
        /// This also runs when the style box changes, so the listing follows the chosen style.
        /// </summary>
        private void DisButton_Click(object sender, EventArgs e)
        {
            Page.Items.Clear();
            Page.Items.AddRange(Disassemble(SuperGorillaMaker2.ROM, (int)OffsetUpDown.Value, (int)LengthUpDown.Value, (int)ApuUpDown.Value, StyleCheck.Checked));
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
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPC700Disassembler));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.OffsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.LengthUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.ApuUpDown = new System.Windows.Forms.NumericUpDown();
            this.StyleCheck = new System.Windows.Forms.CheckBox();
            this.DisButton = new System.Windows.Forms.Button();
            this.Page = new global::SuperGorillaMaker2.Util.ASM.SPC700.DisassemblePage();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApuUpDown)).BeginInit();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.OffsetUpDown);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.LengthUpDown);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ApuUpDown);
            this.panel1.Controls.Add(this.StyleCheck);
            this.panel1.Controls.Add(this.DisButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.OffsetUpDown.Hexadecimal = true;
            resources.ApplyResources(this.OffsetUpDown, "OffsetUpDown");
            this.OffsetUpDown.Maximum = new decimal(new int[] { 0x5FFFFF, 0, 0, 0 });
            this.OffsetUpDown.Name = "OffsetUpDown";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.LengthUpDown.Hexadecimal = true;
            resources.ApplyResources(this.LengthUpDown, "LengthUpDown");
            this.LengthUpDown.Maximum = new decimal(new int[] { 0x10000, 0, 0, 0 });
            this.LengthUpDown.Name = "LengthUpDown";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.ApuUpDown.Hexadecimal = true;
            resources.ApplyResources(this.ApuUpDown, "ApuUpDown");
            this.ApuUpDown.Maximum = new decimal(new int[] { 0xFFFF, 0, 0, 0 });
            this.ApuUpDown.Name = "ApuUpDown";
            resources.ApplyResources(this.StyleCheck, "StyleCheck");
            this.StyleCheck.Name = "StyleCheck";
            this.StyleCheck.UseVisualStyleBackColor = true;
            this.StyleCheck.CheckedChanged += new System.EventHandler(this.DisButton_Click);
            resources.ApplyResources(this.DisButton, "DisButton");
            this.DisButton.Name = "DisButton";
            this.DisButton.UseVisualStyleBackColor = true;
            this.DisButton.Click += new System.EventHandler(this.DisButton_Click);
            resources.ApplyResources(this.Page, "Page");
            this.Page.Name = "Page";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Page);
            this.Controls.Add(this.panel1);
            this.Name = "SPC700Disassembler";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OffsetUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LengthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApuUpDown)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
