using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Text;
using System.Windows.Forms;
using SuperGorillaMaker2.Properties;

namespace SuperGorillaMaker2.SGraphics.Editor;

public partial class GFXeditor : Form
{
    /// <summary>
    /// Menu items reuse the button click handlers; color spinners show hex and stop at 31.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GFXeditor));
        MainTabControll = new TabControl();
        Pal16Edit = new TabPage();
        groupBox3 = new GroupBox();
        SpImgZoomSelA = new ComboBox();
        PrevSpImgA = new Button();
        NextSpImgA = new Button();
        SpImgLoadA = new Button();
        label7 = new Label();
        SpImgNoBoxA = new TextBox();
        label8 = new Label();
        panel1 = new Panel();
        SpImgPreviewA = new PictureBox();
        groupBox2 = new GroupBox();
        label9 = new Label();
        SpPalColPreview = new PictureBox();
        SpPalB = new NumericUpDown();
        label6 = new Label();
        SpPalG = new NumericUpDown();
        label5 = new Label();
        SpPalR = new NumericUpDown();
        label4 = new Label();
        SpPalSNES = new TextBox();
        label3 = new Label();
        SpPalPreviewA = new PictureBox();
        SpPalColApply = new Button();
        groupBox1 = new GroupBox();
        PrevSpPalA = new Button();
        SpPalLoadA = new Button();
        SpPalWriteA = new Button();
        NextSpPalA = new Button();
        SpPalAdrsBoxA = new TextBox();
        label2 = new Label();
        SpPalNoBoxA = new TextBox();
        label1 = new Label();
        Pal128Edit = new TabPage();
        groupBox4 = new GroupBox();
        FGPalSelA = new ComboBox();
        label18 = new Label();
        ShowAs2bppA = new CheckBox();
        FGZoomSelA = new ComboBox();
        PrevTilesetA = new Button();
        NextTilesetA = new Button();
        TilesetLoadA = new Button();
        label10 = new Label();
        TilesetNoBoxA = new TextBox();
        label11 = new Label();
        panel2 = new Panel();
        TilesetImgPreviewA = new PictureBox();
        groupBox5 = new GroupBox();
        label12 = new Label();
        FGPalColPreview = new PictureBox();
        FGPalB = new NumericUpDown();
        label13 = new Label();
        FGPalG = new NumericUpDown();
        label14 = new Label();
        FGPalR = new NumericUpDown();
        label15 = new Label();
        FGPalSNES = new TextBox();
        label16 = new Label();
        FGPalPreviewA = new PictureBox();
        FGPalColApply = new Button();
        groupBox6 = new GroupBox();
        FGPalLoadA = new Button();
        FGPalWriteA = new Button();
        FGPalAdrsBoxA = new TextBox();
        label17 = new Label();
        SpGFXEdit = new TabPage();
        tabControl2 = new TabControl();
        hdrpage = new TabPage();
        SpImgHdrApply = new Button();
        SpImgSize = new TextBox();
        label31 = new Label();
        SpImgHdr7 = new TextBox();
        label29 = new Label();
        SpImgHdr6 = new TextBox();
        label30 = new Label();
        SpImgHdr5 = new TextBox();
        label27 = new Label();
        SpImgHdr4 = new TextBox();
        label28 = new Label();
        SpImgHdr3 = new TextBox();
        label25 = new Label();
        SpImgHdr2 = new TextBox();
        label26 = new Label();
        SpImgHdr1 = new TextBox();
        label23 = new Label();
        label24 = new Label();
        SpImgHdr0 = new TextBox();
        tilepage = new TabPage();
        SpTileCfgApply = new Button();
        groupBox8 = new GroupBox();
        SpTileAdrsBox0 = new TextBox();
        label36 = new Label();
        SpTileAdrsBox3 = new TextBox();
        label35 = new Label();
        label33 = new Label();
        SpTileAdrsBox1 = new TextBox();
        SpTileAdrsBox2 = new TextBox();
        label34 = new Label();
        SpImgTileList = new ListBox();
        SpTileYBox = new TextBox();
        label37 = new Label();
        SpTileXBox = new TextBox();
        label38 = new Label();
        label39 = new Label();
        SpTileTypeBox = new TextBox();
        Hboxpage = new TabPage();
        SpHBoxApply = new Button();
        SpHBoxAdrs = new TextBox();
        label43 = new Label();
        SpHBoxX = new TextBox();
        label32 = new Label();
        SpHBoxH = new TextBox();
        label40 = new Label();
        label41 = new Label();
        SpHBoxY = new TextBox();
        SpHBoxW = new TextBox();
        label42 = new Label();
        SpTileEdit = new TabControl();
        SpPreviewPage = new TabPage();
        SpPalEditB = new Button();
        ShowSpHbox = new CheckBox();
        SpImgZoomSelB = new ComboBox();
        PrevSpPalB = new Button();
        NextSpPalB = new Button();
        SpPalLoadB = new Button();
        label21 = new Label();
        SpPalNoBoxB = new TextBox();
        label22 = new Label();
        panel3 = new Panel();
        SpImgPreviewB = new PictureBox();
        SpTileEditPage = new TabPage();
        ShowGridA = new CheckBox();
        SpTileWrite = new Button();
        label44 = new Label();
        SelectedColor1 = new PictureBox();
        FillButton1 = new CheckBox();
        SelectButton1 = new CheckBox();
        PencilButton1 = new CheckBox();
        LineButton1 = new CheckBox();
        RectangleButton1 = new CheckBox();
        FillRectangleButton1 = new CheckBox();
        CircleButton1 = new CheckBox();
        FillCircleButton1 = new CheckBox();
        SpTileEditBox = new PictureBox();
        SpPalPreviewB = new PictureBox();
        groupBox7 = new GroupBox();
        PrevSpImgB = new Button();
        SpImgLoadB = new Button();
        SpImgWriteB = new Button();
        NextSpImgB = new Button();
        SpImgAdrsBoxB = new TextBox();
        label19 = new Label();
        SpImgNoBoxB = new TextBox();
        label20 = new Label();
        TilesetGFXEdit = new TabPage();
        groupBox11 = new GroupBox();
        FGぱｌEditButton = new Button();
        FGPalLoadB = new Button();
        FGPalAdrsBoxB = new TextBox();
        label49 = new Label();
        LoadAs2bppBox = new CheckBox();
        label48 = new Label();
        TileListBox = new ListBox();
        ShowGridB = new CheckBox();
        WriteTilesetTile = new Button();
        label47 = new Label();
        SelectedColorBoxB = new PictureBox();
        FillButton2 = new CheckBox();
        PencilButton2 = new CheckBox();
        LineButton2 = new CheckBox();
        RectangleButton2 = new CheckBox();
        FillRectangleButton2 = new CheckBox();
        CircleButton2 = new CheckBox();
        FillCircleButton2 = new CheckBox();
        TilesetTileEditBox = new PictureBox();
        FGPalPreviewB = new PictureBox();
        groupBox10 = new GroupBox();
        DataDel = new Button();
        DataAdd = new Button();
        IsComplesedBox = new CheckBox();
        DataApply = new Button();
        TilesetDataList = new ListBox();
        DataSizeBox = new TextBox();
        label51 = new Label();
        VRAMEntryBox = new TextBox();
        label52 = new Label();
        label53 = new Label();
        DataAdrsBox = new TextBox();
        groupBox9 = new GroupBox();
        PrevTilesetB = new Button();
        TilesetLoadB = new Button();
        TilesetWriteB = new Button();
        NextTilesetB = new Button();
        TilesetAdrsBoxB = new TextBox();
        label45 = new Label();
        TilesetNoBoxB = new TextBox();
        label46 = new Label();
        BackgroundEdit = new TabPage();
        BGInfo = new TextBox();
        groupBox15 = new GroupBox();
        panel5 = new Panel();
        BGImagePreview = new PictureBox();
        groupBox14 = new GroupBox();
        SetPriority = new CheckBox();
        panel4 = new Panel();
        BGTilechipBox = new PictureBox();
        Vflip = new CheckBox();
        Hflip = new CheckBox();
        PaletSel = new ComboBox();
        label58 = new Label();
        groupBox13 = new GroupBox();
        BGselect = new ComboBox();
        label56 = new Label();
        PPURMselect = new ComboBox();
        label50 = new Label();
        groupBox12 = new GroupBox();
        FGPalAdrsBoxC = new TextBox();
        PrevTilemap = new Button();
        label55 = new Label();
        TileMapLoad = new Button();
        TilemapWrite = new Button();
        NextTilemap = new Button();
        TilesetNoBoxC = new TextBox();
        label54 = new Label();
        menuStrip1 = new MenuStrip();
        SpPalEditMenu = new ToolStripMenuItem();
        SpPalEditPrevSpPal = new ToolStripMenuItem();
        SpPalEditNextSpPal = new ToolStripMenuItem();
        SpPalEditPrevSpImg = new ToolStripMenuItem();
        SpPalEditNextSpImg = new ToolStripMenuItem();
        SpImgEditMenu = new ToolStripMenuItem();
        SpImgEditPrevSpImg = new ToolStripMenuItem();
        SpImgEditNextSpImg = new ToolStripMenuItem();
        SpImgEditPrevSpPal = new ToolStripMenuItem();
        SpImgEditNextSpPal = new ToolStripMenuItem();
        地形パレット編集ToolStripMenuItem = new ToolStripMenuItem();
        前のタイルセットToolStripMenuItem = new ToolStripMenuItem();
        次のタイルセットToolStripMenuItem = new ToolStripMenuItem();
        OtherSettings = new ToolStripMenuItem();
        PPURMedit = new ToolStripMenuItem();
        toolTip1 = new ToolTip(components);
        MainTabControll.SuspendLayout();
        Pal16Edit.SuspendLayout();
        groupBox3.SuspendLayout();
        panel1.SuspendLayout();
        ((ISupportInitialize)SpImgPreviewA).BeginInit();
        groupBox2.SuspendLayout();
        ((ISupportInitialize)SpPalColPreview).BeginInit();
        ((ISupportInitialize)SpPalB).BeginInit();
        ((ISupportInitialize)SpPalG).BeginInit();
        ((ISupportInitialize)SpPalR).BeginInit();
        ((ISupportInitialize)SpPalPreviewA).BeginInit();
        groupBox1.SuspendLayout();
        Pal128Edit.SuspendLayout();
        groupBox4.SuspendLayout();
        panel2.SuspendLayout();
        ((ISupportInitialize)TilesetImgPreviewA).BeginInit();
        groupBox5.SuspendLayout();
        ((ISupportInitialize)FGPalColPreview).BeginInit();
        ((ISupportInitialize)FGPalB).BeginInit();
        ((ISupportInitialize)FGPalG).BeginInit();
        ((ISupportInitialize)FGPalR).BeginInit();
        ((ISupportInitialize)FGPalPreviewA).BeginInit();
        groupBox6.SuspendLayout();
        SpGFXEdit.SuspendLayout();
        tabControl2.SuspendLayout();
        hdrpage.SuspendLayout();
        tilepage.SuspendLayout();
        groupBox8.SuspendLayout();
        Hboxpage.SuspendLayout();
        SpTileEdit.SuspendLayout();
        SpPreviewPage.SuspendLayout();
        panel3.SuspendLayout();
        ((ISupportInitialize)SpImgPreviewB).BeginInit();
        SpTileEditPage.SuspendLayout();
        ((ISupportInitialize)SelectedColor1).BeginInit();
        ((ISupportInitialize)SpTileEditBox).BeginInit();
        ((ISupportInitialize)SpPalPreviewB).BeginInit();
        groupBox7.SuspendLayout();
        TilesetGFXEdit.SuspendLayout();
        groupBox11.SuspendLayout();
        ((ISupportInitialize)SelectedColorBoxB).BeginInit();
        ((ISupportInitialize)TilesetTileEditBox).BeginInit();
        ((ISupportInitialize)FGPalPreviewB).BeginInit();
        groupBox10.SuspendLayout();
        groupBox9.SuspendLayout();
        BackgroundEdit.SuspendLayout();
        groupBox15.SuspendLayout();
        panel5.SuspendLayout();
        ((ISupportInitialize)BGImagePreview).BeginInit();
        groupBox14.SuspendLayout();
        panel4.SuspendLayout();
        ((ISupportInitialize)BGTilechipBox).BeginInit();
        groupBox13.SuspendLayout();
        groupBox12.SuspendLayout();
        menuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // MainTabControll
        // 
        resources.ApplyResources(MainTabControll, "MainTabControll");
        MainTabControll.Controls.Add(Pal16Edit);
        MainTabControll.Controls.Add(Pal128Edit);
        MainTabControll.Controls.Add(SpGFXEdit);
        MainTabControll.Controls.Add(TilesetGFXEdit);
        MainTabControll.Controls.Add(BackgroundEdit);
        MainTabControll.Name = "MainTabControll";
        MainTabControll.SelectedIndex = 0;
        toolTip1.SetToolTip(MainTabControll, resources.GetString("MainTabControll.ToolTip"));
        MainTabControll.SelectedIndexChanged += new System.EventHandler(MainTabControll_SelectedIndexChanged);
        // 
        // Pal16Edit
        // 
        resources.ApplyResources(Pal16Edit, "Pal16Edit");
        Pal16Edit.Controls.Add(groupBox3);
        Pal16Edit.Controls.Add(groupBox2);
        Pal16Edit.Controls.Add(groupBox1);
        Pal16Edit.Name = "Pal16Edit";
        toolTip1.SetToolTip(Pal16Edit, resources.GetString("Pal16Edit.ToolTip"));
        Pal16Edit.UseVisualStyleBackColor = true;
        // 
        // groupBox3
        // 
        resources.ApplyResources(groupBox3, "groupBox3");
        groupBox3.Controls.Add(SpImgZoomSelA);
        groupBox3.Controls.Add(PrevSpImgA);
        groupBox3.Controls.Add(NextSpImgA);
        groupBox3.Controls.Add(SpImgLoadA);
        groupBox3.Controls.Add(label7);
        groupBox3.Controls.Add(SpImgNoBoxA);
        groupBox3.Controls.Add(label8);
        groupBox3.Controls.Add(panel1);
        groupBox3.Name = "groupBox3";
        groupBox3.TabStop = false;
        toolTip1.SetToolTip(groupBox3, resources.GetString("groupBox3.ToolTip"));
        // 
        // SpImgZoomSelA
        // 
        resources.ApplyResources(SpImgZoomSelA, "SpImgZoomSelA");
        SpImgZoomSelA.DropDownStyle = ComboBoxStyle.DropDownList;
        SpImgZoomSelA.FormattingEnabled = true;
        SpImgZoomSelA.Items.AddRange(new object[] {
            resources.GetString("SpImgZoomSelA.Items"),
            resources.GetString("SpImgZoomSelA.Items1"),
            resources.GetString("SpImgZoomSelA.Items2")});
        SpImgZoomSelA.Name = "SpImgZoomSelA";
        toolTip1.SetToolTip(SpImgZoomSelA, resources.GetString("SpImgZoomSelA.ToolTip"));
        // 
        // PrevSpImgA
        // 
        resources.ApplyResources(PrevSpImgA, "PrevSpImgA");
        PrevSpImgA.Name = "PrevSpImgA";
        toolTip1.SetToolTip(PrevSpImgA, resources.GetString("PrevSpImgA.ToolTip"));
        PrevSpImgA.UseVisualStyleBackColor = true;
        PrevSpImgA.Click += new System.EventHandler(PrevSpImgA_Click);
        // 
        // NextSpImgA
        // 
        resources.ApplyResources(NextSpImgA, "NextSpImgA");
        NextSpImgA.Name = "NextSpImgA";
        toolTip1.SetToolTip(NextSpImgA, resources.GetString("NextSpImgA.ToolTip"));
        NextSpImgA.UseVisualStyleBackColor = true;
        NextSpImgA.Click += new System.EventHandler(NextSpImgA_Click);
        // 
        // SpImgLoadA
        // 
        resources.ApplyResources(SpImgLoadA, "SpImgLoadA");
        SpImgLoadA.Name = "SpImgLoadA";
        toolTip1.SetToolTip(SpImgLoadA, resources.GetString("SpImgLoadA.ToolTip"));
        SpImgLoadA.UseVisualStyleBackColor = true;
        SpImgLoadA.Click += new System.EventHandler(SpImgLoadA_Click);
        // 
        // label7
        // 
        resources.ApplyResources(label7, "label7");
        label7.Name = "label7";
        toolTip1.SetToolTip(label7, resources.GetString("label7.ToolTip"));
        // 
        // SpImgNoBoxA
        // 
        resources.ApplyResources(SpImgNoBoxA, "SpImgNoBoxA");
        SpImgNoBoxA.CharacterCasing = CharacterCasing.Upper;
        SpImgNoBoxA.Name = "SpImgNoBoxA";
        toolTip1.SetToolTip(SpImgNoBoxA, resources.GetString("SpImgNoBoxA.ToolTip"));
        // 
        // label8
        // 
        resources.ApplyResources(label8, "label8");
        label8.Name = "label8";
        toolTip1.SetToolTip(label8, resources.GetString("label8.ToolTip"));
        // 
        // panel1
        // 
        resources.ApplyResources(panel1, "panel1");
        panel1.Controls.Add(SpImgPreviewA);
        panel1.Name = "panel1";
        toolTip1.SetToolTip(panel1, resources.GetString("panel1.ToolTip"));
        // 
        // SpImgPreviewA
        // 
        resources.ApplyResources(SpImgPreviewA, "SpImgPreviewA");
        SpImgPreviewA.Name = "SpImgPreviewA";
        SpImgPreviewA.TabStop = false;
        toolTip1.SetToolTip(SpImgPreviewA, resources.GetString("SpImgPreviewA.ToolTip"));
        // 
        // groupBox2
        // 
        resources.ApplyResources(groupBox2, "groupBox2");
        groupBox2.Controls.Add(label9);
        groupBox2.Controls.Add(SpPalColPreview);
        groupBox2.Controls.Add(SpPalB);
        groupBox2.Controls.Add(label6);
        groupBox2.Controls.Add(SpPalG);
        groupBox2.Controls.Add(label5);
        groupBox2.Controls.Add(SpPalR);
        groupBox2.Controls.Add(label4);
        groupBox2.Controls.Add(SpPalSNES);
        groupBox2.Controls.Add(label3);
        groupBox2.Controls.Add(SpPalPreviewA);
        groupBox2.Controls.Add(SpPalColApply);
        groupBox2.Name = "groupBox2";
        groupBox2.TabStop = false;
        toolTip1.SetToolTip(groupBox2, resources.GetString("groupBox2.ToolTip"));
        // 
        // label9
        // 
        resources.ApplyResources(label9, "label9");
        label9.Name = "label9";
        toolTip1.SetToolTip(label9, resources.GetString("label9.ToolTip"));
        // 
        // SpPalColPreview
        // 
        resources.ApplyResources(SpPalColPreview, "SpPalColPreview");
        SpPalColPreview.BorderStyle = BorderStyle.FixedSingle;
        SpPalColPreview.Name = "SpPalColPreview";
        SpPalColPreview.TabStop = false;
        toolTip1.SetToolTip(SpPalColPreview, resources.GetString("SpPalColPreview.ToolTip"));
        // 
        // SpPalB
        // 
        resources.ApplyResources(SpPalB, "SpPalB");
        SpPalB.Hexadecimal = true;
        SpPalB.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        SpPalB.Name = "SpPalB";
        toolTip1.SetToolTip(SpPalB, resources.GetString("SpPalB.ToolTip"));
        SpPalB.ValueChanged += new System.EventHandler(SpPalX_ValueChanged);
        // 
        // label6
        // 
        resources.ApplyResources(label6, "label6");
        label6.Name = "label6";
        toolTip1.SetToolTip(label6, resources.GetString("label6.ToolTip"));
        // 
        // SpPalG
        // 
        resources.ApplyResources(SpPalG, "SpPalG");
        SpPalG.Hexadecimal = true;
        SpPalG.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        SpPalG.Name = "SpPalG";
        toolTip1.SetToolTip(SpPalG, resources.GetString("SpPalG.ToolTip"));
        SpPalG.ValueChanged += new System.EventHandler(SpPalX_ValueChanged);
        // 
        // label5
        // 
        resources.ApplyResources(label5, "label5");
        label5.Name = "label5";
        toolTip1.SetToolTip(label5, resources.GetString("label5.ToolTip"));
        // 
        // SpPalR
        // 
        resources.ApplyResources(SpPalR, "SpPalR");
        SpPalR.Hexadecimal = true;
        SpPalR.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        SpPalR.Name = "SpPalR";
        toolTip1.SetToolTip(SpPalR, resources.GetString("SpPalR.ToolTip"));
        SpPalR.ValueChanged += new System.EventHandler(SpPalX_ValueChanged);
        // 
        // label4
        // 
        resources.ApplyResources(label4, "label4");
        label4.Name = "label4";
        toolTip1.SetToolTip(label4, resources.GetString("label4.ToolTip"));
        // 
        // SpPalSNES
        // 
        resources.ApplyResources(SpPalSNES, "SpPalSNES");
        SpPalSNES.CharacterCasing = CharacterCasing.Upper;
        SpPalSNES.Name = "SpPalSNES";
        SpPalSNES.ReadOnly = true;
        toolTip1.SetToolTip(SpPalSNES, resources.GetString("SpPalSNES.ToolTip"));
        // 
        // label3
        // 
        resources.ApplyResources(label3, "label3");
        label3.Name = "label3";
        toolTip1.SetToolTip(label3, resources.GetString("label3.ToolTip"));
        // 
        // SpPalPreviewA
        // 
        resources.ApplyResources(SpPalPreviewA, "SpPalPreviewA");
        SpPalPreviewA.BorderStyle = BorderStyle.FixedSingle;
        SpPalPreviewA.Name = "SpPalPreviewA";
        SpPalPreviewA.TabStop = false;
        toolTip1.SetToolTip(SpPalPreviewA, resources.GetString("SpPalPreviewA.ToolTip"));
        SpPalPreviewA.MouseDown += new System.Windows.Forms.MouseEventHandler(SpPalPreview_MouseDown);
        // 
        // SpPalColApply
        // 
        resources.ApplyResources(SpPalColApply, "SpPalColApply");
        SpPalColApply.Name = "SpPalColApply";
        toolTip1.SetToolTip(SpPalColApply, resources.GetString("SpPalColApply.ToolTip"));
        SpPalColApply.UseVisualStyleBackColor = true;
        SpPalColApply.Click += new System.EventHandler(SpPalColApply_Click);
        // 
        // groupBox1
        // 
        resources.ApplyResources(groupBox1, "groupBox1");
        groupBox1.Controls.Add(PrevSpPalA);
        groupBox1.Controls.Add(SpPalLoadA);
        groupBox1.Controls.Add(SpPalWriteA);
        groupBox1.Controls.Add(NextSpPalA);
        groupBox1.Controls.Add(SpPalAdrsBoxA);
        groupBox1.Controls.Add(label2);
        groupBox1.Controls.Add(SpPalNoBoxA);
        groupBox1.Controls.Add(label1);
        groupBox1.Name = "groupBox1";
        groupBox1.TabStop = false;
        toolTip1.SetToolTip(groupBox1, resources.GetString("groupBox1.ToolTip"));
        // 
        // PrevSpPalA
        // 
        resources.ApplyResources(PrevSpPalA, "PrevSpPalA");
        PrevSpPalA.Name = "PrevSpPalA";
        toolTip1.SetToolTip(PrevSpPalA, resources.GetString("PrevSpPalA.ToolTip"));
        PrevSpPalA.UseVisualStyleBackColor = true;
        PrevSpPalA.Click += new System.EventHandler(PrevSpPalA_Click);
        // 
        // SpPalLoadA
        // 
        resources.ApplyResources(SpPalLoadA, "SpPalLoadA");
        SpPalLoadA.Name = "SpPalLoadA";
        toolTip1.SetToolTip(SpPalLoadA, resources.GetString("SpPalLoadA.ToolTip"));
        SpPalLoadA.UseVisualStyleBackColor = true;
        SpPalLoadA.Click += new System.EventHandler(SpPalLoadA_Click);
        // 
        // SpPalWriteA
        // 
        resources.ApplyResources(SpPalWriteA, "SpPalWriteA");
        SpPalWriteA.Name = "SpPalWriteA";
        toolTip1.SetToolTip(SpPalWriteA, resources.GetString("SpPalWriteA.ToolTip"));
        SpPalWriteA.UseVisualStyleBackColor = true;
        SpPalWriteA.Click += new System.EventHandler(SpPalWriteA_Click);
        // 
        // NextSpPalA
        // 
        resources.ApplyResources(NextSpPalA, "NextSpPalA");
        NextSpPalA.Name = "NextSpPalA";
        toolTip1.SetToolTip(NextSpPalA, resources.GetString("NextSpPalA.ToolTip"));
        NextSpPalA.UseVisualStyleBackColor = true;
        NextSpPalA.Click += new System.EventHandler(NextSpPalA_Click);
        // 
        // SpPalAdrsBoxA
        // 
        resources.ApplyResources(SpPalAdrsBoxA, "SpPalAdrsBoxA");
        SpPalAdrsBoxA.CharacterCasing = CharacterCasing.Upper;
        SpPalAdrsBoxA.Name = "SpPalAdrsBoxA";
        toolTip1.SetToolTip(SpPalAdrsBoxA, resources.GetString("SpPalAdrsBoxA.ToolTip"));
        // 
        // label2
        // 
        resources.ApplyResources(label2, "label2");
        label2.Name = "label2";
        toolTip1.SetToolTip(label2, resources.GetString("label2.ToolTip"));
        // 
        // SpPalNoBoxA
        // 
        resources.ApplyResources(SpPalNoBoxA, "SpPalNoBoxA");
        SpPalNoBoxA.CharacterCasing = CharacterCasing.Upper;
        SpPalNoBoxA.Name = "SpPalNoBoxA";
        toolTip1.SetToolTip(SpPalNoBoxA, resources.GetString("SpPalNoBoxA.ToolTip"));
        // 
        // label1
        // 
        resources.ApplyResources(label1, "label1");
        label1.Name = "label1";
        toolTip1.SetToolTip(label1, resources.GetString("label1.ToolTip"));
        // 
        // Pal128Edit
        // 
        resources.ApplyResources(Pal128Edit, "Pal128Edit");
        Pal128Edit.Controls.Add(groupBox4);
        Pal128Edit.Controls.Add(groupBox5);
        Pal128Edit.Controls.Add(groupBox6);
        Pal128Edit.Name = "Pal128Edit";
        toolTip1.SetToolTip(Pal128Edit, resources.GetString("Pal128Edit.ToolTip"));
        Pal128Edit.UseVisualStyleBackColor = true;
        // 
        // groupBox4
        // 
        resources.ApplyResources(groupBox4, "groupBox4");
        groupBox4.Controls.Add(FGPalSelA);
        groupBox4.Controls.Add(label18);
        groupBox4.Controls.Add(ShowAs2bppA);
        groupBox4.Controls.Add(FGZoomSelA);
        groupBox4.Controls.Add(PrevTilesetA);
        groupBox4.Controls.Add(NextTilesetA);
        groupBox4.Controls.Add(TilesetLoadA);
        groupBox4.Controls.Add(label10);
        groupBox4.Controls.Add(TilesetNoBoxA);
        groupBox4.Controls.Add(label11);
        groupBox4.Controls.Add(panel2);
        groupBox4.Name = "groupBox4";
        groupBox4.TabStop = false;
        toolTip1.SetToolTip(groupBox4, resources.GetString("groupBox4.ToolTip"));
        // 
        // FGPalSelA
        // 
        resources.ApplyResources(FGPalSelA, "FGPalSelA");
        FGPalSelA.DropDownStyle = ComboBoxStyle.DropDownList;
        FGPalSelA.FormattingEnabled = true;
        FGPalSelA.Items.AddRange(new object[] {
            resources.GetString("FGPalSelA.Items"),
            resources.GetString("FGPalSelA.Items1"),
            resources.GetString("FGPalSelA.Items2"),
            resources.GetString("FGPalSelA.Items3"),
            resources.GetString("FGPalSelA.Items4"),
            resources.GetString("FGPalSelA.Items5"),
            resources.GetString("FGPalSelA.Items6"),
            resources.GetString("FGPalSelA.Items7")});
        FGPalSelA.Name = "FGPalSelA";
        toolTip1.SetToolTip(FGPalSelA, resources.GetString("FGPalSelA.ToolTip"));
        // 
        // label18
        // 
        resources.ApplyResources(label18, "label18");
        label18.Name = "label18";
        toolTip1.SetToolTip(label18, resources.GetString("label18.ToolTip"));
        // 
        // ShowAs2bppA
        // 
        resources.ApplyResources(ShowAs2bppA, "ShowAs2bppA");
        ShowAs2bppA.Name = "ShowAs2bppA";
        toolTip1.SetToolTip(ShowAs2bppA, resources.GetString("ShowAs2bppA.ToolTip"));
        ShowAs2bppA.UseVisualStyleBackColor = true;
        ShowAs2bppA.CheckedChanged += new System.EventHandler(ShowAs2bppA_CheckedChanged);
        // 
        // FGZoomSelA
        // 
        resources.ApplyResources(FGZoomSelA, "FGZoomSelA");
        FGZoomSelA.DropDownStyle = ComboBoxStyle.DropDownList;
        FGZoomSelA.FormattingEnabled = true;
        FGZoomSelA.Items.AddRange(new object[] {
            resources.GetString("FGZoomSelA.Items"),
            resources.GetString("FGZoomSelA.Items1"),
            resources.GetString("FGZoomSelA.Items2")});
        FGZoomSelA.Name = "FGZoomSelA";
        toolTip1.SetToolTip(FGZoomSelA, resources.GetString("FGZoomSelA.ToolTip"));
        // 
        // PrevTilesetA
        // 
        resources.ApplyResources(PrevTilesetA, "PrevTilesetA");
        PrevTilesetA.Name = "PrevTilesetA";
        toolTip1.SetToolTip(PrevTilesetA, resources.GetString("PrevTilesetA.ToolTip"));
        PrevTilesetA.UseVisualStyleBackColor = true;
        PrevTilesetA.Click += new System.EventHandler(PrevTilesetA_Click);
        // 
        // NextTilesetA
        // 
        resources.ApplyResources(NextTilesetA, "NextTilesetA");
        NextTilesetA.Name = "NextTilesetA";
        toolTip1.SetToolTip(NextTilesetA, resources.GetString("NextTilesetA.ToolTip"));
        NextTilesetA.UseVisualStyleBackColor = true;
        NextTilesetA.Click += new System.EventHandler(NextTilesetA_Click);
        // 
        // TilesetLoadA
        // 
        resources.ApplyResources(TilesetLoadA, "TilesetLoadA");
        TilesetLoadA.Name = "TilesetLoadA";
        toolTip1.SetToolTip(TilesetLoadA, resources.GetString("TilesetLoadA.ToolTip"));
        TilesetLoadA.UseVisualStyleBackColor = true;
        TilesetLoadA.Click += new System.EventHandler(TilesetLoadA_Click);
        // 
        // label10
        // 
        resources.ApplyResources(label10, "label10");
        label10.Name = "label10";
        toolTip1.SetToolTip(label10, resources.GetString("label10.ToolTip"));
        // 
        // TilesetNoBoxA
        // 
        resources.ApplyResources(TilesetNoBoxA, "TilesetNoBoxA");
        TilesetNoBoxA.CharacterCasing = CharacterCasing.Upper;
        TilesetNoBoxA.Name = "TilesetNoBoxA";
        toolTip1.SetToolTip(TilesetNoBoxA, resources.GetString("TilesetNoBoxA.ToolTip"));
        // 
        // label11
        // 
        resources.ApplyResources(label11, "label11");
        label11.Name = "label11";
        toolTip1.SetToolTip(label11, resources.GetString("label11.ToolTip"));
        // 
        // panel2
        // 
        resources.ApplyResources(panel2, "panel2");
        panel2.Controls.Add(TilesetImgPreviewA);
        panel2.Name = "panel2";
        toolTip1.SetToolTip(panel2, resources.GetString("panel2.ToolTip"));
        // 
        // TilesetImgPreviewA
        // 
        resources.ApplyResources(TilesetImgPreviewA, "TilesetImgPreviewA");
        TilesetImgPreviewA.Name = "TilesetImgPreviewA";
        TilesetImgPreviewA.TabStop = false;
        toolTip1.SetToolTip(TilesetImgPreviewA, resources.GetString("TilesetImgPreviewA.ToolTip"));
        // 
        // groupBox5
        // 
        resources.ApplyResources(groupBox5, "groupBox5");
        groupBox5.Controls.Add(label12);
        groupBox5.Controls.Add(FGPalColPreview);
        groupBox5.Controls.Add(FGPalB);
        groupBox5.Controls.Add(label13);
        groupBox5.Controls.Add(FGPalG);
        groupBox5.Controls.Add(label14);
        groupBox5.Controls.Add(FGPalR);
        groupBox5.Controls.Add(label15);
        groupBox5.Controls.Add(FGPalSNES);
        groupBox5.Controls.Add(label16);
        groupBox5.Controls.Add(FGPalPreviewA);
        groupBox5.Controls.Add(FGPalColApply);
        groupBox5.Name = "groupBox5";
        groupBox5.TabStop = false;
        toolTip1.SetToolTip(groupBox5, resources.GetString("groupBox5.ToolTip"));
        // 
        // label12
        // 
        resources.ApplyResources(label12, "label12");
        label12.Name = "label12";
        toolTip1.SetToolTip(label12, resources.GetString("label12.ToolTip"));
        // 
        // FGPalColPreview
        // 
        resources.ApplyResources(FGPalColPreview, "FGPalColPreview");
        FGPalColPreview.BorderStyle = BorderStyle.FixedSingle;
        FGPalColPreview.Name = "FGPalColPreview";
        FGPalColPreview.TabStop = false;
        toolTip1.SetToolTip(FGPalColPreview, resources.GetString("FGPalColPreview.ToolTip"));
        // 
        // FGPalB
        // 
        resources.ApplyResources(FGPalB, "FGPalB");
        FGPalB.Hexadecimal = true;
        FGPalB.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        FGPalB.Name = "FGPalB";
        toolTip1.SetToolTip(FGPalB, resources.GetString("FGPalB.ToolTip"));
        FGPalB.ValueChanged += new System.EventHandler(FGPalX_ValueChanged);
        // 
        // label13
        // 
        resources.ApplyResources(label13, "label13");
        label13.Name = "label13";
        toolTip1.SetToolTip(label13, resources.GetString("label13.ToolTip"));
        // 
        // FGPalG
        // 
        resources.ApplyResources(FGPalG, "FGPalG");
        FGPalG.Hexadecimal = true;
        FGPalG.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        FGPalG.Name = "FGPalG";
        toolTip1.SetToolTip(FGPalG, resources.GetString("FGPalG.ToolTip"));
        FGPalG.ValueChanged += new System.EventHandler(FGPalX_ValueChanged);
        // 
        // label14
        // 
        resources.ApplyResources(label14, "label14");
        label14.Name = "label14";
        toolTip1.SetToolTip(label14, resources.GetString("label14.ToolTip"));
        // 
        // FGPalR
        // 
        resources.ApplyResources(FGPalR, "FGPalR");
        FGPalR.Hexadecimal = true;
        FGPalR.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        FGPalR.Name = "FGPalR";
        toolTip1.SetToolTip(FGPalR, resources.GetString("FGPalR.ToolTip"));
        FGPalR.ValueChanged += new System.EventHandler(FGPalX_ValueChanged);
        // 
        // label15
        // 
        resources.ApplyResources(label15, "label15");
        label15.Name = "label15";
        toolTip1.SetToolTip(label15, resources.GetString("label15.ToolTip"));
        // 
        // FGPalSNES
        // 
        resources.ApplyResources(FGPalSNES, "FGPalSNES");
        FGPalSNES.CharacterCasing = CharacterCasing.Upper;
        FGPalSNES.Name = "FGPalSNES";
        FGPalSNES.ReadOnly = true;
        toolTip1.SetToolTip(FGPalSNES, resources.GetString("FGPalSNES.ToolTip"));
        // 
        // label16
        // 
        resources.ApplyResources(label16, "label16");
        label16.Name = "label16";
        toolTip1.SetToolTip(label16, resources.GetString("label16.ToolTip"));
        // 
        // FGPalPreviewA
        // 
        resources.ApplyResources(FGPalPreviewA, "FGPalPreviewA");
        FGPalPreviewA.BorderStyle = BorderStyle.FixedSingle;
        FGPalPreviewA.Name = "FGPalPreviewA";
        FGPalPreviewA.TabStop = false;
        toolTip1.SetToolTip(FGPalPreviewA, resources.GetString("FGPalPreviewA.ToolTip"));
        FGPalPreviewA.MouseDown += new System.Windows.Forms.MouseEventHandler(FGPalPreview_MouseDown);
        // 
        // FGPalColApply
        // 
        resources.ApplyResources(FGPalColApply, "FGPalColApply");
        FGPalColApply.Name = "FGPalColApply";
        toolTip1.SetToolTip(FGPalColApply, resources.GetString("FGPalColApply.ToolTip"));
        FGPalColApply.UseVisualStyleBackColor = true;
        FGPalColApply.Click += new System.EventHandler(FGPalColApply_Click);
        // 
        // groupBox6
        // 
        resources.ApplyResources(groupBox6, "groupBox6");
        groupBox6.Controls.Add(FGPalLoadA);
        groupBox6.Controls.Add(FGPalWriteA);
        groupBox6.Controls.Add(FGPalAdrsBoxA);
        groupBox6.Controls.Add(label17);
        groupBox6.Name = "groupBox6";
        groupBox6.TabStop = false;
        toolTip1.SetToolTip(groupBox6, resources.GetString("groupBox6.ToolTip"));
        // 
        // FGPalLoadA
        // 
        resources.ApplyResources(FGPalLoadA, "FGPalLoadA");
        FGPalLoadA.Name = "FGPalLoadA";
        toolTip1.SetToolTip(FGPalLoadA, resources.GetString("FGPalLoadA.ToolTip"));
        FGPalLoadA.UseVisualStyleBackColor = true;
        FGPalLoadA.Click += new System.EventHandler(FGPalLoadA_Click);
        // 
        // FGPalWriteA
        // 
        resources.ApplyResources(FGPalWriteA, "FGPalWriteA");
        FGPalWriteA.Name = "FGPalWriteA";
        toolTip1.SetToolTip(FGPalWriteA, resources.GetString("FGPalWriteA.ToolTip"));
        FGPalWriteA.UseVisualStyleBackColor = true;
        FGPalWriteA.Click += new System.EventHandler(FGPalWriteA_Click);
        // 
        // FGPalAdrsBoxA
        // 
        resources.ApplyResources(FGPalAdrsBoxA, "FGPalAdrsBoxA");
        FGPalAdrsBoxA.CharacterCasing = CharacterCasing.Upper;
        FGPalAdrsBoxA.Name = "FGPalAdrsBoxA";
        toolTip1.SetToolTip(FGPalAdrsBoxA, resources.GetString("FGPalAdrsBoxA.ToolTip"));
        // 
        // label17
        // 
        resources.ApplyResources(label17, "label17");
        label17.Name = "label17";
        toolTip1.SetToolTip(label17, resources.GetString("label17.ToolTip"));
        // 
        // SpGFXEdit
        // 
        resources.ApplyResources(SpGFXEdit, "SpGFXEdit");
        SpGFXEdit.Controls.Add(tabControl2);
        SpGFXEdit.Controls.Add(SpTileEdit);
        SpGFXEdit.Controls.Add(groupBox7);
        SpGFXEdit.Name = "SpGFXEdit";
        toolTip1.SetToolTip(SpGFXEdit, resources.GetString("SpGFXEdit.ToolTip"));
        SpGFXEdit.UseVisualStyleBackColor = true;
        // 
        // tabControl2
        // 
        resources.ApplyResources(tabControl2, "tabControl2");
        tabControl2.Controls.Add(hdrpage);
        tabControl2.Controls.Add(tilepage);
        tabControl2.Controls.Add(Hboxpage);
        tabControl2.Name = "tabControl2";
        tabControl2.SelectedIndex = 0;
        toolTip1.SetToolTip(tabControl2, resources.GetString("tabControl2.ToolTip"));
        // 
        // hdrpage
        // 
        resources.ApplyResources(hdrpage, "hdrpage");
        hdrpage.Controls.Add(SpImgHdrApply);
        hdrpage.Controls.Add(SpImgSize);
        hdrpage.Controls.Add(label31);
        hdrpage.Controls.Add(SpImgHdr7);
        hdrpage.Controls.Add(label29);
        hdrpage.Controls.Add(SpImgHdr6);
        hdrpage.Controls.Add(label30);
        hdrpage.Controls.Add(SpImgHdr5);
        hdrpage.Controls.Add(label27);
        hdrpage.Controls.Add(SpImgHdr4);
        hdrpage.Controls.Add(label28);
        hdrpage.Controls.Add(SpImgHdr3);
        hdrpage.Controls.Add(label25);
        hdrpage.Controls.Add(SpImgHdr2);
        hdrpage.Controls.Add(label26);
        hdrpage.Controls.Add(SpImgHdr1);
        hdrpage.Controls.Add(label23);
        hdrpage.Controls.Add(label24);
        hdrpage.Controls.Add(SpImgHdr0);
        hdrpage.Name = "hdrpage";
        toolTip1.SetToolTip(hdrpage, resources.GetString("hdrpage.ToolTip"));
        hdrpage.UseVisualStyleBackColor = true;
        // 
        // SpImgHdrApply
        // 
        resources.ApplyResources(SpImgHdrApply, "SpImgHdrApply");
        SpImgHdrApply.Name = "SpImgHdrApply";
        toolTip1.SetToolTip(SpImgHdrApply, resources.GetString("SpImgHdrApply.ToolTip"));
        SpImgHdrApply.UseVisualStyleBackColor = true;
        SpImgHdrApply.Click += new System.EventHandler(SpImgHdrApply_Click);
        // 
        // SpImgSize
        // 
        resources.ApplyResources(SpImgSize, "SpImgSize");
        SpImgSize.CharacterCasing = CharacterCasing.Upper;
        SpImgSize.Name = "SpImgSize";
        SpImgSize.ReadOnly = true;
        toolTip1.SetToolTip(SpImgSize, resources.GetString("SpImgSize.ToolTip"));
        // 
        // label31
        // 
        resources.ApplyResources(label31, "label31");
        label31.Name = "label31";
        toolTip1.SetToolTip(label31, resources.GetString("label31.ToolTip"));
        // 
        // SpImgHdr7
        // 
        resources.ApplyResources(SpImgHdr7, "SpImgHdr7");
        SpImgHdr7.Name = "SpImgHdr7";
        toolTip1.SetToolTip(SpImgHdr7, resources.GetString("SpImgHdr7.ToolTip"));
        // 
        // label29
        // 
        resources.ApplyResources(label29, "label29");
        label29.Name = "label29";
        toolTip1.SetToolTip(label29, resources.GetString("label29.ToolTip"));
        // 
        // SpImgHdr6
        // 
        resources.ApplyResources(SpImgHdr6, "SpImgHdr6");
        SpImgHdr6.Name = "SpImgHdr6";
        toolTip1.SetToolTip(SpImgHdr6, resources.GetString("SpImgHdr6.ToolTip"));
        // 
        // label30
        // 
        resources.ApplyResources(label30, "label30");
        label30.Name = "label30";
        toolTip1.SetToolTip(label30, resources.GetString("label30.ToolTip"));
        // 
        // SpImgHdr5
        // 
        resources.ApplyResources(SpImgHdr5, "SpImgHdr5");
        SpImgHdr5.Name = "SpImgHdr5";
        toolTip1.SetToolTip(SpImgHdr5, resources.GetString("SpImgHdr5.ToolTip"));
        // 
        // label27
        // 
        resources.ApplyResources(label27, "label27");
        label27.Name = "label27";
        toolTip1.SetToolTip(label27, resources.GetString("label27.ToolTip"));
        // 
        // SpImgHdr4
        // 
        resources.ApplyResources(SpImgHdr4, "SpImgHdr4");
        SpImgHdr4.Name = "SpImgHdr4";
        toolTip1.SetToolTip(SpImgHdr4, resources.GetString("SpImgHdr4.ToolTip"));
        // 
        // label28
        // 
        resources.ApplyResources(label28, "label28");
        label28.Name = "label28";
        toolTip1.SetToolTip(label28, resources.GetString("label28.ToolTip"));
        // 
        // SpImgHdr3
        // 
        resources.ApplyResources(SpImgHdr3, "SpImgHdr3");
        SpImgHdr3.Name = "SpImgHdr3";
        toolTip1.SetToolTip(SpImgHdr3, resources.GetString("SpImgHdr3.ToolTip"));
        // 
        // label25
        // 
        resources.ApplyResources(label25, "label25");
        label25.Name = "label25";
        toolTip1.SetToolTip(label25, resources.GetString("label25.ToolTip"));
        // 
        // SpImgHdr2
        // 
        resources.ApplyResources(SpImgHdr2, "SpImgHdr2");
        SpImgHdr2.Name = "SpImgHdr2";
        toolTip1.SetToolTip(SpImgHdr2, resources.GetString("SpImgHdr2.ToolTip"));
        // 
        // label26
        // 
        resources.ApplyResources(label26, "label26");
        label26.Name = "label26";
        toolTip1.SetToolTip(label26, resources.GetString("label26.ToolTip"));
        // 
        // SpImgHdr1
        // 
        resources.ApplyResources(SpImgHdr1, "SpImgHdr1");
        SpImgHdr1.Name = "SpImgHdr1";
        toolTip1.SetToolTip(SpImgHdr1, resources.GetString("SpImgHdr1.ToolTip"));
        // 
        // label23
        // 
        resources.ApplyResources(label23, "label23");
        label23.Name = "label23";
        toolTip1.SetToolTip(label23, resources.GetString("label23.ToolTip"));
        // 
        // label24
        // 
        resources.ApplyResources(label24, "label24");
        label24.Name = "label24";
        toolTip1.SetToolTip(label24, resources.GetString("label24.ToolTip"));
        // 
        // SpImgHdr0
        // 
        resources.ApplyResources(SpImgHdr0, "SpImgHdr0");
        SpImgHdr0.Name = "SpImgHdr0";
        toolTip1.SetToolTip(SpImgHdr0, resources.GetString("SpImgHdr0.ToolTip"));
        // 
        // tilepage
        // 
        resources.ApplyResources(tilepage, "tilepage");
        tilepage.Controls.Add(SpTileCfgApply);
        tilepage.Controls.Add(groupBox8);
        tilepage.Controls.Add(SpImgTileList);
        tilepage.Controls.Add(SpTileYBox);
        tilepage.Controls.Add(label37);
        tilepage.Controls.Add(SpTileXBox);
        tilepage.Controls.Add(label38);
        tilepage.Controls.Add(label39);
        tilepage.Controls.Add(SpTileTypeBox);
        tilepage.Name = "tilepage";
        toolTip1.SetToolTip(tilepage, resources.GetString("tilepage.ToolTip"));
        tilepage.UseVisualStyleBackColor = true;
        // 
        // SpTileCfgApply
        // 
        resources.ApplyResources(SpTileCfgApply, "SpTileCfgApply");
        SpTileCfgApply.Name = "SpTileCfgApply";
        toolTip1.SetToolTip(SpTileCfgApply, resources.GetString("SpTileCfgApply.ToolTip"));
        SpTileCfgApply.UseVisualStyleBackColor = true;
        SpTileCfgApply.Click += new System.EventHandler(SpTileCfgApply_Click);
        // 
        // groupBox8
        // 
        resources.ApplyResources(groupBox8, "groupBox8");
        groupBox8.Controls.Add(SpTileAdrsBox0);
        groupBox8.Controls.Add(label36);
        groupBox8.Controls.Add(SpTileAdrsBox3);
        groupBox8.Controls.Add(label35);
        groupBox8.Controls.Add(label33);
        groupBox8.Controls.Add(SpTileAdrsBox1);
        groupBox8.Controls.Add(SpTileAdrsBox2);
        groupBox8.Controls.Add(label34);
        groupBox8.Name = "groupBox8";
        groupBox8.TabStop = false;
        toolTip1.SetToolTip(groupBox8, resources.GetString("groupBox8.ToolTip"));
        // 
        // SpTileAdrsBox0
        // 
        resources.ApplyResources(SpTileAdrsBox0, "SpTileAdrsBox0");
        SpTileAdrsBox0.CharacterCasing = CharacterCasing.Upper;
        SpTileAdrsBox0.Name = "SpTileAdrsBox0";
        SpTileAdrsBox0.ReadOnly = true;
        toolTip1.SetToolTip(SpTileAdrsBox0, resources.GetString("SpTileAdrsBox0.ToolTip"));
        // 
        // label36
        // 
        resources.ApplyResources(label36, "label36");
        label36.Name = "label36";
        toolTip1.SetToolTip(label36, resources.GetString("label36.ToolTip"));
        // 
        // SpTileAdrsBox3
        // 
        resources.ApplyResources(SpTileAdrsBox3, "SpTileAdrsBox3");
        SpTileAdrsBox3.CharacterCasing = CharacterCasing.Upper;
        SpTileAdrsBox3.Name = "SpTileAdrsBox3";
        SpTileAdrsBox3.ReadOnly = true;
        toolTip1.SetToolTip(SpTileAdrsBox3, resources.GetString("SpTileAdrsBox3.ToolTip"));
        // 
        // label35
        // 
        resources.ApplyResources(label35, "label35");
        label35.Name = "label35";
        toolTip1.SetToolTip(label35, resources.GetString("label35.ToolTip"));
        // 
        // label33
        // 
        resources.ApplyResources(label33, "label33");
        label33.Name = "label33";
        toolTip1.SetToolTip(label33, resources.GetString("label33.ToolTip"));
        // 
        // SpTileAdrsBox1
        // 
        resources.ApplyResources(SpTileAdrsBox1, "SpTileAdrsBox1");
        SpTileAdrsBox1.CharacterCasing = CharacterCasing.Upper;
        SpTileAdrsBox1.Name = "SpTileAdrsBox1";
        SpTileAdrsBox1.ReadOnly = true;
        toolTip1.SetToolTip(SpTileAdrsBox1, resources.GetString("SpTileAdrsBox1.ToolTip"));
        // 
        // SpTileAdrsBox2
        // 
        resources.ApplyResources(SpTileAdrsBox2, "SpTileAdrsBox2");
        SpTileAdrsBox2.CharacterCasing = CharacterCasing.Upper;
        SpTileAdrsBox2.Name = "SpTileAdrsBox2";
        SpTileAdrsBox2.ReadOnly = true;
        toolTip1.SetToolTip(SpTileAdrsBox2, resources.GetString("SpTileAdrsBox2.ToolTip"));
        // 
        // label34
        // 
        resources.ApplyResources(label34, "label34");
        label34.Name = "label34";
        toolTip1.SetToolTip(label34, resources.GetString("label34.ToolTip"));
        // 
        // SpImgTileList
        // 
        resources.ApplyResources(SpImgTileList, "SpImgTileList");
        SpImgTileList.FormattingEnabled = true;
        SpImgTileList.Name = "SpImgTileList";
        toolTip1.SetToolTip(SpImgTileList, resources.GetString("SpImgTileList.ToolTip"));
        SpImgTileList.SelectedIndexChanged += new System.EventHandler(SpImgTileList_SelectedIndexChanged);
        // 
        // SpTileYBox
        // 
        resources.ApplyResources(SpTileYBox, "SpTileYBox");
        SpTileYBox.CharacterCasing = CharacterCasing.Upper;
        SpTileYBox.Name = "SpTileYBox";
        toolTip1.SetToolTip(SpTileYBox, resources.GetString("SpTileYBox.ToolTip"));
        // 
        // label37
        // 
        resources.ApplyResources(label37, "label37");
        label37.Name = "label37";
        toolTip1.SetToolTip(label37, resources.GetString("label37.ToolTip"));
        // 
        // SpTileXBox
        // 
        resources.ApplyResources(SpTileXBox, "SpTileXBox");
        SpTileXBox.CharacterCasing = CharacterCasing.Upper;
        SpTileXBox.Name = "SpTileXBox";
        toolTip1.SetToolTip(SpTileXBox, resources.GetString("SpTileXBox.ToolTip"));
        // 
        // label38
        // 
        resources.ApplyResources(label38, "label38");
        label38.Name = "label38";
        toolTip1.SetToolTip(label38, resources.GetString("label38.ToolTip"));
        // 
        // label39
        // 
        resources.ApplyResources(label39, "label39");
        label39.Name = "label39";
        toolTip1.SetToolTip(label39, resources.GetString("label39.ToolTip"));
        // 
        // SpTileTypeBox
        // 
        resources.ApplyResources(SpTileTypeBox, "SpTileTypeBox");
        SpTileTypeBox.Name = "SpTileTypeBox";
        SpTileTypeBox.ReadOnly = true;
        toolTip1.SetToolTip(SpTileTypeBox, resources.GetString("SpTileTypeBox.ToolTip"));
        // 
        // Hboxpage
        // 
        resources.ApplyResources(Hboxpage, "Hboxpage");
        Hboxpage.Controls.Add(SpHBoxApply);
        Hboxpage.Controls.Add(SpHBoxAdrs);
        Hboxpage.Controls.Add(label43);
        Hboxpage.Controls.Add(SpHBoxX);
        Hboxpage.Controls.Add(label32);
        Hboxpage.Controls.Add(SpHBoxH);
        Hboxpage.Controls.Add(label40);
        Hboxpage.Controls.Add(label41);
        Hboxpage.Controls.Add(SpHBoxY);
        Hboxpage.Controls.Add(SpHBoxW);
        Hboxpage.Controls.Add(label42);
        Hboxpage.Name = "Hboxpage";
        toolTip1.SetToolTip(Hboxpage, resources.GetString("Hboxpage.ToolTip"));
        Hboxpage.UseVisualStyleBackColor = true;
        // 
        // SpHBoxApply
        // 
        resources.ApplyResources(SpHBoxApply, "SpHBoxApply");
        SpHBoxApply.Name = "SpHBoxApply";
        toolTip1.SetToolTip(SpHBoxApply, resources.GetString("SpHBoxApply.ToolTip"));
        SpHBoxApply.UseVisualStyleBackColor = true;
        SpHBoxApply.Click += new System.EventHandler(SpHBoxApply_Click);
        // 
        // SpHBoxAdrs
        // 
        resources.ApplyResources(SpHBoxAdrs, "SpHBoxAdrs");
        SpHBoxAdrs.CharacterCasing = CharacterCasing.Upper;
        SpHBoxAdrs.Name = "SpHBoxAdrs";
        toolTip1.SetToolTip(SpHBoxAdrs, resources.GetString("SpHBoxAdrs.ToolTip"));
        // 
        // label43
        // 
        resources.ApplyResources(label43, "label43");
        label43.Name = "label43";
        toolTip1.SetToolTip(label43, resources.GetString("label43.ToolTip"));
        // 
        // SpHBoxX
        // 
        resources.ApplyResources(SpHBoxX, "SpHBoxX");
        SpHBoxX.CharacterCasing = CharacterCasing.Upper;
        SpHBoxX.Name = "SpHBoxX";
        toolTip1.SetToolTip(SpHBoxX, resources.GetString("SpHBoxX.ToolTip"));
        // 
        // label32
        // 
        resources.ApplyResources(label32, "label32");
        label32.Name = "label32";
        toolTip1.SetToolTip(label32, resources.GetString("label32.ToolTip"));
        // 
        // SpHBoxH
        // 
        resources.ApplyResources(SpHBoxH, "SpHBoxH");
        SpHBoxH.CharacterCasing = CharacterCasing.Upper;
        SpHBoxH.Name = "SpHBoxH";
        toolTip1.SetToolTip(SpHBoxH, resources.GetString("SpHBoxH.ToolTip"));
        // 
        // label40
        // 
        resources.ApplyResources(label40, "label40");
        label40.Name = "label40";
        toolTip1.SetToolTip(label40, resources.GetString("label40.ToolTip"));
        // 
        // label41
        // 
        resources.ApplyResources(label41, "label41");
        label41.Name = "label41";
        toolTip1.SetToolTip(label41, resources.GetString("label41.ToolTip"));
        // 
        // SpHBoxY
        // 
        resources.ApplyResources(SpHBoxY, "SpHBoxY");
        SpHBoxY.CharacterCasing = CharacterCasing.Upper;
        SpHBoxY.Name = "SpHBoxY";
        toolTip1.SetToolTip(SpHBoxY, resources.GetString("SpHBoxY.ToolTip"));
        // 
        // SpHBoxW
        // 
        resources.ApplyResources(SpHBoxW, "SpHBoxW");
        SpHBoxW.CharacterCasing = CharacterCasing.Upper;
        SpHBoxW.Name = "SpHBoxW";
        toolTip1.SetToolTip(SpHBoxW, resources.GetString("SpHBoxW.ToolTip"));
        // 
        // label42
        // 
        resources.ApplyResources(label42, "label42");
        label42.Name = "label42";
        toolTip1.SetToolTip(label42, resources.GetString("label42.ToolTip"));
        // 
        // SpTileEdit
        // 
        resources.ApplyResources(SpTileEdit, "SpTileEdit");
        SpTileEdit.Controls.Add(SpPreviewPage);
        SpTileEdit.Controls.Add(SpTileEditPage);
        SpTileEdit.Name = "SpTileEdit";
        SpTileEdit.SelectedIndex = 0;
        toolTip1.SetToolTip(SpTileEdit, resources.GetString("SpTileEdit.ToolTip"));
        // 
        // SpPreviewPage
        // 
        resources.ApplyResources(SpPreviewPage, "SpPreviewPage");
        SpPreviewPage.Controls.Add(SpPalEditB);
        SpPreviewPage.Controls.Add(ShowSpHbox);
        SpPreviewPage.Controls.Add(SpImgZoomSelB);
        SpPreviewPage.Controls.Add(PrevSpPalB);
        SpPreviewPage.Controls.Add(NextSpPalB);
        SpPreviewPage.Controls.Add(SpPalLoadB);
        SpPreviewPage.Controls.Add(label21);
        SpPreviewPage.Controls.Add(SpPalNoBoxB);
        SpPreviewPage.Controls.Add(label22);
        SpPreviewPage.Controls.Add(panel3);
        SpPreviewPage.Name = "SpPreviewPage";
        toolTip1.SetToolTip(SpPreviewPage, resources.GetString("SpPreviewPage.ToolTip"));
        SpPreviewPage.UseVisualStyleBackColor = true;
        // 
        // SpPalEditB
        // 
        resources.ApplyResources(SpPalEditB, "SpPalEditB");
        SpPalEditB.Name = "SpPalEditB";
        toolTip1.SetToolTip(SpPalEditB, resources.GetString("SpPalEditB.ToolTip"));
        SpPalEditB.UseVisualStyleBackColor = true;
        SpPalEditB.Click += new System.EventHandler(SpPalEditB_Click);
        // 
        // ShowSpHbox
        // 
        resources.ApplyResources(ShowSpHbox, "ShowSpHbox");
        ShowSpHbox.Name = "ShowSpHbox";
        toolTip1.SetToolTip(ShowSpHbox, resources.GetString("ShowSpHbox.ToolTip"));
        ShowSpHbox.UseVisualStyleBackColor = true;
        ShowSpHbox.CheckedChanged += new System.EventHandler(ShowSpHbox_CheckedChanged);
        // 
        // SpImgZoomSelB
        // 
        resources.ApplyResources(SpImgZoomSelB, "SpImgZoomSelB");
        SpImgZoomSelB.DropDownStyle = ComboBoxStyle.DropDownList;
        SpImgZoomSelB.FormattingEnabled = true;
        SpImgZoomSelB.Items.AddRange(new object[] {
            resources.GetString("SpImgZoomSelB.Items"),
            resources.GetString("SpImgZoomSelB.Items1"),
            resources.GetString("SpImgZoomSelB.Items2")});
        SpImgZoomSelB.Name = "SpImgZoomSelB";
        toolTip1.SetToolTip(SpImgZoomSelB, resources.GetString("SpImgZoomSelB.ToolTip"));
        // 
        // PrevSpPalB
        // 
        resources.ApplyResources(PrevSpPalB, "PrevSpPalB");
        PrevSpPalB.Name = "PrevSpPalB";
        toolTip1.SetToolTip(PrevSpPalB, resources.GetString("PrevSpPalB.ToolTip"));
        PrevSpPalB.UseVisualStyleBackColor = true;
        PrevSpPalB.Click += new System.EventHandler(PrevSpPalB_Click);
        // 
        // NextSpPalB
        // 
        resources.ApplyResources(NextSpPalB, "NextSpPalB");
        NextSpPalB.Name = "NextSpPalB";
        toolTip1.SetToolTip(NextSpPalB, resources.GetString("NextSpPalB.ToolTip"));
        NextSpPalB.UseVisualStyleBackColor = true;
        NextSpPalB.Click += new System.EventHandler(NextSpPalB_Click);
        // 
        // SpPalLoadB
        // 
        resources.ApplyResources(SpPalLoadB, "SpPalLoadB");
        SpPalLoadB.Name = "SpPalLoadB";
        toolTip1.SetToolTip(SpPalLoadB, resources.GetString("SpPalLoadB.ToolTip"));
        SpPalLoadB.UseVisualStyleBackColor = true;
        SpPalLoadB.Click += new System.EventHandler(SpPalLoadB_Click);
        // 
        // label21
        // 
        resources.ApplyResources(label21, "label21");
        label21.Name = "label21";
        toolTip1.SetToolTip(label21, resources.GetString("label21.ToolTip"));
        // 
        // SpPalNoBoxB
        // 
        resources.ApplyResources(SpPalNoBoxB, "SpPalNoBoxB");
        SpPalNoBoxB.CharacterCasing = CharacterCasing.Upper;
        SpPalNoBoxB.Name = "SpPalNoBoxB";
        toolTip1.SetToolTip(SpPalNoBoxB, resources.GetString("SpPalNoBoxB.ToolTip"));
        // 
        // label22
        // 
        resources.ApplyResources(label22, "label22");
        label22.Name = "label22";
        toolTip1.SetToolTip(label22, resources.GetString("label22.ToolTip"));
        // 
        // panel3
        // 
        resources.ApplyResources(panel3, "panel3");
        panel3.Controls.Add(SpImgPreviewB);
        panel3.Name = "panel3";
        toolTip1.SetToolTip(panel3, resources.GetString("panel3.ToolTip"));
        // 
        // SpImgPreviewB
        // 
        resources.ApplyResources(SpImgPreviewB, "SpImgPreviewB");
        SpImgPreviewB.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        SpImgPreviewB.Name = "SpImgPreviewB";
        SpImgPreviewB.TabStop = false;
        toolTip1.SetToolTip(SpImgPreviewB, resources.GetString("SpImgPreviewB.ToolTip"));
        // 
        // SpTileEditPage
        // 
        resources.ApplyResources(SpTileEditPage, "SpTileEditPage");
        SpTileEditPage.Controls.Add(ShowGridA);
        SpTileEditPage.Controls.Add(SpTileWrite);
        SpTileEditPage.Controls.Add(label44);
        SpTileEditPage.Controls.Add(SelectedColor1);
        SpTileEditPage.Controls.Add(FillButton1);
        SpTileEditPage.Controls.Add(SelectButton1);
        SpTileEditPage.Controls.Add(PencilButton1);
        SpTileEditPage.Controls.Add(LineButton1);
        SpTileEditPage.Controls.Add(RectangleButton1);
        SpTileEditPage.Controls.Add(FillRectangleButton1);
        SpTileEditPage.Controls.Add(CircleButton1);
        SpTileEditPage.Controls.Add(FillCircleButton1);
        SpTileEditPage.Controls.Add(SpTileEditBox);
        SpTileEditPage.Controls.Add(SpPalPreviewB);
        SpTileEditPage.Name = "SpTileEditPage";
        toolTip1.SetToolTip(SpTileEditPage, resources.GetString("SpTileEditPage.ToolTip"));
        SpTileEditPage.UseVisualStyleBackColor = true;
        // 
        // ShowGridA
        // 
        resources.ApplyResources(ShowGridA, "ShowGridA");
        ShowGridA.Name = "ShowGridA";
        toolTip1.SetToolTip(ShowGridA, resources.GetString("ShowGridA.ToolTip"));
        ShowGridA.UseVisualStyleBackColor = true;
        ShowGridA.CheckedChanged += new System.EventHandler(ShowGridA_CheckedChanged);
        // 
        // SpTileWrite
        // 
        resources.ApplyResources(SpTileWrite, "SpTileWrite");
        SpTileWrite.Name = "SpTileWrite";
        toolTip1.SetToolTip(SpTileWrite, resources.GetString("SpTileWrite.ToolTip"));
        SpTileWrite.UseVisualStyleBackColor = true;
        SpTileWrite.Click += new System.EventHandler(SpTileWrite_Click);
        // 
        // label44
        // 
        resources.ApplyResources(label44, "label44");
        label44.Name = "label44";
        toolTip1.SetToolTip(label44, resources.GetString("label44.ToolTip"));
        // 
        // SelectedColor1
        // 
        resources.ApplyResources(SelectedColor1, "SelectedColor1");
        SelectedColor1.BorderStyle = BorderStyle.FixedSingle;
        SelectedColor1.Name = "SelectedColor1";
        SelectedColor1.TabStop = false;
        toolTip1.SetToolTip(SelectedColor1, resources.GetString("SelectedColor1.ToolTip"));
        // 
        // FillButton1
        // 
        resources.ApplyResources(FillButton1, "FillButton1");
        FillButton1.AutoCheck = false;
        FillButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette8;
        FillButton1.FlatAppearance.BorderSize = 0;
        FillButton1.Name = "FillButton1";
        toolTip1.SetToolTip(FillButton1, resources.GetString("FillButton1.ToolTip"));
        FillButton1.UseVisualStyleBackColor = false;
        FillButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // SelectButton1
        // 
        resources.ApplyResources(SelectButton1, "SelectButton1");
        SelectButton1.AutoCheck = false;
        SelectButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette1;
        SelectButton1.FlatAppearance.BorderSize = 0;
        SelectButton1.Name = "SelectButton1";
        toolTip1.SetToolTip(SelectButton1, resources.GetString("SelectButton1.ToolTip"));
        SelectButton1.UseVisualStyleBackColor = true;
        SelectButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // PencilButton1
        // 
        resources.ApplyResources(PencilButton1, "PencilButton1");
        PencilButton1.AutoCheck = false;
        PencilButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette20;
        PencilButton1.Checked = true;
        PencilButton1.CheckState = CheckState.Checked;
        PencilButton1.FlatAppearance.BorderSize = 0;
        PencilButton1.Name = "PencilButton1";
        toolTip1.SetToolTip(PencilButton1, resources.GetString("PencilButton1.ToolTip"));
        PencilButton1.UseVisualStyleBackColor = true;
        PencilButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // LineButton1
        // 
        resources.ApplyResources(LineButton1, "LineButton1");
        LineButton1.AutoCheck = false;
        LineButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette3;
        LineButton1.FlatAppearance.BorderSize = 0;
        LineButton1.Name = "LineButton1";
        toolTip1.SetToolTip(LineButton1, resources.GetString("LineButton1.ToolTip"));
        LineButton1.UseVisualStyleBackColor = true;
        LineButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // RectangleButton1
        // 
        resources.ApplyResources(RectangleButton1, "RectangleButton1");
        RectangleButton1.AutoCheck = false;
        RectangleButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette4;
        RectangleButton1.FlatAppearance.BorderSize = 0;
        RectangleButton1.Name = "RectangleButton1";
        toolTip1.SetToolTip(RectangleButton1, resources.GetString("RectangleButton1.ToolTip"));
        RectangleButton1.UseVisualStyleBackColor = true;
        RectangleButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // FillRectangleButton1
        // 
        resources.ApplyResources(FillRectangleButton1, "FillRectangleButton1");
        FillRectangleButton1.AutoCheck = false;
        FillRectangleButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette5;
        FillRectangleButton1.FlatAppearance.BorderSize = 0;
        FillRectangleButton1.Name = "FillRectangleButton1";
        toolTip1.SetToolTip(FillRectangleButton1, resources.GetString("FillRectangleButton1.ToolTip"));
        FillRectangleButton1.UseVisualStyleBackColor = true;
        FillRectangleButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // CircleButton1
        // 
        resources.ApplyResources(CircleButton1, "CircleButton1");
        CircleButton1.AutoCheck = false;
        CircleButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette6;
        CircleButton1.FlatAppearance.BorderSize = 0;
        CircleButton1.Name = "CircleButton1";
        toolTip1.SetToolTip(CircleButton1, resources.GetString("CircleButton1.ToolTip"));
        CircleButton1.UseVisualStyleBackColor = true;
        CircleButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // FillCircleButton1
        // 
        resources.ApplyResources(FillCircleButton1, "FillCircleButton1");
        FillCircleButton1.AutoCheck = false;
        FillCircleButton1.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette7;
        FillCircleButton1.FlatAppearance.BorderSize = 0;
        FillCircleButton1.Name = "FillCircleButton1";
        toolTip1.SetToolTip(FillCircleButton1, resources.GetString("FillCircleButton1.ToolTip"));
        FillCircleButton1.UseVisualStyleBackColor = true;
        FillCircleButton1.Click += new System.EventHandler(PaletteButton1_Click);
        // 
        // SpTileEditBox
        // 
        resources.ApplyResources(SpTileEditBox, "SpTileEditBox");
        SpTileEditBox.BorderStyle = BorderStyle.FixedSingle;
        SpTileEditBox.Name = "SpTileEditBox";
        SpTileEditBox.TabStop = false;
        toolTip1.SetToolTip(SpTileEditBox, resources.GetString("SpTileEditBox.ToolTip"));
        SpTileEditBox.MouseDown += new System.Windows.Forms.MouseEventHandler(SpTileEditBox_MouseDown);
        SpTileEditBox.MouseMove += new System.Windows.Forms.MouseEventHandler(SpTileEditBox_MouseMove);
        SpTileEditBox.MouseUp += new System.Windows.Forms.MouseEventHandler(SpTileEditBox_MouseUp);
        // 
        // SpPalPreviewB
        // 
        resources.ApplyResources(SpPalPreviewB, "SpPalPreviewB");
        SpPalPreviewB.BorderStyle = BorderStyle.FixedSingle;
        SpPalPreviewB.Name = "SpPalPreviewB";
        SpPalPreviewB.TabStop = false;
        toolTip1.SetToolTip(SpPalPreviewB, resources.GetString("SpPalPreviewB.ToolTip"));
        SpPalPreviewB.MouseClick += new System.Windows.Forms.MouseEventHandler(SpPalPreviewB_MouseClick);
        // 
        // groupBox7
        // 
        resources.ApplyResources(groupBox7, "groupBox7");
        groupBox7.Controls.Add(PrevSpImgB);
        groupBox7.Controls.Add(SpImgLoadB);
        groupBox7.Controls.Add(SpImgWriteB);
        groupBox7.Controls.Add(NextSpImgB);
        groupBox7.Controls.Add(SpImgAdrsBoxB);
        groupBox7.Controls.Add(label19);
        groupBox7.Controls.Add(SpImgNoBoxB);
        groupBox7.Controls.Add(label20);
        groupBox7.Name = "groupBox7";
        groupBox7.TabStop = false;
        toolTip1.SetToolTip(groupBox7, resources.GetString("groupBox7.ToolTip"));
        // 
        // PrevSpImgB
        // 
        resources.ApplyResources(PrevSpImgB, "PrevSpImgB");
        PrevSpImgB.Name = "PrevSpImgB";
        toolTip1.SetToolTip(PrevSpImgB, resources.GetString("PrevSpImgB.ToolTip"));
        PrevSpImgB.UseVisualStyleBackColor = true;
        PrevSpImgB.Click += new System.EventHandler(PrevSpImgB_Click);
        // 
        // SpImgLoadB
        // 
        resources.ApplyResources(SpImgLoadB, "SpImgLoadB");
        SpImgLoadB.Name = "SpImgLoadB";
        toolTip1.SetToolTip(SpImgLoadB, resources.GetString("SpImgLoadB.ToolTip"));
        SpImgLoadB.UseVisualStyleBackColor = true;
        SpImgLoadB.Click += new System.EventHandler(SpImgLoadB_Click);
        // 
        // SpImgWriteB
        // 
        resources.ApplyResources(SpImgWriteB, "SpImgWriteB");
        SpImgWriteB.Name = "SpImgWriteB";
        toolTip1.SetToolTip(SpImgWriteB, resources.GetString("SpImgWriteB.ToolTip"));
        SpImgWriteB.UseVisualStyleBackColor = true;
        SpImgWriteB.Click += new System.EventHandler(SpImgWriteB_Click);
        // 
        // NextSpImgB
        // 
        resources.ApplyResources(NextSpImgB, "NextSpImgB");
        NextSpImgB.Name = "NextSpImgB";
        toolTip1.SetToolTip(NextSpImgB, resources.GetString("NextSpImgB.ToolTip"));
        NextSpImgB.UseVisualStyleBackColor = true;
        NextSpImgB.Click += new System.EventHandler(NextSpImgB_Click);
        // 
        // SpImgAdrsBoxB
        // 
        resources.ApplyResources(SpImgAdrsBoxB, "SpImgAdrsBoxB");
        SpImgAdrsBoxB.CharacterCasing = CharacterCasing.Upper;
        SpImgAdrsBoxB.Name = "SpImgAdrsBoxB";
        toolTip1.SetToolTip(SpImgAdrsBoxB, resources.GetString("SpImgAdrsBoxB.ToolTip"));
        // 
        // label19
        // 
        resources.ApplyResources(label19, "label19");
        label19.Name = "label19";
        toolTip1.SetToolTip(label19, resources.GetString("label19.ToolTip"));
        // 
        // SpImgNoBoxB
        // 
        resources.ApplyResources(SpImgNoBoxB, "SpImgNoBoxB");
        SpImgNoBoxB.CharacterCasing = CharacterCasing.Upper;
        SpImgNoBoxB.Name = "SpImgNoBoxB";
        toolTip1.SetToolTip(SpImgNoBoxB, resources.GetString("SpImgNoBoxB.ToolTip"));
        // 
        // label20
        // 
        resources.ApplyResources(label20, "label20");
        label20.Name = "label20";
        toolTip1.SetToolTip(label20, resources.GetString("label20.ToolTip"));
        // 
        // TilesetGFXEdit
        // 
        resources.ApplyResources(TilesetGFXEdit, "TilesetGFXEdit");
        TilesetGFXEdit.Controls.Add(groupBox11);
        TilesetGFXEdit.Controls.Add(groupBox10);
        TilesetGFXEdit.Controls.Add(groupBox9);
        TilesetGFXEdit.Name = "TilesetGFXEdit";
        toolTip1.SetToolTip(TilesetGFXEdit, resources.GetString("TilesetGFXEdit.ToolTip"));
        TilesetGFXEdit.UseVisualStyleBackColor = true;
        // 
        // groupBox11
        // 
        resources.ApplyResources(groupBox11, "groupBox11");
        groupBox11.Controls.Add(FGぱｌEditButton);
        groupBox11.Controls.Add(FGPalLoadB);
        groupBox11.Controls.Add(FGPalAdrsBoxB);
        groupBox11.Controls.Add(label49);
        groupBox11.Controls.Add(LoadAs2bppBox);
        groupBox11.Controls.Add(label48);
        groupBox11.Controls.Add(TileListBox);
        groupBox11.Controls.Add(ShowGridB);
        groupBox11.Controls.Add(WriteTilesetTile);
        groupBox11.Controls.Add(label47);
        groupBox11.Controls.Add(SelectedColorBoxB);
        groupBox11.Controls.Add(FillButton2);
        groupBox11.Controls.Add(PencilButton2);
        groupBox11.Controls.Add(LineButton2);
        groupBox11.Controls.Add(RectangleButton2);
        groupBox11.Controls.Add(FillRectangleButton2);
        groupBox11.Controls.Add(CircleButton2);
        groupBox11.Controls.Add(FillCircleButton2);
        groupBox11.Controls.Add(TilesetTileEditBox);
        groupBox11.Controls.Add(FGPalPreviewB);
        groupBox11.Name = "groupBox11";
        groupBox11.TabStop = false;
        toolTip1.SetToolTip(groupBox11, resources.GetString("groupBox11.ToolTip"));
        // 
        // FGぱｌEditButton
        // 
        resources.ApplyResources(FGぱｌEditButton, "FGぱｌEditButton");
        FGぱｌEditButton.Name = "FGぱｌEditButton";
        toolTip1.SetToolTip(FGぱｌEditButton, resources.GetString("FGぱｌEditButton.ToolTip"));
        FGぱｌEditButton.UseVisualStyleBackColor = true;
        FGぱｌEditButton.Click += new System.EventHandler(FGPalEditButton_Click);
        // 
        // FGPalLoadB
        // 
        resources.ApplyResources(FGPalLoadB, "FGPalLoadB");
        FGPalLoadB.Name = "FGPalLoadB";
        toolTip1.SetToolTip(FGPalLoadB, resources.GetString("FGPalLoadB.ToolTip"));
        FGPalLoadB.UseVisualStyleBackColor = true;
        FGPalLoadB.Click += new System.EventHandler(FGpalLoadB_Click);
        // 
        // FGPalAdrsBoxB
        // 
        resources.ApplyResources(FGPalAdrsBoxB, "FGPalAdrsBoxB");
        FGPalAdrsBoxB.CharacterCasing = CharacterCasing.Upper;
        FGPalAdrsBoxB.Name = "FGPalAdrsBoxB";
        toolTip1.SetToolTip(FGPalAdrsBoxB, resources.GetString("FGPalAdrsBoxB.ToolTip"));
        // 
        // label49
        // 
        resources.ApplyResources(label49, "label49");
        label49.Name = "label49";
        toolTip1.SetToolTip(label49, resources.GetString("label49.ToolTip"));
        // 
        // LoadAs2bppBox
        // 
        resources.ApplyResources(LoadAs2bppBox, "LoadAs2bppBox");
        LoadAs2bppBox.Name = "LoadAs2bppBox";
        toolTip1.SetToolTip(LoadAs2bppBox, resources.GetString("LoadAs2bppBox.ToolTip"));
        LoadAs2bppBox.UseVisualStyleBackColor = true;
        LoadAs2bppBox.CheckedChanged += new System.EventHandler(LoadAs2bppBox_CheckedChanged);
        // 
        // label48
        // 
        resources.ApplyResources(label48, "label48");
        label48.Name = "label48";
        toolTip1.SetToolTip(label48, resources.GetString("label48.ToolTip"));
        // 
        // TileListBox
        // 
        resources.ApplyResources(TileListBox, "TileListBox");
        TileListBox.FormattingEnabled = true;
        TileListBox.Name = "TileListBox";
        toolTip1.SetToolTip(TileListBox, resources.GetString("TileListBox.ToolTip"));
        TileListBox.SelectedIndexChanged += new System.EventHandler(TileListBox_SelectedIndexChanged);
        // 
        // ShowGridB
        // 
        resources.ApplyResources(ShowGridB, "ShowGridB");
        ShowGridB.Name = "ShowGridB";
        toolTip1.SetToolTip(ShowGridB, resources.GetString("ShowGridB.ToolTip"));
        ShowGridB.UseVisualStyleBackColor = true;
        ShowGridB.CheckedChanged += new System.EventHandler(ShowGridB_CheckedChanged);
        // 
        // WriteTilesetTile
        // 
        resources.ApplyResources(WriteTilesetTile, "WriteTilesetTile");
        WriteTilesetTile.Name = "WriteTilesetTile";
        toolTip1.SetToolTip(WriteTilesetTile, resources.GetString("WriteTilesetTile.ToolTip"));
        WriteTilesetTile.UseVisualStyleBackColor = true;
        WriteTilesetTile.Click += new System.EventHandler(TilesetTileWrite_Click);
        // 
        // label47
        // 
        resources.ApplyResources(label47, "label47");
        label47.Name = "label47";
        toolTip1.SetToolTip(label47, resources.GetString("label47.ToolTip"));
        // 
        // SelectedColorBoxB
        // 
        resources.ApplyResources(SelectedColorBoxB, "SelectedColorBoxB");
        SelectedColorBoxB.BorderStyle = BorderStyle.FixedSingle;
        SelectedColorBoxB.Name = "SelectedColorBoxB";
        SelectedColorBoxB.TabStop = false;
        toolTip1.SetToolTip(SelectedColorBoxB, resources.GetString("SelectedColorBoxB.ToolTip"));
        // 
        // FillButton2
        // 
        resources.ApplyResources(FillButton2, "FillButton2");
        FillButton2.AutoCheck = false;
        FillButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette8;
        FillButton2.FlatAppearance.BorderSize = 0;
        FillButton2.Name = "FillButton2";
        toolTip1.SetToolTip(FillButton2, resources.GetString("FillButton2.ToolTip"));
        FillButton2.UseVisualStyleBackColor = false;
        FillButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // PencilButton2
        // 
        resources.ApplyResources(PencilButton2, "PencilButton2");
        PencilButton2.AutoCheck = false;
        PencilButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette20;
        PencilButton2.Checked = true;
        PencilButton2.CheckState = CheckState.Checked;
        PencilButton2.FlatAppearance.BorderSize = 0;
        PencilButton2.Name = "PencilButton2";
        toolTip1.SetToolTip(PencilButton2, resources.GetString("PencilButton2.ToolTip"));
        PencilButton2.UseVisualStyleBackColor = true;
        PencilButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // LineButton2
        // 
        resources.ApplyResources(LineButton2, "LineButton2");
        LineButton2.AutoCheck = false;
        LineButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette3;
        LineButton2.FlatAppearance.BorderSize = 0;
        LineButton2.Name = "LineButton2";
        toolTip1.SetToolTip(LineButton2, resources.GetString("LineButton2.ToolTip"));
        LineButton2.UseVisualStyleBackColor = true;
        LineButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // RectangleButton2
        // 
        resources.ApplyResources(RectangleButton2, "RectangleButton2");
        RectangleButton2.AutoCheck = false;
        RectangleButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette4;
        RectangleButton2.FlatAppearance.BorderSize = 0;
        RectangleButton2.Name = "RectangleButton2";
        toolTip1.SetToolTip(RectangleButton2, resources.GetString("RectangleButton2.ToolTip"));
        RectangleButton2.UseVisualStyleBackColor = true;
        RectangleButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // FillRectangleButton2
        // 
        resources.ApplyResources(FillRectangleButton2, "FillRectangleButton2");
        FillRectangleButton2.AutoCheck = false;
        FillRectangleButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette5;
        FillRectangleButton2.FlatAppearance.BorderSize = 0;
        FillRectangleButton2.Name = "FillRectangleButton2";
        toolTip1.SetToolTip(FillRectangleButton2, resources.GetString("FillRectangleButton2.ToolTip"));
        FillRectangleButton2.UseVisualStyleBackColor = true;
        FillRectangleButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // CircleButton2
        // 
        resources.ApplyResources(CircleButton2, "CircleButton2");
        CircleButton2.AutoCheck = false;
        CircleButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette6;
        CircleButton2.FlatAppearance.BorderSize = 0;
        CircleButton2.Name = "CircleButton2";
        toolTip1.SetToolTip(CircleButton2, resources.GetString("CircleButton2.ToolTip"));
        CircleButton2.UseVisualStyleBackColor = true;
        CircleButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // FillCircleButton2
        // 
        resources.ApplyResources(FillCircleButton2, "FillCircleButton2");
        FillCircleButton2.AutoCheck = false;
        FillCircleButton2.BackgroundImage = global::SuperGorillaMaker2.Properties.Resources.ToolPalette7;
        FillCircleButton2.FlatAppearance.BorderSize = 0;
        FillCircleButton2.Name = "FillCircleButton2";
        toolTip1.SetToolTip(FillCircleButton2, resources.GetString("FillCircleButton2.ToolTip"));
        FillCircleButton2.UseVisualStyleBackColor = true;
        FillCircleButton2.Click += new System.EventHandler(PaletteButton2_Click);
        // 
        // TilesetTileEditBox
        // 
        resources.ApplyResources(TilesetTileEditBox, "TilesetTileEditBox");
        TilesetTileEditBox.BorderStyle = BorderStyle.FixedSingle;
        TilesetTileEditBox.Name = "TilesetTileEditBox";
        TilesetTileEditBox.TabStop = false;
        toolTip1.SetToolTip(TilesetTileEditBox, resources.GetString("TilesetTileEditBox.ToolTip"));
        TilesetTileEditBox.MouseDown += new System.Windows.Forms.MouseEventHandler(TilesetTileEditBox_MouseDown);
        TilesetTileEditBox.MouseMove += new System.Windows.Forms.MouseEventHandler(TilesetTileEditBox_MouseMove);
        TilesetTileEditBox.MouseUp += new System.Windows.Forms.MouseEventHandler(TilesetTileEditBox_MouseUp);
        // 
        // FGPalPreviewB
        // 
        resources.ApplyResources(FGPalPreviewB, "FGPalPreviewB");
        FGPalPreviewB.BorderStyle = BorderStyle.FixedSingle;
        FGPalPreviewB.Name = "FGPalPreviewB";
        FGPalPreviewB.TabStop = false;
        toolTip1.SetToolTip(FGPalPreviewB, resources.GetString("FGPalPreviewB.ToolTip"));
        FGPalPreviewB.MouseClick += new System.Windows.Forms.MouseEventHandler(FGPalPreviewB_MouseClick);
        // 
        // groupBox10
        // 
        resources.ApplyResources(groupBox10, "groupBox10");
        groupBox10.Controls.Add(DataDel);
        groupBox10.Controls.Add(DataAdd);
        groupBox10.Controls.Add(IsComplesedBox);
        groupBox10.Controls.Add(DataApply);
        groupBox10.Controls.Add(TilesetDataList);
        groupBox10.Controls.Add(DataSizeBox);
        groupBox10.Controls.Add(label51);
        groupBox10.Controls.Add(VRAMEntryBox);
        groupBox10.Controls.Add(label52);
        groupBox10.Controls.Add(label53);
        groupBox10.Controls.Add(DataAdrsBox);
        groupBox10.Name = "groupBox10";
        groupBox10.TabStop = false;
        toolTip1.SetToolTip(groupBox10, resources.GetString("groupBox10.ToolTip"));
        // 
        // DataDel
        // 
        resources.ApplyResources(DataDel, "DataDel");
        DataDel.Name = "DataDel";
        toolTip1.SetToolTip(DataDel, resources.GetString("DataDel.ToolTip"));
        DataDel.UseVisualStyleBackColor = true;
        DataDel.Click += new System.EventHandler(DataDel_Click);
        // 
        // DataAdd
        // 
        resources.ApplyResources(DataAdd, "DataAdd");
        DataAdd.Name = "DataAdd";
        toolTip1.SetToolTip(DataAdd, resources.GetString("DataAdd.ToolTip"));
        DataAdd.UseVisualStyleBackColor = true;
        DataAdd.Click += new System.EventHandler(DataAdd_Click);
        // 
        // IsComplesedBox
        // 
        resources.ApplyResources(IsComplesedBox, "IsComplesedBox");
        IsComplesedBox.Name = "IsComplesedBox";
        toolTip1.SetToolTip(IsComplesedBox, resources.GetString("IsComplesedBox.ToolTip"));
        IsComplesedBox.UseVisualStyleBackColor = true;
        // 
        // DataApply
        // 
        resources.ApplyResources(DataApply, "DataApply");
        DataApply.Name = "DataApply";
        toolTip1.SetToolTip(DataApply, resources.GetString("DataApply.ToolTip"));
        DataApply.UseVisualStyleBackColor = true;
        DataApply.Click += new System.EventHandler(DataApply_Click);
        // 
        // TilesetDataList
        // 
        resources.ApplyResources(TilesetDataList, "TilesetDataList");
        TilesetDataList.FormattingEnabled = true;
        TilesetDataList.Name = "TilesetDataList";
        toolTip1.SetToolTip(TilesetDataList, resources.GetString("TilesetDataList.ToolTip"));
        TilesetDataList.SelectedIndexChanged += new System.EventHandler(TilesetDataList_SelectedIndexChanged);
        // 
        // DataSizeBox
        // 
        resources.ApplyResources(DataSizeBox, "DataSizeBox");
        DataSizeBox.CharacterCasing = CharacterCasing.Upper;
        DataSizeBox.Name = "DataSizeBox";
        toolTip1.SetToolTip(DataSizeBox, resources.GetString("DataSizeBox.ToolTip"));
        // 
        // label51
        // 
        resources.ApplyResources(label51, "label51");
        label51.Name = "label51";
        toolTip1.SetToolTip(label51, resources.GetString("label51.ToolTip"));
        // 
        // VRAMEntryBox
        // 
        resources.ApplyResources(VRAMEntryBox, "VRAMEntryBox");
        VRAMEntryBox.CharacterCasing = CharacterCasing.Upper;
        VRAMEntryBox.Name = "VRAMEntryBox";
        toolTip1.SetToolTip(VRAMEntryBox, resources.GetString("VRAMEntryBox.ToolTip"));
        // 
        // label52
        // 
        resources.ApplyResources(label52, "label52");
        label52.Name = "label52";
        toolTip1.SetToolTip(label52, resources.GetString("label52.ToolTip"));
        // 
        // label53
        // 
        resources.ApplyResources(label53, "label53");
        label53.Name = "label53";
        toolTip1.SetToolTip(label53, resources.GetString("label53.ToolTip"));
        // 
        // DataAdrsBox
        // 
        resources.ApplyResources(DataAdrsBox, "DataAdrsBox");
        DataAdrsBox.Name = "DataAdrsBox";
        toolTip1.SetToolTip(DataAdrsBox, resources.GetString("DataAdrsBox.ToolTip"));
        // 
        // groupBox9
        // 
        resources.ApplyResources(groupBox9, "groupBox9");
        groupBox9.Controls.Add(PrevTilesetB);
        groupBox9.Controls.Add(TilesetLoadB);
        groupBox9.Controls.Add(TilesetWriteB);
        groupBox9.Controls.Add(NextTilesetB);
        groupBox9.Controls.Add(TilesetAdrsBoxB);
        groupBox9.Controls.Add(label45);
        groupBox9.Controls.Add(TilesetNoBoxB);
        groupBox9.Controls.Add(label46);
        groupBox9.Name = "groupBox9";
        groupBox9.TabStop = false;
        toolTip1.SetToolTip(groupBox9, resources.GetString("groupBox9.ToolTip"));
        // 
        // PrevTilesetB
        // 
        resources.ApplyResources(PrevTilesetB, "PrevTilesetB");
        PrevTilesetB.Name = "PrevTilesetB";
        toolTip1.SetToolTip(PrevTilesetB, resources.GetString("PrevTilesetB.ToolTip"));
        PrevTilesetB.UseVisualStyleBackColor = true;
        PrevTilesetB.Click += new System.EventHandler(PrevTilesetB_Click);
        // 
        // TilesetLoadB
        // 
        resources.ApplyResources(TilesetLoadB, "TilesetLoadB");
        TilesetLoadB.Name = "TilesetLoadB";
        toolTip1.SetToolTip(TilesetLoadB, resources.GetString("TilesetLoadB.ToolTip"));
        TilesetLoadB.UseVisualStyleBackColor = true;
        TilesetLoadB.Click += new System.EventHandler(TilesetLoadB_Click);
        // 
        // TilesetWriteB
        // 
        resources.ApplyResources(TilesetWriteB, "TilesetWriteB");
        TilesetWriteB.Name = "TilesetWriteB";
        toolTip1.SetToolTip(TilesetWriteB, resources.GetString("TilesetWriteB.ToolTip"));
        TilesetWriteB.UseVisualStyleBackColor = true;
        TilesetWriteB.Click += new System.EventHandler(TilesetWriteB_Click);
        // 
        // NextTilesetB
        // 
        resources.ApplyResources(NextTilesetB, "NextTilesetB");
        NextTilesetB.Name = "NextTilesetB";
        toolTip1.SetToolTip(NextTilesetB, resources.GetString("NextTilesetB.ToolTip"));
        NextTilesetB.UseVisualStyleBackColor = true;
        NextTilesetB.Click += new System.EventHandler(NextTilesetB_Click);
        // 
        // TilesetAdrsBoxB
        // 
        resources.ApplyResources(TilesetAdrsBoxB, "TilesetAdrsBoxB");
        TilesetAdrsBoxB.CharacterCasing = CharacterCasing.Upper;
        TilesetAdrsBoxB.Name = "TilesetAdrsBoxB";
        toolTip1.SetToolTip(TilesetAdrsBoxB, resources.GetString("TilesetAdrsBoxB.ToolTip"));
        // 
        // label45
        // 
        resources.ApplyResources(label45, "label45");
        label45.Name = "label45";
        toolTip1.SetToolTip(label45, resources.GetString("label45.ToolTip"));
        // 
        // TilesetNoBoxB
        // 
        resources.ApplyResources(TilesetNoBoxB, "TilesetNoBoxB");
        TilesetNoBoxB.CharacterCasing = CharacterCasing.Upper;
        TilesetNoBoxB.Name = "TilesetNoBoxB";
        toolTip1.SetToolTip(TilesetNoBoxB, resources.GetString("TilesetNoBoxB.ToolTip"));
        // 
        // label46
        // 
        resources.ApplyResources(label46, "label46");
        label46.Name = "label46";
        toolTip1.SetToolTip(label46, resources.GetString("label46.ToolTip"));
        // 
        // BackgroundEdit
        // 
        resources.ApplyResources(BackgroundEdit, "BackgroundEdit");
        BackgroundEdit.Controls.Add(BGInfo);
        BackgroundEdit.Controls.Add(groupBox15);
        BackgroundEdit.Controls.Add(groupBox14);
        BackgroundEdit.Controls.Add(groupBox13);
        BackgroundEdit.Controls.Add(groupBox12);
        BackgroundEdit.Name = "BackgroundEdit";
        toolTip1.SetToolTip(BackgroundEdit, resources.GetString("BackgroundEdit.ToolTip"));
        BackgroundEdit.UseVisualStyleBackColor = true;
        // 
        // BGInfo
        // 
        BGInfo.AcceptsReturn = true;
        BGInfo.AcceptsTab = true;
        resources.ApplyResources(BGInfo, "BGInfo");
        BGInfo.BorderStyle = BorderStyle.None;
        BGInfo.Name = "BGInfo";
        BGInfo.ReadOnly = true;
        toolTip1.SetToolTip(BGInfo, resources.GetString("BGInfo.ToolTip"));
        // 
        // groupBox15
        // 
        resources.ApplyResources(groupBox15, "groupBox15");
        groupBox15.Controls.Add(panel5);
        groupBox15.Name = "groupBox15";
        groupBox15.TabStop = false;
        toolTip1.SetToolTip(groupBox15, resources.GetString("groupBox15.ToolTip"));
        // 
        // panel5
        // 
        resources.ApplyResources(panel5, "panel5");
        panel5.Controls.Add(BGImagePreview);
        panel5.Name = "panel5";
        toolTip1.SetToolTip(panel5, resources.GetString("panel5.ToolTip"));
        // 
        // BGImagePreview
        // 
        resources.ApplyResources(BGImagePreview, "BGImagePreview");
        BGImagePreview.Name = "BGImagePreview";
        BGImagePreview.TabStop = false;
        toolTip1.SetToolTip(BGImagePreview, resources.GetString("BGImagePreview.ToolTip"));
        BGImagePreview.MouseDown += new System.Windows.Forms.MouseEventHandler(BGImagePreview_MouseClick);
        BGImagePreview.MouseMove += new System.Windows.Forms.MouseEventHandler(BGImagePreview_MouseMove);
        BGImagePreview.MouseUp += new System.Windows.Forms.MouseEventHandler(BGImagePreview_MouseUp);
        // 
        // groupBox14
        // 
        resources.ApplyResources(groupBox14, "groupBox14");
        groupBox14.Controls.Add(SetPriority);
        groupBox14.Controls.Add(panel4);
        groupBox14.Controls.Add(Vflip);
        groupBox14.Controls.Add(Hflip);
        groupBox14.Controls.Add(PaletSel);
        groupBox14.Controls.Add(label58);
        groupBox14.Name = "groupBox14";
        groupBox14.TabStop = false;
        toolTip1.SetToolTip(groupBox14, resources.GetString("groupBox14.ToolTip"));
        // 
        // SetPriority
        // 
        resources.ApplyResources(SetPriority, "SetPriority");
        SetPriority.Name = "SetPriority";
        toolTip1.SetToolTip(SetPriority, resources.GetString("SetPriority.ToolTip"));
        SetPriority.UseVisualStyleBackColor = true;
        SetPriority.CheckedChanged += new System.EventHandler(SetPriority_CheckedChanged);
        // 
        // panel4
        // 
        resources.ApplyResources(panel4, "panel4");
        panel4.Controls.Add(BGTilechipBox);
        panel4.Name = "panel4";
        toolTip1.SetToolTip(panel4, resources.GetString("panel4.ToolTip"));
        // 
        // BGTilechipBox
        // 
        resources.ApplyResources(BGTilechipBox, "BGTilechipBox");
        BGTilechipBox.Name = "BGTilechipBox";
        BGTilechipBox.TabStop = false;
        toolTip1.SetToolTip(BGTilechipBox, resources.GetString("BGTilechipBox.ToolTip"));
        BGTilechipBox.MouseClick += new System.Windows.Forms.MouseEventHandler(BGTilechipBox_MouseClick);
        // 
        // Vflip
        // 
        resources.ApplyResources(Vflip, "Vflip");
        Vflip.Name = "Vflip";
        toolTip1.SetToolTip(Vflip, resources.GetString("Vflip.ToolTip"));
        Vflip.UseVisualStyleBackColor = true;
        Vflip.CheckedChanged += new System.EventHandler(Vflip_CheckedChanged);
        // 
        // Hflip
        // 
        resources.ApplyResources(Hflip, "Hflip");
        Hflip.Name = "Hflip";
        toolTip1.SetToolTip(Hflip, resources.GetString("Hflip.ToolTip"));
        Hflip.UseVisualStyleBackColor = true;
        Hflip.CheckedChanged += new System.EventHandler(Hflip_CheckedChanged);
        // 
        // PaletSel
        // 
        resources.ApplyResources(PaletSel, "PaletSel");
        PaletSel.DropDownStyle = ComboBoxStyle.DropDownList;
        PaletSel.FormattingEnabled = true;
        PaletSel.Items.AddRange(new object[] {
            resources.GetString("PaletSel.Items"),
            resources.GetString("PaletSel.Items1"),
            resources.GetString("PaletSel.Items2"),
            resources.GetString("PaletSel.Items3"),
            resources.GetString("PaletSel.Items4"),
            resources.GetString("PaletSel.Items5"),
            resources.GetString("PaletSel.Items6"),
            resources.GetString("PaletSel.Items7")});
        PaletSel.Name = "PaletSel";
        toolTip1.SetToolTip(PaletSel, resources.GetString("PaletSel.ToolTip"));
        // 
        // label58
        // 
        resources.ApplyResources(label58, "label58");
        label58.Name = "label58";
        toolTip1.SetToolTip(label58, resources.GetString("label58.ToolTip"));
        // 
        // groupBox13
        // 
        resources.ApplyResources(groupBox13, "groupBox13");
        groupBox13.Controls.Add(BGselect);
        groupBox13.Controls.Add(label56);
        groupBox13.Controls.Add(PPURMselect);
        groupBox13.Controls.Add(label50);
        groupBox13.Name = "groupBox13";
        groupBox13.TabStop = false;
        toolTip1.SetToolTip(groupBox13, resources.GetString("groupBox13.ToolTip"));
        // 
        // BGselect
        // 
        resources.ApplyResources(BGselect, "BGselect");
        BGselect.DropDownStyle = ComboBoxStyle.DropDownList;
        BGselect.FormattingEnabled = true;
        BGselect.Name = "BGselect";
        toolTip1.SetToolTip(BGselect, resources.GetString("BGselect.ToolTip"));
        BGselect.SelectedIndexChanged += new System.EventHandler(BGselect_SelectedIndexChanged);
        // 
        // label56
        // 
        resources.ApplyResources(label56, "label56");
        label56.Name = "label56";
        toolTip1.SetToolTip(label56, resources.GetString("label56.ToolTip"));
        // 
        // PPURMselect
        // 
        resources.ApplyResources(PPURMselect, "PPURMselect");
        PPURMselect.DropDownStyle = ComboBoxStyle.DropDownList;
        PPURMselect.FormattingEnabled = true;
        PPURMselect.Items.AddRange(new object[] {
            resources.GetString("PPURMselect.Items"),
            resources.GetString("PPURMselect.Items1"),
            resources.GetString("PPURMselect.Items2")});
        PPURMselect.Name = "PPURMselect";
        toolTip1.SetToolTip(PPURMselect, resources.GetString("PPURMselect.ToolTip"));
        PPURMselect.SelectedIndexChanged += new System.EventHandler(PPURMselect_SelectedIndexChanged);
        // 
        // label50
        // 
        resources.ApplyResources(label50, "label50");
        label50.Name = "label50";
        toolTip1.SetToolTip(label50, resources.GetString("label50.ToolTip"));
        // 
        // groupBox12
        // 
        resources.ApplyResources(groupBox12, "groupBox12");
        groupBox12.Controls.Add(FGPalAdrsBoxC);
        groupBox12.Controls.Add(PrevTilemap);
        groupBox12.Controls.Add(label55);
        groupBox12.Controls.Add(TileMapLoad);
        groupBox12.Controls.Add(TilemapWrite);
        groupBox12.Controls.Add(NextTilemap);
        groupBox12.Controls.Add(TilesetNoBoxC);
        groupBox12.Controls.Add(label54);
        groupBox12.Name = "groupBox12";
        groupBox12.TabStop = false;
        toolTip1.SetToolTip(groupBox12, resources.GetString("groupBox12.ToolTip"));
        // 
        // FGPalAdrsBoxC
        // 
        resources.ApplyResources(FGPalAdrsBoxC, "FGPalAdrsBoxC");
        FGPalAdrsBoxC.CharacterCasing = CharacterCasing.Upper;
        FGPalAdrsBoxC.Name = "FGPalAdrsBoxC";
        toolTip1.SetToolTip(FGPalAdrsBoxC, resources.GetString("FGPalAdrsBoxC.ToolTip"));
        // 
        // PrevTilemap
        // 
        resources.ApplyResources(PrevTilemap, "PrevTilemap");
        PrevTilemap.Name = "PrevTilemap";
        toolTip1.SetToolTip(PrevTilemap, resources.GetString("PrevTilemap.ToolTip"));
        PrevTilemap.UseVisualStyleBackColor = true;
        PrevTilemap.Click += new System.EventHandler(PrevTilemap_Click);
        // 
        // label55
        // 
        resources.ApplyResources(label55, "label55");
        label55.Name = "label55";
        toolTip1.SetToolTip(label55, resources.GetString("label55.ToolTip"));
        // 
        // TileMapLoad
        // 
        resources.ApplyResources(TileMapLoad, "TileMapLoad");
        TileMapLoad.Name = "TileMapLoad";
        toolTip1.SetToolTip(TileMapLoad, resources.GetString("TileMapLoad.ToolTip"));
        TileMapLoad.UseVisualStyleBackColor = true;
        TileMapLoad.Click += new System.EventHandler(TileMapLoad_Click);
        // 
        // TilemapWrite
        // 
        resources.ApplyResources(TilemapWrite, "TilemapWrite");
        TilemapWrite.Name = "TilemapWrite";
        toolTip1.SetToolTip(TilemapWrite, resources.GetString("TilemapWrite.ToolTip"));
        TilemapWrite.UseVisualStyleBackColor = true;
        TilemapWrite.Click += new System.EventHandler(TilemapWrite_Click);
        // 
        // NextTilemap
        // 
        resources.ApplyResources(NextTilemap, "NextTilemap");
        NextTilemap.Name = "NextTilemap";
        toolTip1.SetToolTip(NextTilemap, resources.GetString("NextTilemap.ToolTip"));
        NextTilemap.UseVisualStyleBackColor = true;
        NextTilemap.Click += new System.EventHandler(NextTilemap_Click);
        // 
        // TilesetNoBoxC
        // 
        resources.ApplyResources(TilesetNoBoxC, "TilesetNoBoxC");
        TilesetNoBoxC.CharacterCasing = CharacterCasing.Upper;
        TilesetNoBoxC.Name = "TilesetNoBoxC";
        toolTip1.SetToolTip(TilesetNoBoxC, resources.GetString("TilesetNoBoxC.ToolTip"));
        // 
        // label54
        // 
        resources.ApplyResources(label54, "label54");
        label54.Name = "label54";
        toolTip1.SetToolTip(label54, resources.GetString("label54.ToolTip"));
        // 
        // menuStrip1
        // 
        resources.ApplyResources(menuStrip1, "menuStrip1");
        menuStrip1.Items.AddRange(new ToolStripItem[] {
            SpPalEditMenu,
            SpImgEditMenu,
            地形パレット編集ToolStripMenuItem,
            OtherSettings});
        menuStrip1.Name = "menuStrip1";
        toolTip1.SetToolTip(menuStrip1, resources.GetString("menuStrip1.ToolTip"));
        // 
        // SpPalEditMenu
        // 
        resources.ApplyResources(SpPalEditMenu, "SpPalEditMenu");
        SpPalEditMenu.DropDownItems.AddRange(new ToolStripItem[] {
            SpPalEditPrevSpPal,
            SpPalEditNextSpPal,
            SpPalEditPrevSpImg,
            SpPalEditNextSpImg});
        SpPalEditMenu.Name = "SpPalEditMenu";
        // 
        // SpPalEditPrevSpPal
        // 
        resources.ApplyResources(SpPalEditPrevSpPal, "SpPalEditPrevSpPal");
        SpPalEditPrevSpPal.Name = "SpPalEditPrevSpPal";
        SpPalEditPrevSpPal.Click += new System.EventHandler(PrevSpPalA_Click);
        // 
        // SpPalEditNextSpPal
        // 
        resources.ApplyResources(SpPalEditNextSpPal, "SpPalEditNextSpPal");
        SpPalEditNextSpPal.Name = "SpPalEditNextSpPal";
        SpPalEditNextSpPal.Click += new System.EventHandler(NextSpPalA_Click);
        // 
        // SpPalEditPrevSpImg
        // 
        resources.ApplyResources(SpPalEditPrevSpImg, "SpPalEditPrevSpImg");
        SpPalEditPrevSpImg.Name = "SpPalEditPrevSpImg";
        SpPalEditPrevSpImg.Click += new System.EventHandler(PrevSpImgA_Click);
        // 
        // SpPalEditNextSpImg
        // 
        resources.ApplyResources(SpPalEditNextSpImg, "SpPalEditNextSpImg");
        SpPalEditNextSpImg.Name = "SpPalEditNextSpImg";
        SpPalEditNextSpImg.Click += new System.EventHandler(NextSpImgA_Click);
        // 
        // SpImgEditMenu
        // 
        resources.ApplyResources(SpImgEditMenu, "SpImgEditMenu");
        SpImgEditMenu.DropDownItems.AddRange(new ToolStripItem[] {
            SpImgEditPrevSpImg,
            SpImgEditNextSpImg,
            SpImgEditPrevSpPal,
            SpImgEditNextSpPal});
        SpImgEditMenu.Name = "SpImgEditMenu";
        // 
        // SpImgEditPrevSpImg
        // 
        resources.ApplyResources(SpImgEditPrevSpImg, "SpImgEditPrevSpImg");
        SpImgEditPrevSpImg.Name = "SpImgEditPrevSpImg";
        SpImgEditPrevSpImg.Click += new System.EventHandler(PrevSpImgB_Click);
        // 
        // SpImgEditNextSpImg
        // 
        resources.ApplyResources(SpImgEditNextSpImg, "SpImgEditNextSpImg");
        SpImgEditNextSpImg.Name = "SpImgEditNextSpImg";
        SpImgEditNextSpImg.Click += new System.EventHandler(NextSpImgB_Click);
        // 
        // SpImgEditPrevSpPal
        // 
        resources.ApplyResources(SpImgEditPrevSpPal, "SpImgEditPrevSpPal");
        SpImgEditPrevSpPal.Name = "SpImgEditPrevSpPal";
        SpImgEditPrevSpPal.Click += new System.EventHandler(PrevSpPalB_Click);
        // 
        // SpImgEditNextSpPal
        // 
        resources.ApplyResources(SpImgEditNextSpPal, "SpImgEditNextSpPal");
        SpImgEditNextSpPal.Name = "SpImgEditNextSpPal";
        SpImgEditNextSpPal.Click += new System.EventHandler(NextSpPalB_Click);
        // 
        // 地形パレット編集ToolStripMenuItem
        // 
        resources.ApplyResources(地形パレット編集ToolStripMenuItem, "地形パレット編集ToolStripMenuItem");
        地形パレット編集ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            前のタイルセットToolStripMenuItem,
            次のタイルセットToolStripMenuItem});
        地形パレット編集ToolStripMenuItem.Name = "地形パレット編集ToolStripMenuItem";
        // 
        // 前のタイルセットToolStripMenuItem
        // 
        resources.ApplyResources(前のタイルセットToolStripMenuItem, "前のタイルセットToolStripMenuItem");
        前のタイルセットToolStripMenuItem.Name = "前のタイルセットToolStripMenuItem";
        前のタイルセットToolStripMenuItem.Click += new System.EventHandler(PrevTilesetA_Click);
        // 
        // 次のタイルセットToolStripMenuItem
        // 
        resources.ApplyResources(次のタイルセットToolStripMenuItem, "次のタイルセットToolStripMenuItem");
        次のタイルセットToolStripMenuItem.Name = "次のタイルセットToolStripMenuItem";
        次のタイルセットToolStripMenuItem.Click += new System.EventHandler(NextTilesetA_Click);
        // 
        // OtherSettings
        // 
        resources.ApplyResources(OtherSettings, "OtherSettings");
        OtherSettings.DropDownItems.AddRange(new ToolStripItem[] {
            PPURMedit});
        OtherSettings.Name = "OtherSettings";
        // 
        // PPURMedit
        // 
        resources.ApplyResources(PPURMedit, "PPURMedit");
        PPURMedit.Name = "PPURMedit";
        PPURMedit.Click += new System.EventHandler(PPURMedit_Click);
        // 
        // GFXeditor
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(MainTabControll);
        Controls.Add(menuStrip1);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MainMenuStrip = menuStrip1;
        Name = "GFXeditor";
        ShowIcon = false;
        toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
        Load += new System.EventHandler(GFXeditor_Load);
        MainTabControll.ResumeLayout(false);
        Pal16Edit.ResumeLayout(false);
        groupBox3.ResumeLayout(false);
        groupBox3.PerformLayout();
        panel1.ResumeLayout(false);
        ((ISupportInitialize)(SpImgPreviewA)).EndInit();
        groupBox2.ResumeLayout(false);
        groupBox2.PerformLayout();
        ((ISupportInitialize)(SpPalColPreview)).EndInit();
        ((ISupportInitialize)(SpPalB)).EndInit();
        ((ISupportInitialize)(SpPalG)).EndInit();
        ((ISupportInitialize)(SpPalR)).EndInit();
        ((ISupportInitialize)(SpPalPreviewA)).EndInit();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        Pal128Edit.ResumeLayout(false);
        groupBox4.ResumeLayout(false);
        groupBox4.PerformLayout();
        panel2.ResumeLayout(false);
        ((ISupportInitialize)(TilesetImgPreviewA)).EndInit();
        groupBox5.ResumeLayout(false);
        groupBox5.PerformLayout();
        ((ISupportInitialize)(FGPalColPreview)).EndInit();
        ((ISupportInitialize)(FGPalB)).EndInit();
        ((ISupportInitialize)(FGPalG)).EndInit();
        ((ISupportInitialize)(FGPalR)).EndInit();
        ((ISupportInitialize)(FGPalPreviewA)).EndInit();
        groupBox6.ResumeLayout(false);
        groupBox6.PerformLayout();
        SpGFXEdit.ResumeLayout(false);
        tabControl2.ResumeLayout(false);
        hdrpage.ResumeLayout(false);
        hdrpage.PerformLayout();
        tilepage.ResumeLayout(false);
        tilepage.PerformLayout();
        groupBox8.ResumeLayout(false);
        groupBox8.PerformLayout();
        Hboxpage.ResumeLayout(false);
        Hboxpage.PerformLayout();
        SpTileEdit.ResumeLayout(false);
        SpPreviewPage.ResumeLayout(false);
        SpPreviewPage.PerformLayout();
        panel3.ResumeLayout(false);
        ((ISupportInitialize)(SpImgPreviewB)).EndInit();
        SpTileEditPage.ResumeLayout(false);
        SpTileEditPage.PerformLayout();
        ((ISupportInitialize)(SelectedColor1)).EndInit();
        ((ISupportInitialize)(SpTileEditBox)).EndInit();
        ((ISupportInitialize)(SpPalPreviewB)).EndInit();
        groupBox7.ResumeLayout(false);
        groupBox7.PerformLayout();
        TilesetGFXEdit.ResumeLayout(false);
        groupBox11.ResumeLayout(false);
        groupBox11.PerformLayout();
        ((ISupportInitialize)(SelectedColorBoxB)).EndInit();
        ((ISupportInitialize)(TilesetTileEditBox)).EndInit();
        ((ISupportInitialize)(FGPalPreviewB)).EndInit();
        groupBox10.ResumeLayout(false);
        groupBox10.PerformLayout();
        groupBox9.ResumeLayout(false);
        groupBox9.PerformLayout();
        BackgroundEdit.ResumeLayout(false);
        BackgroundEdit.PerformLayout();
        groupBox15.ResumeLayout(false);
        panel5.ResumeLayout(false);
        ((ISupportInitialize)(BGImagePreview)).EndInit();
        groupBox14.ResumeLayout(false);
        groupBox14.PerformLayout();
        panel4.ResumeLayout(false);
        ((ISupportInitialize)(BGTilechipBox)).EndInit();
        groupBox13.ResumeLayout(false);
        groupBox13.PerformLayout();
        groupBox12.ResumeLayout(false);
        groupBox12.PerformLayout();
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
