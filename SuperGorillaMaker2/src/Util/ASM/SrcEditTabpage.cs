/*
 * Hosts one SourceEditor docked to fill the page, whose context menu has a single close item that
 * moves focus to the parent and disposes the page.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SuperGorillaMaker2.Util.ASM
{
	/// <summary>
	///			ソースエディタのタブページクラス
	/// </summary>
	public class SrcEditTabpage : TabPage
	{
		/// <summary>
		/// Owns the context menu, so disposing the page also releases the menu.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ContextMenuStrip TabClose;
		/// <summary>
		/// Starts with AutoCompleteItems null, so no completion list appears until a caller sets
		/// it.
		/// </summary>
		public SourceEditor Editor;

		/// <summary>
		///			ソースエディタのタブページインスタンスを初期化
		/// </summary>
		public SrcEditTabpage()
		{
			InitializeComponent();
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
			components = new System.ComponentModel.Container();
			Editor = new SourceEditor();
			TabClose = new System.Windows.Forms.ContextMenuStrip(components);
			this.SuspendLayout();
			//
			//Editor
			//
			Editor.AutoCompleteItems = null;
			Editor.Dock = System.Windows.Forms.DockStyle.Fill;
			Editor.Location = new System.Drawing.Point(0, 0);
			Editor.Name = "Editor";
			Editor.Size = new System.Drawing.Size(200, 100);
			Editor.TabIndex = 0;
			Editor.Text = "";
			Editor.ContextMenuStrip = TabClose;
			//
			//TabClose
			//
			TabClose.Name = "contextMenuStrip1";
			TabClose.Size = new System.Drawing.Size(61, 4);
			TabClose.Text = "閉じる";
			TabClose.Items.Add(TabClose.Text, null, new System.EventHandler(this.TabClose_Click));
			this.Controls.Add(Editor);
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Disposing the page removes it from its tab control and disposes the editor with it.
		/// </summary>
		private void TabClose_Click(System.Object sender, System.EventArgs e)
		{
			// 先にフォーカスをタブコントロールへ移します(Monoではフォーカスのある最後のタブを外すと例外になります)
			this.Parent.Focus();
			this.Dispose();
		}
	}
}
