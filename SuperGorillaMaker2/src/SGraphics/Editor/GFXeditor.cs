/*
 * Runs the graphics editor window and connects its controls to editor objects that are created
 * once with the form. Most handlers follow the same pattern. They parse hex from a text box or
 * step a number by one within limits taken from SuperGorillaMaker2. They store that number on the
 * tab's editor, then call PalLoad, PalShow and ImgLoad in that order, passing the tab's zoom index
 * to ImgLoad. Colour edits unpack and repack the 15-bit RGB555 words held in Pal16 and Pal128.
 * SpImgWriteB_Click writes a sprite image into SuperGorillaMaker2.ROM at an address the user types
 * and points that image's pointer-table slot at it. Both palette preview handlers depend on the
 * editor's sel index, which later Apply calls read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
	public partial class GFXeditor : System.Windows.Forms.Form
	{
		public PPURMedit PPURMEdit;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.TabControl MainTabControll;
		public System.Windows.Forms.TabPage Pal16Edit;
		public System.Windows.Forms.TabPage Pal128Edit;
		public System.Windows.Forms.MenuStrip menuStrip1;
		public System.Windows.Forms.TabPage SpGFXEdit;
		public System.Windows.Forms.TabPage TilesetGFXEdit;

		/// <summary>
		/// These controls belong to the sprite palette tab. SpPalR, SpPalG and SpPalB hold the
		/// three 5-bit channels. SpPalSNES shows them packed into a four-digit hex word, and
		/// SpPalColPreview shows that colour.
		/// </summary>
		public System.Windows.Forms.PictureBox SpPalColPreview;
		public System.Windows.Forms.NumericUpDown SpPalB;
		public System.Windows.Forms.Label label6;
		public System.Windows.Forms.NumericUpDown SpPalG;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.NumericUpDown SpPalR;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.TextBox SpPalSNES;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.PictureBox SpPalPreviewA;
		public System.Windows.Forms.Button SpPalColApply;
		public System.Windows.Forms.Button PrevSpPalA;
		public System.Windows.Forms.Button NextSpPalA;
		public System.Windows.Forms.Button SpPalLoadA;
		public System.Windows.Forms.Button SpPalWriteA;
		public System.Windows.Forms.TextBox SpPalAdrsBoxA;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.TextBox SpPalNoBoxA;
		public System.Windows.Forms.Label label1;

		/// <summary>
		/// SpImgZoomSelA's SelectedIndex is passed straight to spritePalEditor.ImgLoad as the zoom
		/// argument. GFXeditor_Load starts it at entry 0.
		/// </summary>
		public System.Windows.Forms.ComboBox SpImgZoomSelA;
		public System.Windows.Forms.Button PrevSpImgA;
		public System.Windows.Forms.Button NextSpImgA;
		public System.Windows.Forms.Button SpImgLoadA;
		public System.Windows.Forms.Label label7;
		public System.Windows.Forms.TextBox SpImgNoBoxA;
		public System.Windows.Forms.Label label8;
		public System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.PictureBox SpImgPreviewA;
		private System.Windows.Forms.ToolStripMenuItem SpPalEditMenu;
		private System.Windows.Forms.ToolStripMenuItem SpPalEditNextSpPal;
		private System.Windows.Forms.ToolStripMenuItem SpPalEditPrevSpPal;
		private System.Windows.Forms.ToolStripMenuItem SpPalEditNextSpImg;
		private System.Windows.Forms.ToolStripMenuItem SpPalEditPrevSpImg;


		public System.Windows.Forms.Label label9;
		public System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// FGZoomSelA plays the same role for fgPalEditor.ImgLoad that SpImgZoomSelA plays for the
		/// sprite palette tab.
		/// </summary>
		public System.Windows.Forms.ComboBox FGZoomSelA;
		public System.Windows.Forms.Button PrevTilesetA;
		public System.Windows.Forms.Button NextTilesetA;
		public System.Windows.Forms.Button TilesetLoadA;
		public System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox TilesetNoBoxA;
		public System.Windows.Forms.Label label11;
		public System.Windows.Forms.Panel panel2;
		public System.Windows.Forms.PictureBox TilesetImgPreviewA;
		public System.Windows.Forms.GroupBox groupBox5;
		public System.Windows.Forms.PictureBox FGPalColPreview;
		public System.Windows.Forms.NumericUpDown FGPalB;
		public System.Windows.Forms.Label label13;
		public System.Windows.Forms.NumericUpDown FGPalG;
		public System.Windows.Forms.Label label14;
		public System.Windows.Forms.NumericUpDown FGPalR;
		public System.Windows.Forms.Label label15;
		public System.Windows.Forms.TextBox FGPalSNES;
		public System.Windows.Forms.Label label16;
		public System.Windows.Forms.PictureBox FGPalPreviewA;
		public System.Windows.Forms.Button FGPalColApply;
		public System.Windows.Forms.GroupBox groupBox6;
		public System.Windows.Forms.Button FGPalLoadA;
		public System.Windows.Forms.Button FGPalWriteA;
		public System.Windows.Forms.TextBox FGPalAdrsBoxA;
		public System.Windows.Forms.Label label17;
		public System.Windows.Forms.Label label12;
		/// <summary>
		/// FGPalSelA holds 8 entries, or 32 while ShowAs2bppA is checked.
		/// ShowAs2bppA_CheckedChanged rebuilds it whenever that box changes.
		/// </summary>
		public System.Windows.Forms.ComboBox FGPalSelA;
		public System.Windows.Forms.Label label18;
		public System.Windows.Forms.CheckBox ShowAs2bppA;
		private System.Windows.Forms.ToolStripMenuItem 地形パレット編集ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 次のタイルセットToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 前のタイルセットToolStripMenuItem;

		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage hdrpage;
		private System.Windows.Forms.TabPage tilepage;
		private System.Windows.Forms.TabPage Hboxpage;
		private System.Windows.Forms.TabControl SpTileEdit;
		private System.Windows.Forms.TabPage SpPreviewPage;
		public System.Windows.Forms.Button SpPalEditB;
		/// <summary>
		/// These controls belong to the sprite image tab, which is driven by spriteImgEditor. Its
		/// palette and image numbers are kept apart from those of the palette tab.
		/// </summary>
		public System.Windows.Forms.ComboBox SpImgZoomSelB;
		public System.Windows.Forms.Button PrevSpPalB;
		public System.Windows.Forms.Button NextSpPalB;
		public System.Windows.Forms.Button SpPalLoadB;
		public System.Windows.Forms.Label label21;
		public System.Windows.Forms.TextBox SpPalNoBoxB;
		public System.Windows.Forms.Label label22;
		public System.Windows.Forms.Panel panel3;
		public System.Windows.Forms.PictureBox SpImgPreviewB;
		private System.Windows.Forms.TabPage SpTileEditPage;
		public System.Windows.Forms.GroupBox groupBox7;
		public System.Windows.Forms.Button PrevSpImgB;
		public System.Windows.Forms.Button SpImgLoadB;
		public System.Windows.Forms.Button SpImgWriteB;
		public System.Windows.Forms.Button NextSpImgB;
		public System.Windows.Forms.TextBox SpImgAdrsBoxB;
		public System.Windows.Forms.Label label19;
		public System.Windows.Forms.TextBox SpImgNoBoxB;
		public System.Windows.Forms.Label label20;

		/// <summary>
		/// These are the eight header text boxes of the sprite image, numbered 0 to 7. They sit
		/// next to the 8-byte gap that SpImgWriteB_Click leaves before the tile coordinate pairs.
		/// </summary>
		public System.Windows.Forms.TextBox SpImgHdr7;
		public System.Windows.Forms.Label label29;
		public System.Windows.Forms.TextBox SpImgHdr6;
		public System.Windows.Forms.Label label30;
		public System.Windows.Forms.TextBox SpImgHdr5;
		public System.Windows.Forms.Label label27;
		public System.Windows.Forms.TextBox SpImgHdr4;
		public System.Windows.Forms.Label label28;
		public System.Windows.Forms.TextBox SpImgHdr3;
		public System.Windows.Forms.Label label25;
		public System.Windows.Forms.TextBox SpImgHdr2;
		public System.Windows.Forms.Label label26;
		public System.Windows.Forms.TextBox SpImgHdr1;
		public System.Windows.Forms.Label label23;
		public System.Windows.Forms.Label label24;
		public System.Windows.Forms.TextBox SpImgHdr0;
		public System.Windows.Forms.Button SpImgHdrApply;

		public System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// These controls describe a single tile of the sprite image. SpTileXBox and SpTileYBox
		/// hold its coordinates, and SpTileAdrsBox0 to SpTileAdrsBox3 hold its addresses.
		/// </summary>
		public System.Windows.Forms.TextBox SpTileAdrsBox0;
		public System.Windows.Forms.Label label36;
		public System.Windows.Forms.TextBox SpTileAdrsBox3;
		public System.Windows.Forms.Label label35;
		public System.Windows.Forms.Label label33;
		public System.Windows.Forms.TextBox SpTileAdrsBox1;
		public System.Windows.Forms.TextBox SpTileAdrsBox2;
		public System.Windows.Forms.Label label34;
		public System.Windows.Forms.TextBox SpTileYBox;
		public System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox SpTileXBox;
		public System.Windows.Forms.Label label38;
		public System.Windows.Forms.Label label39;
		public System.Windows.Forms.TextBox SpTileTypeBox;
		public System.Windows.Forms.Button SpTileCfgApply;

		public System.Windows.Forms.Button SpHBoxApply;
		/// <summary>
		/// These controls describe the sprite's hitbox. ShowSpHbox switches the preview to
		/// SpImgBmp2, the bitmap with the hitbox drawn on it.
		/// </summary>
		public System.Windows.Forms.TextBox SpHBoxAdrs;
		public System.Windows.Forms.Label label43;
		public System.Windows.Forms.TextBox SpHBoxX;
		public System.Windows.Forms.Label label32;
		public System.Windows.Forms.TextBox SpHBoxH;
		public System.Windows.Forms.Label label40;
		public System.Windows.Forms.Label label41;
		public System.Windows.Forms.TextBox SpHBoxY;
		public System.Windows.Forms.TextBox SpHBoxW;
		public System.Windows.Forms.Label label42;
		public System.Windows.Forms.Label label44;
		public System.Windows.Forms.PictureBox SpPalPreviewB;
		public System.Windows.Forms.PictureBox SpTileEditBox;
		/// <summary>
		/// These drawing tool check boxes come in two sets. The names ending in 1 belong to the
		/// sprite tile editor and those ending in 2 to the tileset tile editor.
		/// </summary>
		public System.Windows.Forms.CheckBox FillCircleButton1;
		public System.Windows.Forms.CheckBox SelectButton1;
		public System.Windows.Forms.CheckBox PencilButton1;
		public System.Windows.Forms.CheckBox LineButton1;
		public System.Windows.Forms.CheckBox RectangleButton1;
		public System.Windows.Forms.CheckBox FillRectangleButton1;
		public System.Windows.Forms.CheckBox CircleButton1;
		public System.Windows.Forms.CheckBox ShowSpHbox;
		/// <summary>
		/// Selecting an entry in SpImgTileList loads that tile through spriteImgEditor.TileLoad and
		/// switches SpTileEdit to page 1.
		/// </summary>
		public System.Windows.Forms.ListBox SpImgTileList;
		public System.Windows.Forms.CheckBox FillButton1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripMenuItem SpImgEditMenu;
		private System.Windows.Forms.ToolStripMenuItem SpImgEditNextSpImg;
		private System.Windows.Forms.ToolStripMenuItem SpImgEditPrevSpImg;
		private System.Windows.Forms.ToolStripMenuItem SpImgEditNextSpPal;
		private System.Windows.Forms.ToolStripMenuItem SpImgEditPrevSpPal;


		public System.Windows.Forms.PictureBox SelectedColor1;
		public System.Windows.Forms.Button SpTileWrite;
		public System.Windows.Forms.CheckBox ShowGridA;
		public System.Windows.Forms.TextBox SpImgSize;
		public System.Windows.Forms.Label label31;
		public System.Windows.Forms.GroupBox groupBox9;
		public System.Windows.Forms.Button PrevTilesetB;
		public System.Windows.Forms.Button TilesetLoadB;
		public System.Windows.Forms.Button TilesetWriteB;
		public System.Windows.Forms.Button NextTilesetB;
		public System.Windows.Forms.TextBox TilesetAdrsBoxB;
		public System.Windows.Forms.Label label45;
		public System.Windows.Forms.TextBox TilesetNoBoxB;
		public System.Windows.Forms.Label label46;
		private System.Windows.Forms.GroupBox groupBox10;
		public System.Windows.Forms.Button DataDel;
		public System.Windows.Forms.Button DataAdd;
		private System.Windows.Forms.CheckBox IsComplesedBox;
		public System.Windows.Forms.Button DataApply;
		/// <summary>
		/// TilesetDataList lists the data entries of a tileset. DataAdd, DataDel and DataApply work
		/// on it, and DataAdrsBox, VRAMEntryBox and DataSizeBox show the fields of an entry.
		/// </summary>
		public System.Windows.Forms.ListBox TilesetDataList;
		public System.Windows.Forms.TextBox DataSizeBox;
		public System.Windows.Forms.Label label51;
		public System.Windows.Forms.TextBox VRAMEntryBox;
		public System.Windows.Forms.Label label52;
		public System.Windows.Forms.Label label53;
		public System.Windows.Forms.TextBox DataAdrsBox;
		private System.Windows.Forms.GroupBox groupBox11;
		public System.Windows.Forms.CheckBox ShowGridB;
		public System.Windows.Forms.Button WriteTilesetTile;
		public System.Windows.Forms.Label label47;
		public System.Windows.Forms.PictureBox SelectedColorBoxB;
		public System.Windows.Forms.CheckBox FillButton2;
		public System.Windows.Forms.CheckBox PencilButton2;
		public System.Windows.Forms.CheckBox LineButton2;
		public System.Windows.Forms.CheckBox RectangleButton2;
		public System.Windows.Forms.CheckBox FillRectangleButton2;
		public System.Windows.Forms.CheckBox CircleButton2;
		public System.Windows.Forms.CheckBox FillCircleButton2;
		public System.Windows.Forms.PictureBox TilesetTileEditBox;
		public System.Windows.Forms.PictureBox FGPalPreviewB;
		public System.Windows.Forms.CheckBox LoadAs2bppBox;
		public System.Windows.Forms.Label label48;
		public System.Windows.Forms.ListBox TileListBox;
		public System.Windows.Forms.Button FGPalLoadB;
		public System.Windows.Forms.TextBox FGPalAdrsBoxB;
		public System.Windows.Forms.Label label49;
		public System.Windows.Forms.Button FGぱｌEditButton;
		private System.Windows.Forms.TabPage BackgroundEdit;
		public System.Windows.Forms.GroupBox groupBox12;
		public System.Windows.Forms.Button PrevTilemap;
		public System.Windows.Forms.Button TileMapLoad;
		public System.Windows.Forms.Button TilemapWrite;
		public System.Windows.Forms.Button NextTilemap;
		public System.Windows.Forms.Label label50;
		public System.Windows.Forms.TextBox TilesetNoBoxC;
		public System.Windows.Forms.Label label54;
		/// <summary>
		/// GFXeditor_Load fills PPURMselect with two-digit hex numbers from 00 to PPURMcnt - 1.
		/// </summary>
		public System.Windows.Forms.ComboBox PPURMselect;
		public System.Windows.Forms.TextBox FGPalAdrsBoxC;
		public System.Windows.Forms.Label label55;
		public System.Windows.Forms.GroupBox groupBox13;
		/// <summary>
		/// BGselect is filled with BG1, BG2 and BG3 in GFXeditor_Load.
		/// </summary>
		public System.Windows.Forms.ComboBox BGselect;
		public System.Windows.Forms.Label label56;
		public System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.CheckBox Vflip;
		private System.Windows.Forms.CheckBox Hflip;
		public System.Windows.Forms.ComboBox PaletSel;
		public System.Windows.Forms.Label label58;
		public System.Windows.Forms.GroupBox groupBox15;
		public System.Windows.Forms.Panel panel5;
		public System.Windows.Forms.PictureBox BGImagePreview;
		public System.Windows.Forms.Panel panel4;
		public System.Windows.Forms.PictureBox BGTilechipBox;
		private System.Windows.Forms.ToolStripMenuItem OtherSettings;
		private System.Windows.Forms.ToolStripMenuItem PPURMedit;
		private System.Windows.Forms.TextBox BGInfo;
		private System.Windows.Forms.CheckBox SetPriority;
		/// <summary>
		/// 開いているグラフィックエディタです。メインウィンドウが作るときに設定し、各タブのエディタはここからフォームを使います。
		/// </summary>
		public static GFXeditor obj;
		/// <summary>
		/// Each editor object is created once with the form, so its numbers and loaded data persist
		/// across tab switches. The palette tab uses spritePalEditor and the sprite image tab uses
		/// spriteImgEditor, each with its own state.
		/// </summary>
		private SNESGraphics snesGraphics = new SNESGraphics();
		private SpritePalEdit spritePalEditor = new SpritePalEdit();
		private FGPalEdit fgPalEditor = new FGPalEdit();
		private SpImgEdit spriteImgEditor = new SpImgEdit();
		private TilesetImgEdit tilesetImgEditor = new TilesetImgEdit();
		private BGTilemapEdit bgTilemapEditor = new BGTilemapEdit();

		public GFXeditor()
		{
			// This builds the controls assigned to the fields above. Any handler that touches a
			// control relies on it having run.
			InitializeComponent();
		}

		private void GFXeditor_Load(object sender, System.EventArgs e)
		{
		 // The initial selections are set before the handlers below are attached, so no ImgLoad
		 // runs while the form is loading and nothing has been read yet.
		 SpImgZoomSelA.SelectedIndex = 0;
		 SpImgZoomSelB.SelectedIndex = 0;
		 FGZoomSelA.SelectedIndex = 0;
		 FGPalSelA.SelectedIndex = 0;
		 PaletSel.SelectedIndex = 0;
		 // Once these handlers are attached, each change of selection redraws through the matching
		 // editor's ImgLoad. Before this point the assignments above cause no redraw.
		 FGZoomSelA.SelectedIndexChanged += new EventHandler(FGZoomSelA_SelectedIndexChanged);
		 FGPalSelA.SelectedIndexChanged += new EventHandler(FGPalSelA_SelectedIndexChanged);

		 SpImgZoomSelA.SelectedIndexChanged += new EventHandler(SpImgZoomSelA_SelectedIndexChanged);
		 SpImgZoomSelB.SelectedIndexChanged += new EventHandler(SpImgZoomSelB_SelectedIndexChanged);
		 PaletSel.SelectedIndexChanged += new EventHandler(PaletSel_SelectedIndexChanged);

			// Entries are two-digit hex from 0 to PPURMcnt - 1, so 10 is listed as "0A".
			PPURMselect.Items.Clear();
			// If PPURMcnt is 0 the loop adds nothing.
			for (int i=0; i< SuperGorillaMaker2.PPURMcnt; i++)
			{
			PPURMselect.Items.Add(i.ToString("X2"));
			}
			// The background tab's layers are BG1-BG3. It starts at method 00 and BG1, and draws
			// nothing until a tileset is loaded.
			BGselect.Items.AddRange(new object[] { "BG1", "BG2", "BG3" });
			BGselect.SelectedIndex = 0;
			// This guard keeps an empty list from being given index 0, which would throw.
			if (PPURMselect.Items.Count > 0) { PPURMselect.SelectedIndex = 0; }
		}

		private void MainTabControll_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only tabs 0 and 2 change the menus. Any other tab keeps whichever menu the last of
			// those two left visible.
			switch (MainTabControll.SelectedIndex)
			{
				// SpPalEditB_Click switches to tab 0 after loading spritePalEditor, so tab 0 is
				// the sprite palette tab. Its menu is shown, and the sprite image menu is hidden
				// and every item in it disabled.
				case 0:
			        //16色パレット使用のみ
					SpPalEditMenu.Enabled = true;
					SpPalEditMenu.Visible = true;
					SpPalEditNextSpImg.Enabled = true;
					SpPalEditNextSpPal.Enabled = true;
					SpPalEditPrevSpImg.Enabled = true;
					SpPalEditPrevSpPal.Enabled = true;

					SpImgEditMenu.Enabled = false;
					SpImgEditMenu.Visible = false;
					SpImgEditNextSpImg.Enabled = false;
					SpImgEditNextSpPal.Enabled = false;
					SpImgEditPrevSpImg.Enabled = false;
					SpImgEditPrevSpPal.Enabled = false;

					break;
				// This case mirrors case 0. Only the sprite image menu is left visible and usable,
				// so each of its next and previous items acts on that tab alone.
				case 2:
					SpPalEditMenu.Enabled = false;
					SpPalEditMenu.Visible = false;
					SpPalEditNextSpImg.Enabled = false;
					SpPalEditNextSpPal.Enabled = false;
					SpPalEditPrevSpImg.Enabled = false;
					SpPalEditPrevSpPal.Enabled = false;

					SpImgEditMenu.Enabled = true;
					SpImgEditMenu.Visible = true;
					SpImgEditNextSpImg.Enabled = true;
					SpImgEditNextSpPal.Enabled = true;
					SpImgEditPrevSpImg.Enabled = true;
					SpImgEditPrevSpPal.Enabled = true;

					break;
			}
		}

		/// <summary>
		/// The palette number must be set before PalLoad and the image number before ImgLoad,
		/// because each load reads the number already stored on spritePalEditor.
		/// </summary>
		private void SpPalLoadA_Click(object sender, System.EventArgs e)
		{
			// A failed parse, such as text that is not hex or a value above 0xFF, shows the
			// message and stops. If the palette number parses but the image number does not, the
			// palette has already been loaded and shown.
			try { spritePalEditor.PalNo = Convert.ToByte(SpPalNoBoxA.Text, 16); }
			catch {
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			//パレットロード
			spritePalEditor.PalLoad();
			// PalShow comes after PalLoad so that the swatches show the palette just read rather
			// than the previous one.
			spritePalEditor.PalShow();
			//スプライトのロード
			try { spritePalEditor.ImgNo = Convert.ToUInt16(SpImgNoBoxA.Text, 16); }
			catch {
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			// The image is redrawn with the palette loaded above, at the zoom currently selected
			// in SpImgZoomSelA.
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
		}

		private void SpPalPreview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Swatches are 16 px wide, so a click at x = 40 selects entry 2. Pal is read one slot
			// ahead of Pal16, so entry 2 shows Pal[3] but takes its value from Pal16[2].
			spritePalEditor.sel = (e.X / 16);
			// sel stays set after this handler returns. SpPalColApply_Click later calls PalChange,
			// which works on spritePalEditor and its current sel.
			SpPalColPreview.BackColor = spritePalEditor.Pal[spritePalEditor.sel + 1];
			SpPalSNES.Text = spritePalEditor.Pal16[spritePalEditor.sel].ToString("X4");
			// RGB555 keeps red in bits 0-4, green in bits 5-9 and blue in bits 10-14. For example,
			// 0x7C1F splits into R 31, G 0, B 31.
			SpPalR.Value = (spritePalEditor.Pal16[spritePalEditor.sel] & (0x1F));
			SpPalG.Value = ((spritePalEditor.Pal16[spritePalEditor.sel] >> 5) & (0x1F));
			SpPalB.Value = ((spritePalEditor.Pal16[spritePalEditor.sel] >> 10) & (0x1F));
		}

		private void SpPalX_ValueChanged(object sender, System.EventArgs e)
		{
			// This is the reverse of the split in SpPalPreview_MouseDown, so R 31, G 0, B 31 gives
			// 0x7C1F. Bit 15 stays clear as long as each channel is at most 31.
			ushort col = (ushort)((int)SpPalR.Value | ((int)SpPalG.Value << 5) | ((int)SpPalB.Value << 10));
			// Nothing in this handler touches spritePalEditor. Turning a channel changes only the
			// hex text and the swatch until Apply is pressed.
			SpPalSNES.Text = col.ToString("X4");
			SpPalColPreview.BackColor = snesGraphics.DecodeRGB555(col);
		}

		private void SpPalColApply_Click(object sender, System.EventArgs e)
		{
			// PalChange only updates the editor, and the ROM is written only by SpPalWriteA. The
			// preview is redrawn so that it uses the changed colour.
			spritePalEditor.PalChange();
			// Changing a colour can change how any pixel of the image looks, so the whole image is
			// reloaded rather than patched.
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
		}

		private void SpPalWriteA_Click(object sender, System.EventArgs e)
		{
			spritePalEditor.PalWrite();
		}

		private void PrevSpPalA_Click(object sender, System.EventArgs e)
		{
			// Stepping back stops at palette 0.
			if (spritePalEditor.PalNo > 0x00)
			{
			// Both PalNo and the text box are updated, so a later SpPalLoadA_Click parses the same
			// number back. For example, stepping back from 05 shows "04".
			spritePalEditor.PalNo--;
			SpPalNoBoxA.Text = spritePalEditor.PalNo.ToString("X2");
			spritePalEditor.PalLoad();
			spritePalEditor.PalShow();
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
			}
		}

		private void NextSpPalA_Click(object sender, System.EventArgs e)
		{
			// SpPaletteCnt is a count, so stepping stops at the last palette, SpPaletteCnt - 1.
			if (spritePalEditor.PalNo < (SuperGorillaMaker2.SpPaletteCnt - 1))
			{
			// The load steps that follow are the same as in PrevSpPalA_Click, so stepping either
			// way leaves the palette, swatches and image in step.
			spritePalEditor.PalNo++;
			SpPalNoBoxA.Text = spritePalEditor.PalNo.ToString("X2");
			spritePalEditor.PalLoad();
			spritePalEditor.PalShow();
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
			}
		}

		private void SpImgLoadA_Click(object sender, System.EventArgs e)
		{
			try { spritePalEditor.ImgNo = Convert.ToUInt16(SpImgNoBoxA.Text, 16); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			// Only the image is reloaded here. The palette keeps whatever PalLoad last read.
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
		}

		private void PrevSpImgA_Click(object sender, System.EventArgs e)
		{
			// Stepping back stops at image 1.
			if (spritePalEditor.ImgNo > 0x01)
			{
			spritePalEditor.ImgNo--;
			// "X4" pads to four hex digits, the same form SpImgLoadA_Click parses back.
			SpImgNoBoxA.Text = spritePalEditor.ImgNo.ToString("X4");
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
			}
		}

		private void NextSpImgA_Click(object sender, System.EventArgs e)
		{
			// As with palettes, stepping stops at ImageCount - 1.
			if (spritePalEditor.ImgNo < (SuperGorillaMaker2.ImageCount - 1))
			{
			spritePalEditor.ImgNo++;
			SpImgNoBoxA.Text = spritePalEditor.ImgNo.ToString("X4");
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
			}
		}

		private void SpImgZoomSelA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the zoom redraws with the image and palette numbers already on the editor.
			// No text box is parsed again.
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
		}

		private void FGPalLoadA_Click(object sender, System.EventArgs e)
		{
			// The load order is the same as on the sprite palette tab: read the palette, show its
			// swatches, then redraw the tileset at the current zoom.
			fgPalEditor.PalLoad();
			fgPalEditor.PalShow();
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
		}

		private void FGPalPreview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The FG palette is a grid of 16 px swatches, 16 per row, so a click at (50, 20)
			// selects 1 * 16 + 3 = 19. Unlike the sprite palette, Pal and Pal128 use the same
			// index here.
			fgPalEditor.sel = (e.Y / 16) * 16 + (e.X / 16);
			// The RGB555 split below is the same as in SpPalPreview_MouseDown, so 0x03E0, for
			// example, gives R 0, G 31, B 0.
			FGPalColPreview.BackColor = fgPalEditor.Pal[fgPalEditor.sel];
			FGPalSNES.Text = fgPalEditor.Pal128[fgPalEditor.sel].ToString("X4");
			FGPalR.Value = (fgPalEditor.Pal128[fgPalEditor.sel] & (0x1F));
			FGPalG.Value = ((fgPalEditor.Pal128[fgPalEditor.sel] >> 5) & (0x1F));
			FGPalB.Value = ((fgPalEditor.Pal128[fgPalEditor.sel] >> 10) & (0x1F));
		}

		private void FGPalX_ValueChanged(object sender, System.EventArgs e)
		{
			// Same packing as SpPalX_ValueChanged.
			ushort col = (ushort)((int)FGPalR.Value | ((int)FGPalG.Value << 5) | ((int)FGPalB.Value << 10));
			FGPalSNES.Text = col.ToString("X4");
			FGPalColPreview.BackColor = snesGraphics.DecodeRGB555(col);
		}

		private void FGPalColApply_Click(object sender, System.EventArgs e)
		{
			fgPalEditor.PalChange();
			// As on the sprite tab, the change stays in fgPalEditor and reaches the ROM only
			// through FGPalWriteA_Click.
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
		}

		private void FGPalWriteA_Click(object sender, System.EventArgs e)
		{
			fgPalEditor.PalWrite();
		}

		private void TilesetLoadA_Click(object sender, System.EventArgs e)
		{
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
		}

		private void PrevTilesetA_Click(object sender, System.EventArgs e)
		{
			// Stepping back stops at tileset 0. The sprite image tabs stop at image 1 instead.
			if (fgPalEditor.Tileset > 0x0000)
			{
			fgPalEditor.Tileset--;
			TilesetNoBoxA.Text = fgPalEditor.Tileset.ToString("X4");
			// The tileset number is shown as four hex digits, so tileset 10 appears as "000A".
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
			}
		}

		private void NextTilesetA_Click(object sender, System.EventArgs e)
		{
			// Stepping stops at the last tileset, Tilesetcnt - 1.
			if (fgPalEditor.Tileset < SuperGorillaMaker2.Tilesetcnt - 1)
			{
			fgPalEditor.Tileset++;
			TilesetNoBoxA.Text = fgPalEditor.Tileset.ToString("X4");
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
			}
		}

		private void ShowAs2bppA_CheckedChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex must be read before Items.Clear, which drops the selection. The list
			// has 8 entries normally and 32 in 2bpp view, where each entry covers 4 colours. The
			// index is therefore scaled by 4 to stay at the same first colour. For example, 3
			// becomes 12, and 13 goes back to 3 because the remainder is lost.
			int sel = FGPalSelA.SelectedIndex;
			if (ShowAs2bppA.Checked)
			{
			FGPalSelA.Items.Clear();
			for (int i = 0; i < 32; i++)
			{
			FGPalSelA.Items.Add(i.ToString("X2"));
			}
			// In the worst case, the last normal entry 7 becomes 28, which is still inside the 32
			// new entries. Setting a different index raises FGPalSelA_SelectedIndexChanged once
			// GFXeditor_Load has attached it, and that handler redraws the tileset.
			FGPalSelA.SelectedIndex = sel * 4;
			}
			else
			{
			FGPalSelA.Items.Clear();
			for (int i = 0; i < 8; i++)
			{
			FGPalSelA.Items.Add(i.ToString("X2"));
			}
			// Entries 28 to 31 all map back to 7, so the last normal entry is never exceeded.
			FGPalSelA.SelectedIndex = sel / 4;
			}
		}

		private void FGPalSelA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The palette choice is handed to fgPalEditor only through this redraw. The index
			// itself is not stored on the editor here.
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
		}

		private void FGZoomSelA_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			fgPalEditor.ImgLoad(FGZoomSelA.SelectedIndex);
		}

		private void SpImgLoadB_Click(object sender, System.EventArgs e)
		{
			//パレットロード
			try { spriteImgEditor.PalNo = Convert.ToByte(SpPalNoBoxB.Text, 16); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			spriteImgEditor.PalLoad();
			spriteImgEditor.PalShow();
			//スプライトのロード
			try { spriteImgEditor.ImgNo = Convert.ToUInt16(SpImgNoBoxB.Text, 16); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			// The zoom comes from SpImgZoomSelB, not SpImgZoomSelA, so each tab keeps its own
			// zoom.
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			// The tile shown in the edit box belonged to the previously loaded image, so it is
			// cleared.
			SpTileEditBox.BackgroundImage = null;
		}

		private void SpImgWriteB_Click(object sender, System.EventArgs e)
		{
			LADRS add;
			// The typed address is parsed as hex. The value placed in the pointer-table slot at
			// SpImgBase + ImgNo * 4 is add plus 0xC00000 when add.Bank is below 64, and add
			// unchanged otherwise. For example, ImgNo 3 uses the slot at SpImgBase + 12.
			try { add = new LADRS(Convert.ToInt32(SpImgAdrsBoxB.Text, 16)); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			// sp.b is written first, and the pair and tile writes below come later. Wherever they
			// overlap sp.b, the later writes are what ends up in the ROM.
			stdfnc.stdio.WriteBytes(SuperGorillaMaker2.ROM, spriteImgEditor.sp.b, add);
			//書き込んだドット絵アドレスをポインタに書き込む
			stdfnc.stdio.WriteLADRS(SuperGorillaMaker2.ROM, (add.Bank < 64 ? (LADRS)((int)add + (0xC00000)) : add), (LADRS)((int)SuperGorillaMaker2.SpImgBase + spriteImgEditor.ImgNo * 4), true);
			//拡張ヘッダ部の書き込み
			for (int i = 0; i < spriteImgEditor.sp.TileX16x16.Length; i++)
			{
			// Each 16x16 coordinate pair is stored as X then Y, starting 8 bytes after add. The
			// short argument steps by 2 for each pair, so with two pairs X lands at add+8 and
			// add+10, and Y at add+9 and add+11.
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileX16x16[i], (LADRS)((int)add + 8), (short)(i * 2));
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileY16x16[i], (LADRS)((int)add + 9), (short)(i * 2));
			}
			for (int i = 0; i < spriteImgEditor.sp.TileX8x8a.Length; i++)
			{
			// The 8x8a pairs start straight after the 16x16 pairs. With three 16x16 pairs they
			// begin at add + 6 + 8 = add+14.
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileX8x8a[i], (LADRS)((int)add + spriteImgEditor.sp.TileX16x16.Length * 2 + 8), (short)(i * 2));
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileY8x8a[i], (LADRS)((int)add + spriteImgEditor.sp.TileX16x16.Length * 2 + 9), (short)(i * 2));
			}
			for (int i = 0; i < spriteImgEditor.sp.TileX8x8b.Length; i++)
			{
			// The 8x8b pairs follow the 8x8a pairs, and the tile data follows all the pairs. With
			// 3, 2 and 1 pairs, the data starts at add + 8 + (3 + 2 + 1) * 2 = add+20.
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileX8x8b[i], (LADRS)((int)add + spriteImgEditor.sp.TileX16x16.Length * 2 + spriteImgEditor.sp.TileX8x8a.Length * 2 + 8), (short)(i * 2));
			stdfnc.stdio.WriteByte(SuperGorillaMaker2.ROM, spriteImgEditor.sp.TileY8x8b[i], (LADRS)((int)add + spriteImgEditor.sp.TileX16x16.Length * 2 + spriteImgEditor.sp.TileX8x8a.Length * 2 + 9), (short)(i * 2));
			}
			//タイルの書き込み
			stdfnc.stdio.WriteBytes(SuperGorillaMaker2.ROM, spriteImgEditor.sp.Data, (LADRS)((int)add + spriteImgEditor.sp.TileX16x16.Length * 2 + spriteImgEditor.sp.TileX8x8a.Length * 2 + spriteImgEditor.sp.TileX8x8b.Length * 2 + 8));
			// Reloading from the ROM shows what was actually written. The tile edit box is cleared
			// because its tile belonged to the state before the write.
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			// The clear comes after the reload, so the edit box stays empty until a tile is picked
			// again from SpImgTileList.
			SpTileEditBox.BackgroundImage = null;
		}

		private void SpImgZoomSelB_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changing the zoom only redraws; the tile edit box keeps its current contents.
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
		}

		private void SpPalEditB_Click(object sender, System.EventArgs e)
		{
			// This hands the current palette and image over to the palette tab, loads them there
			// and then switches to that tab.
			spritePalEditor.PalNo = spriteImgEditor.PalNo;
			spritePalEditor.PalLoad();
			spritePalEditor.PalShow();
			spritePalEditor.ImgNo = spriteImgEditor.ImgNo;
			spritePalEditor.ImgLoad(SpImgZoomSelA.SelectedIndex);
			MainTabControll.SelectedIndex = 0;
			// This clears the edit box's Image, whereas the other sprite image handlers clear its
			// BackgroundImage.
			SpTileEditBox.Image = null;
		}

		private void ShowSpHbox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Nothing changes until both bitmaps exist. SpImgBmp2 is shown while ShowSpHbox is
			// checked, and SpImgBmp otherwise.
			if (!(spriteImgEditor.SpImgBmp == null || spriteImgEditor.SpImgBmp2 == null))
			{
			if (ShowSpHbox.Checked)
			{
			// The bitmaps are only swapped for display here, and neither one is rebuilt.
			SpImgPreviewB.Image = spriteImgEditor.SpImgBmp2;
			}
			else
			{
			SpImgPreviewB.Image = spriteImgEditor.SpImgBmp;
			}
			}
		}

		private void PrevSpImgB_Click(object sender, System.EventArgs e)
		{
			// Stepping back stops at image 1, the same limit as PrevSpImgA_Click on the palette
			// tab.
			if (spriteImgEditor.ImgNo > 0x0001)
			{
			spriteImgEditor.ImgNo--;
			SpImgNoBoxB.Text = spriteImgEditor.ImgNo.ToString("X4");
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			SpTileEditBox.BackgroundImage = null;
			}
		}

		private void NextSpImgB_Click(object sender, System.EventArgs e)
		{
			// The upper limit is ImageCount - 1, shared with NextSpImgA_Click.
			if (spriteImgEditor.ImgNo < SuperGorillaMaker2.ImageCount - 1)
			{
			spriteImgEditor.ImgNo++;
			SpImgNoBoxB.Text = spriteImgEditor.ImgNo.ToString("X4");
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			SpTileEditBox.BackgroundImage = null;
			}
		}

		/// <summary>
		/// Same as SpImgLoadB_Click, except that the tile edit box is left as it is.
		/// </summary>
		private void SpPalLoadB_Click(object sender, System.EventArgs e)
		{
			//パレットロード
			try { spriteImgEditor.PalNo = Convert.ToByte(SpPalNoBoxB.Text, 16); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			// As in SpImgLoadB_Click, a bad image number after a good palette number leaves the
			// new palette loaded and shown but the image not redrawn.
			spriteImgEditor.PalLoad();
			spriteImgEditor.PalShow();
			//スプライトのロード
			try { spriteImgEditor.ImgNo = Convert.ToUInt16(SpImgNoBoxB.Text, 16); }
			catch
			{
			MessageBox.Show(TextResource.InvalidArgumentException1);
			return;
			}
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
		}

		private void PrevSpPalB_Click(object sender, System.EventArgs e)
		{
			// Stepping back stops at palette 0. Every step reloads both the palette and the image
			// so that the preview matches the new palette.
			if (spriteImgEditor.PalNo > 0x00)
			{
			spriteImgEditor.PalNo--;
			SpPalNoBoxB.Text = spriteImgEditor.PalNo.ToString("X2");
			spriteImgEditor.PalLoad();
			spriteImgEditor.PalShow();
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			}
		}

		private void NextSpPalB_Click(object sender, System.EventArgs e)
		{
			// Stepping forward stops at SpPaletteCnt - 1, the same limit as NextSpPalA_Click.
			if (spriteImgEditor.PalNo < (SuperGorillaMaker2.SpPaletteCnt - 1))
			{
			spriteImgEditor.PalNo++;
			SpPalNoBoxB.Text = spriteImgEditor.PalNo.ToString("X2");
			spriteImgEditor.PalLoad();
			spriteImgEditor.PalShow();
			spriteImgEditor.ImgLoad(SpImgZoomSelB.SelectedIndex);
			}
		}

		private void SpImgTileList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The tile is loaded before switching to page 1, so the page opens with the selected
			// tile already in place.
			SpTileEdit.BackgroundImage = null;
			// The index passed is the list's current SelectedIndex, so entry 0 of SpImgTileList
			// loads tile 0.
			spriteImgEditor.TileLoad(SpImgTileList.SelectedIndex);
			SpTileEdit.SelectedIndex = 1;
		}
	}
}
