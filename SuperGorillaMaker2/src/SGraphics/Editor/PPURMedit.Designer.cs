namespace SuperGorillaMaker2.SGraphics.Editor
{
    partial class PPURMedit
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PPURMedit));
            this.label1 = new System.Windows.Forms.Label();
            this.ModeBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.MapBox1 = new System.Windows.Forms.TextBox();
            this.CharsBox1 = new System.Windows.Forms.TextBox();
            this.SizeSel1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MapBox2 = new System.Windows.Forms.TextBox();
            this.CharsBox2 = new System.Windows.Forms.TextBox();
            this.SizeSel2 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.MapBox3 = new System.Windows.Forms.TextBox();
            this.CharsBox3 = new System.Windows.Forms.TextBox();
            this.SizeSel3 = new System.Windows.Forms.ComboBox();
            this.WriteButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ModeBox
            // 
            resources.ApplyResources(this.ModeBox, "ModeBox");
            this.ModeBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ModeBox.Name = "ModeBox";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // MapBox1
            // 
            resources.ApplyResources(this.MapBox1, "MapBox1");
            this.MapBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MapBox1.Name = "MapBox1";
            // 
            // CharsBox1
            // 
            resources.ApplyResources(this.CharsBox1, "CharsBox1");
            this.CharsBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CharsBox1.Name = "CharsBox1";
            // 
            // SizeSel1
            // 
            resources.ApplyResources(this.SizeSel1, "SizeSel1");
            this.SizeSel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeSel1.FormattingEnabled = true;
            this.SizeSel1.Items.AddRange(new object[] {
            resources.GetString("SizeSel1.Items"),
            resources.GetString("SizeSel1.Items1"),
            resources.GetString("SizeSel1.Items2"),
            resources.GetString("SizeSel1.Items3")});
            this.SizeSel1.Name = "SizeSel1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // MapBox2
            // 
            resources.ApplyResources(this.MapBox2, "MapBox2");
            this.MapBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MapBox2.Name = "MapBox2";
            // 
            // CharsBox2
            // 
            resources.ApplyResources(this.CharsBox2, "CharsBox2");
            this.CharsBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CharsBox2.Name = "CharsBox2";
            // 
            // SizeSel2
            // 
            resources.ApplyResources(this.SizeSel2, "SizeSel2");
            this.SizeSel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeSel2.FormattingEnabled = true;
            this.SizeSel2.Items.AddRange(new object[] {
            resources.GetString("SizeSel2.Items"),
            resources.GetString("SizeSel2.Items1"),
            resources.GetString("SizeSel2.Items2"),
            resources.GetString("SizeSel2.Items3")});
            this.SizeSel2.Name = "SizeSel2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // MapBox3
            // 
            resources.ApplyResources(this.MapBox3, "MapBox3");
            this.MapBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MapBox3.Name = "MapBox3";
            // 
            // CharsBox3
            // 
            resources.ApplyResources(this.CharsBox3, "CharsBox3");
            this.CharsBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CharsBox3.Name = "CharsBox3";
            // 
            // SizeSel3
            // 
            resources.ApplyResources(this.SizeSel3, "SizeSel3");
            this.SizeSel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SizeSel3.FormattingEnabled = true;
            this.SizeSel3.Items.AddRange(new object[] {
            resources.GetString("SizeSel3.Items"),
            resources.GetString("SizeSel3.Items1"),
            resources.GetString("SizeSel3.Items2"),
            resources.GetString("SizeSel3.Items3")});
            this.SizeSel3.Name = "SizeSel3";
            // 
            // WriteButton
            // 
            resources.ApplyResources(this.WriteButton, "WriteButton");
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // PPURMedit
            // 
            this.AcceptButton = this.WriteButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ModeBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MapBox1);
            this.Controls.Add(this.CharsBox1);
            this.Controls.Add(this.SizeSel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MapBox2);
            this.Controls.Add(this.CharsBox2);
            this.Controls.Add(this.SizeSel2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.MapBox3);
            this.Controls.Add(this.CharsBox3);
            this.Controls.Add(this.SizeSel3);
            this.Controls.Add(this.WriteButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PPURMedit";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox ModeBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox MapBox1;
        public System.Windows.Forms.TextBox CharsBox1;
        public System.Windows.Forms.ComboBox SizeSel1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox MapBox2;
        public System.Windows.Forms.TextBox CharsBox2;
        public System.Windows.Forms.ComboBox SizeSel2;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox MapBox3;
        public System.Windows.Forms.TextBox CharsBox3;
        public System.Windows.Forms.ComboBox SizeSel3;
        public System.Windows.Forms.Button WriteButton;
    }
}
