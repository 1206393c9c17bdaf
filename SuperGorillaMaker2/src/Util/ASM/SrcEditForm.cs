/*
 * Window holding one source editor tab, whose completion list is filled with 65816 mnemonics.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM
{
	/// <summary>
	///			ソースエディタのウィンドウ
	/// </summary>
	public class SrcEditForm : Form
	{
		private IContainer components = null;
		private TabControl tabControl1;
		private SrcEditTabpage srcEditTabpage1;

		public SrcEditForm()
		{
			// The list is set after InitializeComponent has created the tab. It takes each grammar
			// entry's text after the last tab up to the first space (a last column "LDA #$nn"
			// gives "LDA"), then removes duplicates and sorts.
			InitializeComponent();
			//補完リストは65816のニーモニック
			srcEditTabpage1.Editor.AutoCompleteItems = _65816.OpcodeGrammar.Mnem.Select(f => f.Substring(f.LastIndexOf('\t') + 1).Split(' ')[0]).Distinct().OrderBy(m => m).ToArray();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SrcEditForm));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.srcEditTabpage1 = new global::SuperGorillaMaker2.Util.ASM.SrcEditTabpage();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			this.tabControl1.Controls.Add(this.srcEditTabpage1);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			resources.ApplyResources(this.srcEditTabpage1, "srcEditTabpage1");
			this.srcEditTabpage1.Name = "srcEditTabpage1";
			this.srcEditTabpage1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "SrcEditForm";
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
