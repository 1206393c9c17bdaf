namespace SuperGorillaMaker2
{
    partial class SuperGorillaMaker2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuperGorillaMaker2));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisAssemblerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SPC700ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SrcEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BananaPatternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GFXeditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.OpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.LevelToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.LevelToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowSpriteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SimpleSpriteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.MainPannel = new System.Windows.Forms.TabControl();
            this.SpriteTabPage = new System.Windows.Forms.TabPage();
            this.SpriteList = new System.Windows.Forms.ListBox();
            this.SpriteXLabel = new System.Windows.Forms.Label();
            this.SpriteX = new System.Windows.Forms.TextBox();
            this.SpriteYLabel = new System.Windows.Forms.Label();
            this.SpriteY = new System.Windows.Forms.TextBox();
            this.ISDTabPage = new System.Windows.Forms.TabPage();
            this.ISDGrid = new System.Windows.Forms.DataGridView();
            this.ISDNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISDValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LevelView = new System.Windows.Forms.Panel();
            this.LevelPanel = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.MainPannel.SuspendLayout();
            this.SpriteTabPage.SuspendLayout();
            this.ISDTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ISDGrid)).BeginInit();
            this.LevelView.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.ToolsToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.SaveToolStripMenuItem,
            this.toolStripSeparator1,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            resources.ApplyResources(this.FileToolStripMenuItem, "FileToolStripMenuItem");
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Image = global::SuperGorillaMaker2.Properties.Resources.OpenToolStrip;
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            resources.ApplyResources(this.OpenToolStripMenuItem, "OpenToolStripMenuItem");
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Image = global::SuperGorillaMaker2.Properties.Resources.SaveToolStrip;
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            resources.ApplyResources(this.SaveToolStripMenuItem, "SaveToolStripMenuItem");
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DisAssemblerToolStripMenuItem,
            this.SPC700ToolStripMenuItem,
            this.SrcEditToolStripMenuItem,
            this.BananaPatternToolStripMenuItem,
            this.GFXeditorToolStripMenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            resources.ApplyResources(this.ToolsToolStripMenuItem, "ToolsToolStripMenuItem");
            // 
            // SPC700ToolStripMenuItem
            // 
            this.SPC700ToolStripMenuItem.Name = "SPC700ToolStripMenuItem";
            resources.ApplyResources(this.SPC700ToolStripMenuItem, "SPC700ToolStripMenuItem");
            this.SPC700ToolStripMenuItem.Click += new System.EventHandler(this.SPC700ToolStripMenuItem_Click);
            // 
            // SrcEditToolStripMenuItem
            // 
            this.SrcEditToolStripMenuItem.Name = "SrcEditToolStripMenuItem";
            resources.ApplyResources(this.SrcEditToolStripMenuItem, "SrcEditToolStripMenuItem");
            this.SrcEditToolStripMenuItem.Click += new System.EventHandler(this.SrcEditToolStripMenuItem_Click);
            // 
            // BananaPatternToolStripMenuItem
            // 
            this.BananaPatternToolStripMenuItem.Name = "BananaPatternToolStripMenuItem";
            resources.ApplyResources(this.BananaPatternToolStripMenuItem, "BananaPatternToolStripMenuItem");
            this.BananaPatternToolStripMenuItem.Click += new System.EventHandler(this.BananaPatternToolStripMenuItem_Click);
            // 
            // GFXeditorToolStripMenuItem
            // 
            this.GFXeditorToolStripMenuItem.Name = "GFXeditorToolStripMenuItem";
            resources.ApplyResources(this.GFXeditorToolStripMenuItem, "GFXeditorToolStripMenuItem");
            this.GFXeditorToolStripMenuItem.Click += new System.EventHandler(this.GFXeditorToolStripMenuItem_Click);
            // 
            // DisAssemblerToolStripMenuItem
            // 
            this.DisAssemblerToolStripMenuItem.Name = "DisAssemblerToolStripMenuItem";
            resources.ApplyResources(this.DisAssemblerToolStripMenuItem, "DisAssemblerToolStripMenuItem");
            this.DisAssemblerToolStripMenuItem.Click += new System.EventHandler(this.DisAssemblerToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripButton,
            this.SaveToolStripButton,
            this.toolStripSeparator2,
            this.LevelToolStripLabel,
            this.LevelToolStripComboBox,
            this.toolStripSeparator3,
            this.ShowSpriteToolStripButton,
            this.SimpleSpriteToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OpenToolStripButton
            // 
            this.OpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenToolStripButton.Image = global::SuperGorillaMaker2.Properties.Resources.OpenToolStrip;
            this.OpenToolStripButton.Name = "OpenToolStripButton";
            resources.ApplyResources(this.OpenToolStripButton, "OpenToolStripButton");
            this.OpenToolStripButton.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveToolStripButton.Image = global::SuperGorillaMaker2.Properties.Resources.SaveToolStrip;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            resources.ApplyResources(this.SaveToolStripButton, "SaveToolStripButton");
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // LevelToolStripLabel
            // 
            this.LevelToolStripLabel.Name = "LevelToolStripLabel";
            resources.ApplyResources(this.LevelToolStripLabel, "LevelToolStripLabel");
            // 
            // LevelToolStripComboBox
            // 
            this.LevelToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LevelToolStripComboBox.Name = "LevelToolStripComboBox";
            resources.ApplyResources(this.LevelToolStripComboBox, "LevelToolStripComboBox");
            this.LevelToolStripComboBox.SelectedIndexChanged += new System.EventHandler(this.LevelToolStripComboBox_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // ShowSpriteToolStripButton
            // 
            this.ShowSpriteToolStripButton.Checked = true;
            this.ShowSpriteToolStripButton.CheckOnClick = true;
            this.ShowSpriteToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowSpriteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ShowSpriteToolStripButton.Image = global::SuperGorillaMaker2.Properties.Resources.ShowSpriteToolStrip;
            this.ShowSpriteToolStripButton.Name = "ShowSpriteToolStripButton";
            resources.ApplyResources(this.ShowSpriteToolStripButton, "ShowSpriteToolStripButton");
            this.ShowSpriteToolStripButton.CheckedChanged += new System.EventHandler(this.ViewStyleToolStripButton_CheckedChanged);
            // 
            // SimpleSpriteToolStripButton
            // 
            this.SimpleSpriteToolStripButton.CheckOnClick = true;
            this.SimpleSpriteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SimpleSpriteToolStripButton.Name = "SimpleSpriteToolStripButton";
            resources.ApplyResources(this.SimpleSpriteToolStripButton, "SimpleSpriteToolStripButton");
            this.SimpleSpriteToolStripButton.CheckedChanged += new System.EventHandler(this.ViewStyleToolStripButton_CheckedChanged);
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.MainPannel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.LevelView);
            // 
            // MainPannel
            // 
            this.MainPannel.Controls.Add(this.SpriteTabPage);
            this.MainPannel.Controls.Add(this.ISDTabPage);
            resources.ApplyResources(this.MainPannel, "MainPannel");
            this.MainPannel.Name = "MainPannel";
            this.MainPannel.SelectedIndex = 0;
            // 
            // SpriteTabPage
            // 
            this.SpriteTabPage.Controls.Add(this.SpriteList);
            this.SpriteTabPage.Controls.Add(this.SpriteXLabel);
            this.SpriteTabPage.Controls.Add(this.SpriteX);
            this.SpriteTabPage.Controls.Add(this.SpriteYLabel);
            this.SpriteTabPage.Controls.Add(this.SpriteY);
            resources.ApplyResources(this.SpriteTabPage, "SpriteTabPage");
            this.SpriteTabPage.Name = "SpriteTabPage";
            this.SpriteTabPage.UseVisualStyleBackColor = true;
            // 
            // SpriteList
            // 
            resources.ApplyResources(this.SpriteList, "SpriteList");
            this.SpriteList.FormattingEnabled = true;
            this.SpriteList.Name = "SpriteList";
            this.SpriteList.SelectedIndexChanged += new System.EventHandler(this.SpriteList_SelectedIndexChanged);
            // 
            // SpriteXLabel
            // 
            resources.ApplyResources(this.SpriteXLabel, "SpriteXLabel");
            this.SpriteXLabel.Name = "SpriteXLabel";
            // 
            // SpriteX
            // 
            resources.ApplyResources(this.SpriteX, "SpriteX");
            this.SpriteX.Name = "SpriteX";
            this.SpriteX.ReadOnly = true;
            // 
            // SpriteYLabel
            // 
            resources.ApplyResources(this.SpriteYLabel, "SpriteYLabel");
            this.SpriteYLabel.Name = "SpriteYLabel";
            // 
            // SpriteY
            // 
            resources.ApplyResources(this.SpriteY, "SpriteY");
            this.SpriteY.Name = "SpriteY";
            this.SpriteY.ReadOnly = true;
            // 
            // ISDTabPage
            // 
            this.ISDTabPage.Controls.Add(this.ISDGrid);
            resources.ApplyResources(this.ISDTabPage, "ISDTabPage");
            this.ISDTabPage.Name = "ISDTabPage";
            this.ISDTabPage.UseVisualStyleBackColor = true;
            // 
            // ISDGrid
            // 
            this.ISDGrid.AllowUserToAddRows = false;
            this.ISDGrid.AllowUserToDeleteRows = false;
            this.ISDGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ISDNameColumn,
            this.ISDValueColumn});
            resources.ApplyResources(this.ISDGrid, "ISDGrid");
            this.ISDGrid.Name = "ISDGrid";
            this.ISDGrid.RowHeadersVisible = false;
            this.ISDGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ISDGrid_CellEndEdit);
            // 
            // ISDNameColumn
            // 
            resources.ApplyResources(this.ISDNameColumn, "ISDNameColumn");
            this.ISDNameColumn.Name = "ISDNameColumn";
            this.ISDNameColumn.ReadOnly = true;
            // 
            // ISDValueColumn
            // 
            resources.ApplyResources(this.ISDValueColumn, "ISDValueColumn");
            this.ISDValueColumn.Name = "ISDValueColumn";
            // 
            // LevelView
            // 
            resources.ApplyResources(this.LevelView, "LevelView");
            this.LevelView.BackColor = System.Drawing.Color.DimGray;
            this.LevelView.Controls.Add(this.LevelPanel);
            this.LevelView.Name = "LevelView";
            // 
            // LevelPanel
            // 
            resources.ApplyResources(this.LevelPanel, "LevelPanel");
            this.LevelPanel.Name = "LevelPanel";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // SuperGorillaMaker2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "SuperGorillaMaker2";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.MainPannel.ResumeLayout(false);
            this.SpriteTabPage.ResumeLayout(false);
            this.SpriteTabPage.PerformLayout();
            this.ISDTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ISDGrid)).EndInit();
            this.LevelView.ResumeLayout(false);
            this.LevelView.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisAssemblerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SPC700ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SrcEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BananaPatternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GFXeditorToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton OpenToolStripButton;
        private System.Windows.Forms.ToolStripButton SaveToolStripButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel LevelToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox LevelToolStripComboBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton ShowSpriteToolStripButton;
        private System.Windows.Forms.ToolStripButton SimpleSpriteToolStripButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        internal System.Windows.Forms.TabControl MainPannel;
        private System.Windows.Forms.TabPage SpriteTabPage;
        internal System.Windows.Forms.ListBox SpriteList;
        private System.Windows.Forms.Label SpriteXLabel;
        internal System.Windows.Forms.TextBox SpriteX;
        private System.Windows.Forms.Label SpriteYLabel;
        internal System.Windows.Forms.TextBox SpriteY;
        private System.Windows.Forms.TabPage ISDTabPage;
        private System.Windows.Forms.DataGridView ISDGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISDNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISDValueColumn;
        private System.Windows.Forms.Panel LevelView;
        private System.Windows.Forms.Panel LevelPanel;
    }
}
