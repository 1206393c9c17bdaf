/*
 * Asks for a disassembly start address, length and register-size choice, and hands them back
 * through the public adrs, size and reg fields. The caller shows the dialog modally and reads
 * those fields only after it returns OK, since button1_Click fills them just before setting that
 * result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    public class disAdrs : Form
    {
        private IContainer components;

        private Button button1;

        private Label label3;

        private ComboBox RegiSize;

        private TextBox dissize;

        private Label label2;

        private TextBox start;

        private Label label1;

        /// <summary>
        /// These stay zero until a click succeeds, but a failed length parse can leave adrs already
        /// overwritten by the start value.
        /// </summary>
        public int adrs;
        public int size;
        public int reg;

        public disAdrs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start and length are both read as hexadecimal; empty or non-hex text shows a message
        /// and keeps the dialog open. reg is the chosen list position from 0 to 3, or -1 when
        /// nothing was picked. The dialog closes with OK only once both values are read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                adrs = Convert.ToInt32(start.Text, 16);
                size = Convert.ToInt32(dissize.Text, 16);
            }
            catch
            {
                // Nine or more hex digits also land here as an overflow, while eight digits such
                // as FFFFFFFF parse without error to a negative value.
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            reg = RegiSize.SelectedIndex;
            this.DialogResult = DialogResult.OK;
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
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(disAdrs));
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.RegiSize = new System.Windows.Forms.ComboBox();
            this.dissize = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.start = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.RegiSize, "RegiSize");
            this.RegiSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegiSize.FormattingEnabled = true;
            this.RegiSize.Items.AddRange(new object[]
            {
                resources.GetString("RegiSize.Items"),
                resources.GetString("RegiSize.Items1"),
                resources.GetString("RegiSize.Items2"),
                resources.GetString("RegiSize.Items3")
            });
            this.RegiSize.Name = "RegiSize";
            resources.ApplyResources(this.dissize, "dissize");
            this.dissize.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dissize.Name = "dissize";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.start, "start");
            this.start.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.start.Name = "start";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.RegiSize);
            base.Controls.Add(this.dissize);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.start);
            base.Controls.Add(this.label1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "disAdrs";
            base.ShowInTaskbar = false;
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
