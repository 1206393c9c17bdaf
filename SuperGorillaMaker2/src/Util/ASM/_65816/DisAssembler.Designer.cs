using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    partial class DisAssembler
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;





        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで修正しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisAssembler));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Return = new System.Windows.Forms.Button();
            this.AsmAdrs = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.RegiSize = new System.Windows.Forms.ComboBox();
            this.sBank1 = new System.Windows.Forms.ComboBox();
            this.sBank2 = new System.Windows.Forms.ComboBox();
            this.DoDis = new System.Windows.Forms.Button();
            this.sAdrs = new System.Windows.Forms.ComboBox();
            this.linear = new System.Windows.Forms.RadioButton();
            this.lBank1 = new System.Windows.Forms.ComboBox();
            this.skip = new System.Windows.Forms.RadioButton();
            this.lBank2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lAdrs = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MainPannel = new System.Windows.Forms.TabControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.ClearList = new System.Windows.Forms.CheckBox();
            this.OC = new System.Windows.Forms.ComboBox();
            this.BranchFind = new System.Windows.Forms.Button();
            this.OCfind = new System.Windows.Forms.Button();
            this.OR3 = new System.Windows.Forms.TextBox();
            this.OR2 = new System.Windows.Forms.TextBox();
            this.OR1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.JML = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.JMP = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BVS = new System.Windows.Forms.CheckBox();
            this.BVC = new System.Windows.Forms.CheckBox();
            this.BCS = new System.Windows.Forms.CheckBox();
            this.BCC = new System.Windows.Forms.CheckBox();
            this.BMI = new System.Windows.Forms.CheckBox();
            this.BPL = new System.Windows.Forms.CheckBox();
            this.BNE = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.BEQ = new System.Windows.Forms.CheckBox();
            this.FindAdrs = new System.Windows.Forms.TextBox();
            this.BRL = new System.Windows.Forms.CheckBox();
            this.JSR = new System.Windows.Forms.CheckBox();
            this.BRA = new System.Windows.Forms.CheckBox();
            this.JSL = new System.Windows.Forms.CheckBox();
            this.SearchList = new System.Windows.Forms.ListBox();
            this.disSave = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.info = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.逆アセンブル = new System.Windows.Forms.ToolStripMenuItem();
            this.逆アセンブル開始 = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectedMap = new System.Windows.Forms.ToolStripMenuItem();
            this.FromSpecifyedAdrs = new System.Windows.Forms.ToolStripMenuItem();
            this.再逆アセンブル = new System.Windows.Forms.ToolStripMenuItem();
            this.FromCurAdrs = new System.Windows.Forms.ToolStripMenuItem();
            this.From1byteAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.From2byteAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.From3byteAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.ツールToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MnemTable = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportDis = new System.Windows.Forms.ToolStripMenuItem();
            this.Hint = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(this.splitContainer2, "splitContainer2");
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            resources.ApplyResources(this.splitContainer2.Panel1, "splitContainer2.Panel1");
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.Hint.SetToolTip(this.splitContainer2.Panel1, resources.GetString("splitContainer2.Panel1.ToolTip"));
            // 
            // splitContainer2.Panel2
            // 
            resources.ApplyResources(this.splitContainer2.Panel2, "splitContainer2.Panel2");
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.Hint.SetToolTip(this.splitContainer2.Panel2, resources.GetString("splitContainer2.Panel2.ToolTip"));
            this.Hint.SetToolTip(this.splitContainer2, resources.GetString("splitContainer2.ToolTip"));
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.Return);
            this.splitContainer1.Panel1.Controls.Add(this.AsmAdrs);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.RegiSize);
            this.splitContainer1.Panel1.Controls.Add(this.sBank1);
            this.splitContainer1.Panel1.Controls.Add(this.sBank2);
            this.splitContainer1.Panel1.Controls.Add(this.DoDis);
            this.splitContainer1.Panel1.Controls.Add(this.sAdrs);
            this.splitContainer1.Panel1.Controls.Add(this.linear);
            this.splitContainer1.Panel1.Controls.Add(this.lBank1);
            this.splitContainer1.Panel1.Controls.Add(this.skip);
            this.splitContainer1.Panel1.Controls.Add(this.lBank2);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.lAdrs);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.Hint.SetToolTip(this.splitContainer1.Panel1, resources.GetString("splitContainer1.Panel1.ToolTip"));
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.MainPannel);
            this.Hint.SetToolTip(this.splitContainer1.Panel2, resources.GetString("splitContainer1.Panel2.ToolTip"));
            this.Hint.SetToolTip(this.splitContainer1, resources.GetString("splitContainer1.ToolTip"));
            // 
            // Return
            // 
            resources.ApplyResources(this.Return, "Return");
            this.Return.Name = "Return";
            this.Hint.SetToolTip(this.Return, resources.GetString("Return.ToolTip"));
            this.Return.UseVisualStyleBackColor = true;
            this.Return.Click += new System.EventHandler(this.Return_Click);
            // 
            // AsmAdrs
            // 
            resources.ApplyResources(this.AsmAdrs, "AsmAdrs");
            this.AsmAdrs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AsmAdrs.Name = "AsmAdrs";
            this.Hint.SetToolTip(this.AsmAdrs, resources.GetString("AsmAdrs.ToolTip"));
            this.AsmAdrs.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.Hint.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.Hint.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // RegiSize
            // 
            resources.ApplyResources(this.RegiSize, "RegiSize");
            this.RegiSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RegiSize.FormattingEnabled = true;
            this.RegiSize.Items.AddRange(new object[] {
            resources.GetString("RegiSize.Items"),
            resources.GetString("RegiSize.Items1"),
            resources.GetString("RegiSize.Items2"),
            resources.GetString("RegiSize.Items3")});
            this.RegiSize.Name = "RegiSize";
            this.Hint.SetToolTip(this.RegiSize, resources.GetString("RegiSize.ToolTip"));
            this.RegiSize.SelectedIndexChanged += new System.EventHandler(this.RegiSize_SelectedIndexChanged);
            // 
            // sBank1
            // 
            resources.ApplyResources(this.sBank1, "sBank1");
            this.sBank1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sBank1.FormattingEnabled = true;
            this.sBank1.Items.AddRange(new object[] {
            resources.GetString("sBank1.Items"),
            resources.GetString("sBank1.Items1"),
            resources.GetString("sBank1.Items2"),
            resources.GetString("sBank1.Items3")});
            this.sBank1.Name = "sBank1";
            this.Hint.SetToolTip(this.sBank1, resources.GetString("sBank1.ToolTip"));
            // 
            // sBank2
            // 
            resources.ApplyResources(this.sBank2, "sBank2");
            this.sBank2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sBank2.FormattingEnabled = true;
            this.sBank2.Items.AddRange(new object[] {
            resources.GetString("sBank2.Items"),
            resources.GetString("sBank2.Items1"),
            resources.GetString("sBank2.Items2"),
            resources.GetString("sBank2.Items3"),
            resources.GetString("sBank2.Items4"),
            resources.GetString("sBank2.Items5"),
            resources.GetString("sBank2.Items6"),
            resources.GetString("sBank2.Items7"),
            resources.GetString("sBank2.Items8"),
            resources.GetString("sBank2.Items9"),
            resources.GetString("sBank2.Items10"),
            resources.GetString("sBank2.Items11"),
            resources.GetString("sBank2.Items12"),
            resources.GetString("sBank2.Items13"),
            resources.GetString("sBank2.Items14"),
            resources.GetString("sBank2.Items15")});
            this.sBank2.Name = "sBank2";
            this.Hint.SetToolTip(this.sBank2, resources.GetString("sBank2.ToolTip"));
            // 
            // DoDis
            // 
            resources.ApplyResources(this.DoDis, "DoDis");
            this.DoDis.Name = "DoDis";
            this.Hint.SetToolTip(this.DoDis, resources.GetString("DoDis.ToolTip"));
            this.DoDis.UseVisualStyleBackColor = true;
            this.DoDis.Click += new System.EventHandler(this.DoDis_Click);
            // 
            // sAdrs
            // 
            resources.ApplyResources(this.sAdrs, "sAdrs");
            this.sAdrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sAdrs.FormattingEnabled = true;
            this.sAdrs.Items.AddRange(new object[] {
            resources.GetString("sAdrs.Items")});
            this.sAdrs.Name = "sAdrs";
            this.Hint.SetToolTip(this.sAdrs, resources.GetString("sAdrs.ToolTip"));
            // 
            // linear
            // 
            resources.ApplyResources(this.linear, "linear");
            this.linear.Name = "linear";
            this.Hint.SetToolTip(this.linear, resources.GetString("linear.ToolTip"));
            this.linear.UseVisualStyleBackColor = true;
            // 
            // lBank1
            // 
            resources.ApplyResources(this.lBank1, "lBank1");
            this.lBank1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lBank1.FormattingEnabled = true;
            this.lBank1.Items.AddRange(new object[] {
            resources.GetString("lBank1.Items"),
            resources.GetString("lBank1.Items1"),
            resources.GetString("lBank1.Items2"),
            resources.GetString("lBank1.Items3"),
            resources.GetString("lBank1.Items4"),
            resources.GetString("lBank1.Items5")});
            this.lBank1.Name = "lBank1";
            this.Hint.SetToolTip(this.lBank1, resources.GetString("lBank1.ToolTip"));
            // 
            // skip
            // 
            resources.ApplyResources(this.skip, "skip");
            this.skip.Checked = true;
            this.skip.Name = "skip";
            this.skip.TabStop = true;
            this.Hint.SetToolTip(this.skip, resources.GetString("skip.ToolTip"));
            this.skip.UseVisualStyleBackColor = true;
            // 
            // lBank2
            // 
            resources.ApplyResources(this.lBank2, "lBank2");
            this.lBank2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lBank2.FormattingEnabled = true;
            this.lBank2.Items.AddRange(new object[] {
            resources.GetString("lBank2.Items"),
            resources.GetString("lBank2.Items1"),
            resources.GetString("lBank2.Items2"),
            resources.GetString("lBank2.Items3"),
            resources.GetString("lBank2.Items4"),
            resources.GetString("lBank2.Items5"),
            resources.GetString("lBank2.Items6"),
            resources.GetString("lBank2.Items7"),
            resources.GetString("lBank2.Items8"),
            resources.GetString("lBank2.Items9"),
            resources.GetString("lBank2.Items10"),
            resources.GetString("lBank2.Items11"),
            resources.GetString("lBank2.Items12"),
            resources.GetString("lBank2.Items13"),
            resources.GetString("lBank2.Items14"),
            resources.GetString("lBank2.Items15")});
            this.lBank2.Name = "lBank2";
            this.Hint.SetToolTip(this.lBank2, resources.GetString("lBank2.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.Hint.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // lAdrs
            // 
            resources.ApplyResources(this.lAdrs, "lAdrs");
            this.lAdrs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lAdrs.FormattingEnabled = true;
            this.lAdrs.Items.AddRange(new object[] {
            resources.GetString("lAdrs.Items"),
            resources.GetString("lAdrs.Items1")});
            this.lAdrs.Name = "lAdrs";
            this.Hint.SetToolTip(this.lAdrs, resources.GetString("lAdrs.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.Hint.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.Hint.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // MainPannel
            // 
            resources.ApplyResources(this.MainPannel, "MainPannel");
            this.MainPannel.Name = "MainPannel";
            this.MainPannel.SelectedIndex = 0;
            this.Hint.SetToolTip(this.MainPannel, resources.GetString("MainPannel.ToolTip"));
            // 
            // splitContainer3
            // 
            resources.ApplyResources(this.splitContainer3, "splitContainer3");
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            resources.ApplyResources(this.splitContainer3.Panel1, "splitContainer3.Panel1");
            this.splitContainer3.Panel1.Controls.Add(this.ClearList);
            this.splitContainer3.Panel1.Controls.Add(this.OC);
            this.splitContainer3.Panel1.Controls.Add(this.BranchFind);
            this.splitContainer3.Panel1.Controls.Add(this.OCfind);
            this.splitContainer3.Panel1.Controls.Add(this.OR3);
            this.splitContainer3.Panel1.Controls.Add(this.OR2);
            this.splitContainer3.Panel1.Controls.Add(this.OR1);
            this.splitContainer3.Panel1.Controls.Add(this.label6);
            this.splitContainer3.Panel1.Controls.Add(this.JML);
            this.splitContainer3.Panel1.Controls.Add(this.label7);
            this.splitContainer3.Panel1.Controls.Add(this.JMP);
            this.splitContainer3.Panel1.Controls.Add(this.label8);
            this.splitContainer3.Panel1.Controls.Add(this.BVS);
            this.splitContainer3.Panel1.Controls.Add(this.BVC);
            this.splitContainer3.Panel1.Controls.Add(this.BCS);
            this.splitContainer3.Panel1.Controls.Add(this.BCC);
            this.splitContainer3.Panel1.Controls.Add(this.BMI);
            this.splitContainer3.Panel1.Controls.Add(this.BPL);
            this.splitContainer3.Panel1.Controls.Add(this.BNE);
            this.splitContainer3.Panel1.Controls.Add(this.label11);
            this.splitContainer3.Panel1.Controls.Add(this.BEQ);
            this.splitContainer3.Panel1.Controls.Add(this.FindAdrs);
            this.splitContainer3.Panel1.Controls.Add(this.BRL);
            this.splitContainer3.Panel1.Controls.Add(this.JSR);
            this.splitContainer3.Panel1.Controls.Add(this.BRA);
            this.splitContainer3.Panel1.Controls.Add(this.JSL);
            this.Hint.SetToolTip(this.splitContainer3.Panel1, resources.GetString("splitContainer3.Panel1.ToolTip"));
            // 
            // splitContainer3.Panel2
            // 
            resources.ApplyResources(this.splitContainer3.Panel2, "splitContainer3.Panel2");
            this.splitContainer3.Panel2.Controls.Add(this.SearchList);
            this.Hint.SetToolTip(this.splitContainer3.Panel2, resources.GetString("splitContainer3.Panel2.ToolTip"));
            this.Hint.SetToolTip(this.splitContainer3, resources.GetString("splitContainer3.ToolTip"));
            // 
            // ClearList
            // 
            resources.ApplyResources(this.ClearList, "ClearList");
            this.ClearList.Name = "ClearList";
            this.Hint.SetToolTip(this.ClearList, resources.GetString("ClearList.ToolTip"));
            this.ClearList.UseVisualStyleBackColor = true;
            // 
            // OC
            // 
            resources.ApplyResources(this.OC, "OC");
            this.OC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OC.FormattingEnabled = true;
            this.OC.Items.AddRange(new object[] {
            resources.GetString("OC.Items"),
            resources.GetString("OC.Items1"),
            resources.GetString("OC.Items2"),
            resources.GetString("OC.Items3"),
            resources.GetString("OC.Items4"),
            resources.GetString("OC.Items5"),
            resources.GetString("OC.Items6"),
            resources.GetString("OC.Items7"),
            resources.GetString("OC.Items8"),
            resources.GetString("OC.Items9"),
            resources.GetString("OC.Items10"),
            resources.GetString("OC.Items11"),
            resources.GetString("OC.Items12"),
            resources.GetString("OC.Items13"),
            resources.GetString("OC.Items14"),
            resources.GetString("OC.Items15"),
            resources.GetString("OC.Items16"),
            resources.GetString("OC.Items17"),
            resources.GetString("OC.Items18"),
            resources.GetString("OC.Items19"),
            resources.GetString("OC.Items20"),
            resources.GetString("OC.Items21"),
            resources.GetString("OC.Items22"),
            resources.GetString("OC.Items23"),
            resources.GetString("OC.Items24"),
            resources.GetString("OC.Items25"),
            resources.GetString("OC.Items26"),
            resources.GetString("OC.Items27"),
            resources.GetString("OC.Items28"),
            resources.GetString("OC.Items29"),
            resources.GetString("OC.Items30"),
            resources.GetString("OC.Items31"),
            resources.GetString("OC.Items32"),
            resources.GetString("OC.Items33"),
            resources.GetString("OC.Items34"),
            resources.GetString("OC.Items35"),
            resources.GetString("OC.Items36"),
            resources.GetString("OC.Items37"),
            resources.GetString("OC.Items38"),
            resources.GetString("OC.Items39"),
            resources.GetString("OC.Items40"),
            resources.GetString("OC.Items41"),
            resources.GetString("OC.Items42"),
            resources.GetString("OC.Items43"),
            resources.GetString("OC.Items44"),
            resources.GetString("OC.Items45"),
            resources.GetString("OC.Items46"),
            resources.GetString("OC.Items47"),
            resources.GetString("OC.Items48"),
            resources.GetString("OC.Items49"),
            resources.GetString("OC.Items50"),
            resources.GetString("OC.Items51"),
            resources.GetString("OC.Items52"),
            resources.GetString("OC.Items53"),
            resources.GetString("OC.Items54"),
            resources.GetString("OC.Items55"),
            resources.GetString("OC.Items56"),
            resources.GetString("OC.Items57"),
            resources.GetString("OC.Items58"),
            resources.GetString("OC.Items59"),
            resources.GetString("OC.Items60"),
            resources.GetString("OC.Items61"),
            resources.GetString("OC.Items62"),
            resources.GetString("OC.Items63"),
            resources.GetString("OC.Items64"),
            resources.GetString("OC.Items65"),
            resources.GetString("OC.Items66"),
            resources.GetString("OC.Items67"),
            resources.GetString("OC.Items68"),
            resources.GetString("OC.Items69"),
            resources.GetString("OC.Items70"),
            resources.GetString("OC.Items71"),
            resources.GetString("OC.Items72"),
            resources.GetString("OC.Items73"),
            resources.GetString("OC.Items74"),
            resources.GetString("OC.Items75"),
            resources.GetString("OC.Items76"),
            resources.GetString("OC.Items77"),
            resources.GetString("OC.Items78"),
            resources.GetString("OC.Items79"),
            resources.GetString("OC.Items80"),
            resources.GetString("OC.Items81"),
            resources.GetString("OC.Items82"),
            resources.GetString("OC.Items83"),
            resources.GetString("OC.Items84"),
            resources.GetString("OC.Items85"),
            resources.GetString("OC.Items86"),
            resources.GetString("OC.Items87"),
            resources.GetString("OC.Items88"),
            resources.GetString("OC.Items89"),
            resources.GetString("OC.Items90"),
            resources.GetString("OC.Items91"),
            resources.GetString("OC.Items92"),
            resources.GetString("OC.Items93"),
            resources.GetString("OC.Items94"),
            resources.GetString("OC.Items95"),
            resources.GetString("OC.Items96"),
            resources.GetString("OC.Items97"),
            resources.GetString("OC.Items98"),
            resources.GetString("OC.Items99"),
            resources.GetString("OC.Items100"),
            resources.GetString("OC.Items101"),
            resources.GetString("OC.Items102"),
            resources.GetString("OC.Items103"),
            resources.GetString("OC.Items104"),
            resources.GetString("OC.Items105"),
            resources.GetString("OC.Items106"),
            resources.GetString("OC.Items107"),
            resources.GetString("OC.Items108"),
            resources.GetString("OC.Items109"),
            resources.GetString("OC.Items110"),
            resources.GetString("OC.Items111"),
            resources.GetString("OC.Items112"),
            resources.GetString("OC.Items113"),
            resources.GetString("OC.Items114"),
            resources.GetString("OC.Items115"),
            resources.GetString("OC.Items116"),
            resources.GetString("OC.Items117"),
            resources.GetString("OC.Items118"),
            resources.GetString("OC.Items119"),
            resources.GetString("OC.Items120"),
            resources.GetString("OC.Items121"),
            resources.GetString("OC.Items122"),
            resources.GetString("OC.Items123"),
            resources.GetString("OC.Items124"),
            resources.GetString("OC.Items125"),
            resources.GetString("OC.Items126"),
            resources.GetString("OC.Items127"),
            resources.GetString("OC.Items128"),
            resources.GetString("OC.Items129"),
            resources.GetString("OC.Items130"),
            resources.GetString("OC.Items131"),
            resources.GetString("OC.Items132"),
            resources.GetString("OC.Items133"),
            resources.GetString("OC.Items134"),
            resources.GetString("OC.Items135"),
            resources.GetString("OC.Items136"),
            resources.GetString("OC.Items137"),
            resources.GetString("OC.Items138"),
            resources.GetString("OC.Items139"),
            resources.GetString("OC.Items140"),
            resources.GetString("OC.Items141"),
            resources.GetString("OC.Items142"),
            resources.GetString("OC.Items143"),
            resources.GetString("OC.Items144"),
            resources.GetString("OC.Items145"),
            resources.GetString("OC.Items146"),
            resources.GetString("OC.Items147"),
            resources.GetString("OC.Items148"),
            resources.GetString("OC.Items149"),
            resources.GetString("OC.Items150"),
            resources.GetString("OC.Items151"),
            resources.GetString("OC.Items152"),
            resources.GetString("OC.Items153"),
            resources.GetString("OC.Items154"),
            resources.GetString("OC.Items155"),
            resources.GetString("OC.Items156"),
            resources.GetString("OC.Items157"),
            resources.GetString("OC.Items158"),
            resources.GetString("OC.Items159"),
            resources.GetString("OC.Items160"),
            resources.GetString("OC.Items161"),
            resources.GetString("OC.Items162"),
            resources.GetString("OC.Items163"),
            resources.GetString("OC.Items164"),
            resources.GetString("OC.Items165"),
            resources.GetString("OC.Items166"),
            resources.GetString("OC.Items167"),
            resources.GetString("OC.Items168"),
            resources.GetString("OC.Items169"),
            resources.GetString("OC.Items170"),
            resources.GetString("OC.Items171"),
            resources.GetString("OC.Items172"),
            resources.GetString("OC.Items173"),
            resources.GetString("OC.Items174"),
            resources.GetString("OC.Items175"),
            resources.GetString("OC.Items176"),
            resources.GetString("OC.Items177"),
            resources.GetString("OC.Items178"),
            resources.GetString("OC.Items179"),
            resources.GetString("OC.Items180"),
            resources.GetString("OC.Items181"),
            resources.GetString("OC.Items182"),
            resources.GetString("OC.Items183"),
            resources.GetString("OC.Items184"),
            resources.GetString("OC.Items185"),
            resources.GetString("OC.Items186"),
            resources.GetString("OC.Items187"),
            resources.GetString("OC.Items188"),
            resources.GetString("OC.Items189"),
            resources.GetString("OC.Items190"),
            resources.GetString("OC.Items191"),
            resources.GetString("OC.Items192"),
            resources.GetString("OC.Items193"),
            resources.GetString("OC.Items194"),
            resources.GetString("OC.Items195"),
            resources.GetString("OC.Items196"),
            resources.GetString("OC.Items197"),
            resources.GetString("OC.Items198"),
            resources.GetString("OC.Items199"),
            resources.GetString("OC.Items200"),
            resources.GetString("OC.Items201"),
            resources.GetString("OC.Items202"),
            resources.GetString("OC.Items203"),
            resources.GetString("OC.Items204"),
            resources.GetString("OC.Items205"),
            resources.GetString("OC.Items206"),
            resources.GetString("OC.Items207"),
            resources.GetString("OC.Items208"),
            resources.GetString("OC.Items209"),
            resources.GetString("OC.Items210"),
            resources.GetString("OC.Items211"),
            resources.GetString("OC.Items212"),
            resources.GetString("OC.Items213"),
            resources.GetString("OC.Items214"),
            resources.GetString("OC.Items215"),
            resources.GetString("OC.Items216"),
            resources.GetString("OC.Items217"),
            resources.GetString("OC.Items218"),
            resources.GetString("OC.Items219"),
            resources.GetString("OC.Items220"),
            resources.GetString("OC.Items221"),
            resources.GetString("OC.Items222"),
            resources.GetString("OC.Items223"),
            resources.GetString("OC.Items224"),
            resources.GetString("OC.Items225"),
            resources.GetString("OC.Items226"),
            resources.GetString("OC.Items227"),
            resources.GetString("OC.Items228"),
            resources.GetString("OC.Items229"),
            resources.GetString("OC.Items230"),
            resources.GetString("OC.Items231"),
            resources.GetString("OC.Items232"),
            resources.GetString("OC.Items233"),
            resources.GetString("OC.Items234"),
            resources.GetString("OC.Items235"),
            resources.GetString("OC.Items236"),
            resources.GetString("OC.Items237"),
            resources.GetString("OC.Items238"),
            resources.GetString("OC.Items239"),
            resources.GetString("OC.Items240"),
            resources.GetString("OC.Items241"),
            resources.GetString("OC.Items242"),
            resources.GetString("OC.Items243"),
            resources.GetString("OC.Items244"),
            resources.GetString("OC.Items245"),
            resources.GetString("OC.Items246"),
            resources.GetString("OC.Items247"),
            resources.GetString("OC.Items248"),
            resources.GetString("OC.Items249"),
            resources.GetString("OC.Items250"),
            resources.GetString("OC.Items251"),
            resources.GetString("OC.Items252"),
            resources.GetString("OC.Items253"),
            resources.GetString("OC.Items254"),
            resources.GetString("OC.Items255")});
            this.OC.Name = "OC";
            this.Hint.SetToolTip(this.OC, resources.GetString("OC.ToolTip"));
            this.OC.SelectedIndexChanged += new System.EventHandler(this.OC_SelectedIndexChanged);
            // 
            // BranchFind
            // 
            resources.ApplyResources(this.BranchFind, "BranchFind");
            this.BranchFind.Name = "BranchFind";
            this.Hint.SetToolTip(this.BranchFind, resources.GetString("BranchFind.ToolTip"));
            this.BranchFind.UseVisualStyleBackColor = true;
            this.BranchFind.Click += new System.EventHandler(this.BranchFind_Click);
            // 
            // OCfind
            // 
            resources.ApplyResources(this.OCfind, "OCfind");
            this.OCfind.Name = "OCfind";
            this.Hint.SetToolTip(this.OCfind, resources.GetString("OCfind.ToolTip"));
            this.OCfind.UseVisualStyleBackColor = true;
            this.OCfind.Click += new System.EventHandler(this.OCfind_Click);
            // 
            // OR3
            // 
            resources.ApplyResources(this.OR3, "OR3");
            this.OR3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OR3.Name = "OR3";
            this.Hint.SetToolTip(this.OR3, resources.GetString("OR3.ToolTip"));
            // 
            // OR2
            // 
            resources.ApplyResources(this.OR2, "OR2");
            this.OR2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OR2.Name = "OR2";
            this.Hint.SetToolTip(this.OR2, resources.GetString("OR2.ToolTip"));
            // 
            // OR1
            // 
            resources.ApplyResources(this.OR1, "OR1");
            this.OR1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OR1.Name = "OR1";
            this.Hint.SetToolTip(this.OR1, resources.GetString("OR1.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.Hint.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // JML
            // 
            resources.ApplyResources(this.JML, "JML");
            this.JML.Name = "JML";
            this.Hint.SetToolTip(this.JML, resources.GetString("JML.ToolTip"));
            this.JML.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.Hint.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // JMP
            // 
            resources.ApplyResources(this.JMP, "JMP");
            this.JMP.Name = "JMP";
            this.Hint.SetToolTip(this.JMP, resources.GetString("JMP.ToolTip"));
            this.JMP.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.Hint.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // BVS
            // 
            resources.ApplyResources(this.BVS, "BVS");
            this.BVS.Name = "BVS";
            this.Hint.SetToolTip(this.BVS, resources.GetString("BVS.ToolTip"));
            this.BVS.UseVisualStyleBackColor = true;
            // 
            // BVC
            // 
            resources.ApplyResources(this.BVC, "BVC");
            this.BVC.Name = "BVC";
            this.Hint.SetToolTip(this.BVC, resources.GetString("BVC.ToolTip"));
            this.BVC.UseVisualStyleBackColor = true;
            // 
            // BCS
            // 
            resources.ApplyResources(this.BCS, "BCS");
            this.BCS.Name = "BCS";
            this.Hint.SetToolTip(this.BCS, resources.GetString("BCS.ToolTip"));
            this.BCS.UseVisualStyleBackColor = true;
            // 
            // BCC
            // 
            resources.ApplyResources(this.BCC, "BCC");
            this.BCC.Name = "BCC";
            this.Hint.SetToolTip(this.BCC, resources.GetString("BCC.ToolTip"));
            this.BCC.UseVisualStyleBackColor = true;
            // 
            // BMI
            // 
            resources.ApplyResources(this.BMI, "BMI");
            this.BMI.Name = "BMI";
            this.Hint.SetToolTip(this.BMI, resources.GetString("BMI.ToolTip"));
            this.BMI.UseVisualStyleBackColor = true;
            // 
            // BPL
            // 
            resources.ApplyResources(this.BPL, "BPL");
            this.BPL.Name = "BPL";
            this.Hint.SetToolTip(this.BPL, resources.GetString("BPL.ToolTip"));
            this.BPL.UseVisualStyleBackColor = true;
            // 
            // BNE
            // 
            resources.ApplyResources(this.BNE, "BNE");
            this.BNE.Name = "BNE";
            this.Hint.SetToolTip(this.BNE, resources.GetString("BNE.ToolTip"));
            this.BNE.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.Hint.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // BEQ
            // 
            resources.ApplyResources(this.BEQ, "BEQ");
            this.BEQ.Name = "BEQ";
            this.Hint.SetToolTip(this.BEQ, resources.GetString("BEQ.ToolTip"));
            this.BEQ.UseVisualStyleBackColor = true;
            // 
            // FindAdrs
            // 
            resources.ApplyResources(this.FindAdrs, "FindAdrs");
            this.FindAdrs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.FindAdrs.Name = "FindAdrs";
            this.Hint.SetToolTip(this.FindAdrs, resources.GetString("FindAdrs.ToolTip"));
            // 
            // BRL
            // 
            resources.ApplyResources(this.BRL, "BRL");
            this.BRL.Name = "BRL";
            this.Hint.SetToolTip(this.BRL, resources.GetString("BRL.ToolTip"));
            this.BRL.UseVisualStyleBackColor = true;
            // 
            // JSR
            // 
            resources.ApplyResources(this.JSR, "JSR");
            this.JSR.Name = "JSR";
            this.Hint.SetToolTip(this.JSR, resources.GetString("JSR.ToolTip"));
            this.JSR.UseVisualStyleBackColor = true;
            // 
            // BRA
            // 
            resources.ApplyResources(this.BRA, "BRA");
            this.BRA.Name = "BRA";
            this.Hint.SetToolTip(this.BRA, resources.GetString("BRA.ToolTip"));
            this.BRA.UseVisualStyleBackColor = true;
            // 
            // JSL
            // 
            resources.ApplyResources(this.JSL, "JSL");
            this.JSL.Name = "JSL";
            this.Hint.SetToolTip(this.JSL, resources.GetString("JSL.ToolTip"));
            this.JSL.UseVisualStyleBackColor = true;
            // 
            // SearchList
            // 
            resources.ApplyResources(this.SearchList, "SearchList");
            this.SearchList.FormattingEnabled = true;
            this.SearchList.Name = "SearchList";
            this.Hint.SetToolTip(this.SearchList, resources.GetString("SearchList.ToolTip"));
            // 
            // disSave
            // 
            resources.ApplyResources(this.disSave, "disSave");
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.info});
            this.statusStrip1.Name = "statusStrip1";
            this.Hint.SetToolTip(this.statusStrip1, resources.GetString("statusStrip1.ToolTip"));
            // 
            // info
            // 
            resources.ApplyResources(this.info, "info");
            this.info.Name = "info";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.逆アセンブル,
            this.ツールToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.Hint.SetToolTip(this.menuStrip1, resources.GetString("menuStrip1.ToolTip"));
            // 
            // 逆アセンブル
            // 
            resources.ApplyResources(this.逆アセンブル, "逆アセンブル");
            this.逆アセンブル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.逆アセンブル開始,
            this.再逆アセンブル});
            this.逆アセンブル.Name = "逆アセンブル";
            // 
            // 逆アセンブル開始
            // 
            resources.ApplyResources(this.逆アセンブル開始, "逆アセンブル開始");
            this.逆アセンブル開始.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectedMap,
            this.FromSpecifyedAdrs});
            this.逆アセンブル開始.Name = "逆アセンブル開始";
            // 
            // SelectedMap
            // 
            resources.ApplyResources(this.SelectedMap, "SelectedMap");
            this.SelectedMap.Name = "SelectedMap";
            this.SelectedMap.Click += new System.EventHandler(this.DoDis_Click);
            // 
            // FromSpecifyedAdrs
            // 
            resources.ApplyResources(this.FromSpecifyedAdrs, "FromSpecifyedAdrs");
            this.FromSpecifyedAdrs.Name = "FromSpecifyedAdrs";
            this.FromSpecifyedAdrs.Click += new System.EventHandler(this.FromSpecifyedAdrs_Click);
            // 
            // 再逆アセンブル
            // 
            resources.ApplyResources(this.再逆アセンブル, "再逆アセンブル");
            this.再逆アセンブル.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FromCurAdrs,
            this.From1byteAfter,
            this.From2byteAfter,
            this.From3byteAfter});
            this.再逆アセンブル.Name = "再逆アセンブル";
            // 
            // FromCurAdrs
            // 
            resources.ApplyResources(this.FromCurAdrs, "FromCurAdrs");
            this.FromCurAdrs.Name = "FromCurAdrs";
            this.FromCurAdrs.Click += new System.EventHandler(this.FromCurAdrs_Click);
            // 
            // From1byteAfter
            // 
            resources.ApplyResources(this.From1byteAfter, "From1byteAfter");
            this.From1byteAfter.Name = "From1byteAfter";
            this.From1byteAfter.Click += new System.EventHandler(this.From1byteAfter_Click);
            // 
            // From2byteAfter
            // 
            resources.ApplyResources(this.From2byteAfter, "From2byteAfter");
            this.From2byteAfter.Name = "From2byteAfter";
            this.From2byteAfter.Click += new System.EventHandler(this.From2byteAfter_Click);
            // 
            // From3byteAfter
            // 
            resources.ApplyResources(this.From3byteAfter, "From3byteAfter");
            this.From3byteAfter.Name = "From3byteAfter";
            this.From3byteAfter.Click += new System.EventHandler(this.From3byteAfter_Click);
            // 
            // ツールToolStripMenuItem
            // 
            resources.ApplyResources(this.ツールToolStripMenuItem, "ツールToolStripMenuItem");
            this.ツールToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnemTable,
            this.ExportDis});
            this.ツールToolStripMenuItem.Name = "ツールToolStripMenuItem";
            // 
            // MnemTable
            // 
            resources.ApplyResources(this.MnemTable, "MnemTable");
            this.MnemTable.Name = "MnemTable";
            this.MnemTable.Click += new System.EventHandler(this.MnemTable_Click);
            // 
            // ExportDis
            // 
            resources.ApplyResources(this.ExportDis, "ExportDis");
            this.ExportDis.Name = "ExportDis";
            this.ExportDis.Click += new System.EventHandler(this.ExportDis_Click);
            // 
            // DisAssembler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "DisAssembler";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Hint.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox SearchList;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox AsmAdrs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox RegiSize;
        private System.Windows.Forms.ComboBox sBank1;
        private System.Windows.Forms.ComboBox sBank2;
        private System.Windows.Forms.Button DoDis;
        private System.Windows.Forms.ComboBox sAdrs;
        private System.Windows.Forms.RadioButton linear;
        private System.Windows.Forms.ComboBox lBank1;
        private System.Windows.Forms.RadioButton skip;
        private System.Windows.Forms.ComboBox lBank2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox lAdrs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ComboBox OC;
        private System.Windows.Forms.Button BranchFind;
        private System.Windows.Forms.Button OCfind;
        private System.Windows.Forms.TextBox OR3;
        private System.Windows.Forms.TextBox OR2;
        private System.Windows.Forms.TextBox OR1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox JML;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox JMP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox BVS;
        private System.Windows.Forms.CheckBox BVC;
        private System.Windows.Forms.CheckBox BCS;
        private System.Windows.Forms.CheckBox BCC;
        private System.Windows.Forms.CheckBox BMI;
        private System.Windows.Forms.CheckBox BPL;
        private System.Windows.Forms.CheckBox BNE;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox BEQ;
        private System.Windows.Forms.TextBox FindAdrs;
        private System.Windows.Forms.CheckBox BRL;
        private System.Windows.Forms.CheckBox JSR;
        private System.Windows.Forms.CheckBox BRA;
        private System.Windows.Forms.CheckBox JSL;
        private System.Windows.Forms.SaveFileDialog disSave;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel info;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 逆アセンブル;
        private System.Windows.Forms.ToolStripMenuItem 逆アセンブル開始;
        private System.Windows.Forms.ToolStripMenuItem SelectedMap;
        private System.Windows.Forms.ToolStripMenuItem FromSpecifyedAdrs;
        private System.Windows.Forms.ToolStripMenuItem 再逆アセンブル;
        private System.Windows.Forms.ToolStripMenuItem FromCurAdrs;
        private System.Windows.Forms.ToolStripMenuItem From1byteAfter;
        private System.Windows.Forms.ToolStripMenuItem From2byteAfter;
        private System.Windows.Forms.ToolStripMenuItem From3byteAfter;
        private System.Windows.Forms.ToolStripMenuItem ツールToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MnemTable;
        private System.Windows.Forms.ToolStripMenuItem ExportDis;
        private System.Windows.Forms.ToolTip Hint;
        private System.Windows.Forms.TabControl MainPannel;
        private System.Windows.Forms.CheckBox ClearList;
        private System.Windows.Forms.Button Return;






    }
}
