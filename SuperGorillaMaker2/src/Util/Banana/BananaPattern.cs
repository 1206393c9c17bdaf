/*
 * A dialog for viewing and editing the banana layouts stored in the ROM. Picking a set from the
 * list, whose names come from the project's ini file, loads a layout object for that index and
 * shows its width, height, hex address and byte sizes, with its cells drawn under a grid.
 * Left-dragging on the picture sets cells and right-dragging clears them, both in the loaded
 * layout's own cell array. Apply packs the cells into bits and writes them after the layout's two
 * header bytes. ApplyReload writes the width, height and table pointer, then reloads the layout
 * from the ROM. BP is null until a set is picked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SuperGorillaMaker2.Core.LevelLoading.LevelBananas;
using SuperGorillaMaker2.Properties;
using stdfnc;

namespace SuperGorillaMaker2.Util.Banana
{
	public class BananaPattern : Form
	{
		/// <summary>
		/// Names are read from the BananaSetName section, keyed by the set index as two hex digits,
		/// with "?" when missing; list position therefore equals set number.
		/// </summary>
		public BananaPattern()
		{
			InitializeComponent();
			BananaSelect.Items.Clear();
			for (int i = 0; i < SuperGorillaMaker2.BananaSetCount; i++)
			{
				StringBuilder banananame = new StringBuilder(512);
				iniIO.GetPrivateProfileString("BananaSetName", i.ToString("X2"), "?", banananame, 256U, Project.rominfo);
				BananaSelect.Items.Add(banananame.ToString());
			}
		}

		private void BananaSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Both boxes share one handler. It is detached while the boxes are refilled, so
			// CurSize is not recomputed from a half-updated width and height, and it is reattached
			// at the end.
			WidthBox.TextChanged -= new EventHandler(WidthBox_TextChanged);
			HeightBox.TextChanged -= new EventHandler(WidthBox_TextChanged);
			No = (byte)BananaSelect.SelectedIndex;
			NameBox.Text = BananaSelect.Items[No].ToString();
			BP = new global::SuperGorillaMaker2.Core.LevelLoading.LevelBananas.BananaPattern(No);
			WidthBox.Text = BP.Width.ToString();
			HeightBox.Text = BP.Height.ToString();
			AddressBox.Text = BP.Address.ToString("X4");
			// The pattern is the background and the grid is the foreground image; the previous
			// grid is disposed only after it has been replaced.
			PatternBox.BackgroundImage = DrawPattern();
			Image oldGrid = PatternBox.Image;
			PatternBox.Image = DrawGrid();
			oldGrid?.Dispose();
			if (PatternBox.Image != null)
			{
				// The picture box takes the grid's size, or shrinks to nothing when the layout has
				// no cell array.
				PatternBox.Size = PatternBox.Image.Size;
			}
			else
			{
				PatternBox.Size = new Size(0, 0);
			}
			// Two header bytes plus one bit per cell rounded up to whole bytes. Example: width 10,
			// height 5 gives 50 bits, ceil(6.25) = 7, so 9 bytes.
			IniSize = 2 + (int)Math.Ceiling((double)BP.Width * (double)BP.Height / 8.0);
			CurSize = IniSize;
			IniSizeBox.Text = IniSize.ToString();
			CurSizeBox.Text = CurSize.ToString();
			WidthBox.TextChanged += new EventHandler(WidthBox_TextChanged);
			HeightBox.TextChanged += new EventHandler(WidthBox_TextChanged);
		}
		private Bitmap DrawPattern()
		{
			Bitmap result;
			if (BP.Pattern == null)
			{
				result = null;
			}
			else
			{
				// One extra 8-pixel row is added at the bottom; each cell is 8x8 pixels. The loaded
				// pattern is drawn at its own size, whatever the width and height boxes say.
				Bitmap patternImage = new Bitmap(BP.Pattern.GetLength(0) * 8, BP.Pattern.GetLength(1) * 8 + 8);
				// Cell array indexes are [column, row], and each set cell draws the banana image 4
				// pixels left of the cell's corner.
				Graphics g = Graphics.FromImage(patternImage);
				Image banana = Resources.Banana;
				for (int x = 0; x < BP.Pattern.GetLength(0); x++)
				{
					for (int y = 0; y < BP.Pattern.GetLength(1); y++)
					{
						if (BP.Pattern[x, y])
						{
							g.DrawImage(banana, x * 8 - 4, y * 8);
						}
					}
				}
				g.Dispose();
				result = patternImage;
			}
			return result;
		}
		private Bitmap DrawGrid()
		{
			Bitmap result;
			if (BP.Pattern == null)
			{
				result = null;
			}
			else
			{
				// Sized from BP.Width and BP.Height rather than the cell array, with lines only on
				// interior boundaries; width 3 draws vertical lines at x 8 and 16.
				Bitmap gridImage = new Bitmap(BP.Width * 8, BP.Height * 8 + 8);
				Graphics g = Graphics.FromImage(gridImage);
				for (int x = 1; x < BP.Width; x++)
				{
					g.DrawLine(Pens.Black, new Point(x * 8, 0), new Point(x * 8, BP.Height * 8 + 8));
				}
				for (int y = 1; y < BP.Height; y++)
				{
					g.DrawLine(Pens.Black, new Point(0, y * 8), new Point(BP.Width * 8 + 8, y * 8));
				}
				g.Dispose();
				result = gridImage;
			}
			return result;
		}
		private void PatternBox_MouseDown(object sender, MouseEventArgs e)
		{
			// Until a layout is chosen there is no pattern to paint.
			if (BP == null)
			{
				return;
			}
			// A middle or other button leaves IsMouseDown unchanged, so no painting starts.
			if (e.Button == MouseButtons.Left)
			{
				IsMouseDown = true;
				ET = EditType.Place;
			}
			else if (e.Button == MouseButtons.Right)
			{
				IsMouseDown = true;
				ET = EditType.Delete;
			}
			if (IsMouseDown)
			{
				// Pixel position is turned into a cell and clamped into the pattern, so a drag
				// past the edge paints the border cell. The pattern keeps its loaded size while
				// the width and height boxes change.
				Point p = new Point(e.X / 8, e.Y / 8);
				if (p.X >= BP.Pattern.GetLength(0))
				{
					p.X = BP.Pattern.GetLength(0) - 1;
				}
				else if (p.X < 0)
				{
					p.X = 0;
				}
				if (p.Y >= BP.Pattern.GetLength(1))
				{
					p.Y = BP.Pattern.GetLength(1) - 1;
				}
				else if (p.Y < 0)
				{
					p.Y = 0;
				}
				UpdatePattern(p, ET);
			}
		}
		private void PatternBox_MouseMove(object sender, MouseEventArgs e)
		{
			// IsMouseDown is only set after the BP null check, so BP and ET are valid here.
			if (IsMouseDown)
			{
				Point p = new Point(e.X / 8, e.Y / 8);
				if (p.X >= BP.Pattern.GetLength(0))
				{
					p.X = BP.Pattern.GetLength(0) - 1;
				}
				else if (p.X < 0)
				{
					p.X = 0;
				}
				if (p.Y >= BP.Pattern.GetLength(1))
				{
					p.Y = BP.Pattern.GetLength(1) - 1;
				}
				else if (p.Y < 0)
				{
					p.Y = 0;
				}
				UpdatePattern(p, ET);
			}
		}
		private void PatternBox_MouseUp(object sender, MouseEventArgs e)
		{
			// Releasing any button ends the stroke.
			IsMouseDown = false;
		}
		/// <summary>
		/// Place sets the cell and Delete clears it. The whole pattern is then redrawn and the old
		/// background disposed.
		/// </summary>
		private void UpdatePattern(Point p, EditType e)
		{
			if (e == EditType.Place)
			{
				BP.Pattern[p.X, p.Y] = true;
			}
			else
			{
				BP.Pattern[p.X, p.Y] = false;
			}
			Image old = PatternBox.BackgroundImage;
			PatternBox.BackgroundImage = DrawPattern();
			old?.Dispose();
		}
		private void ApplyReload_Click(object sender, EventArgs e)
		{
			try
			{
				// Width and height are decimal bytes, the address is hex; on a failed parse the
				// values set before the failure stay in BP.
				BP.Height = Convert.ToByte(HeightBox.Text);
				BP.Width = Convert.ToByte(WidthBox.Text);
			}
			catch
			{
				MessageBox.Show(TextResource.InvalidArgumentException2);
				return;
			}
			try
			{
				BP.Address = Convert.ToUInt16(AddressBox.Text, 16);
			}
			catch
			{
				MessageBox.Show(TextResource.InvalidArgumentException1);
				return;
			}
			// Sizes are capped at 31 columns by 23 rows.
			if (BP.Width > 31)
			{
				BP.Width = 31;
			}
			if (BP.Height > 23)
			{
				BP.Height = 23;
			}
			// The table entry holds BP.Address minus BananaSetsBase.Absolute as a short, written
			// at offset No * 2, so set 3 uses offset 6. Width and height then go to the first two
			// bytes at BP.Address.
			short addr = (short)(BP.Address - SuperGorillaMaker2.BananaSetsBase.Absolute);
			stdio.WriteWord(SuperGorillaMaker2.ROM, addr, SuperGorillaMaker2.BananaSetsBase, (short)(No * 2));
			stdio.WriteByte(SuperGorillaMaker2.ROM, BP.Width, SuperGorillaMaker2.BananaSetsBase.Bank, BP.Address);
			stdio.WriteByte(SuperGorillaMaker2.ROM, BP.Height, SuperGorillaMaker2.BananaSetsBase.Bank, BP.Address, (short)1);
			// Reloading from the ROM makes the boxes, pictures and IniSize show what was actually
			// written.
			BP = new global::SuperGorillaMaker2.Core.LevelLoading.LevelBananas.BananaPattern(No);
			WidthBox.Text = BP.Width.ToString();
			HeightBox.Text = BP.Height.ToString();
			AddressBox.Text = BP.Address.ToString("X4");
			PatternBox.BackgroundImage = DrawPattern();
			Image oldGrid = PatternBox.Image;
			PatternBox.Image = DrawGrid();
			oldGrid?.Dispose();
			if (PatternBox.Image != null)
			{
				PatternBox.Size = PatternBox.Image.Size;
			}
			else
			{
				PatternBox.Size = new Size(0, 0);
			}
			IniSize = 2 + (int)Math.Ceiling((double)BP.Width * (double)BP.Height / 8.0);
			CurSize = IniSize;
			IniSizeBox.Text = IniSize.ToString();
			CurSizeBox.Text = CurSize.ToString();
		}
		/// <summary>
		/// Handles both boxes: an empty or unparsable value counts as 0, and the caps match
		/// ApplyReload. Only CurSize changes, so IniSize keeps the loaded layout's byte count for
		/// comparison.
		/// </summary>
		private void WidthBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				BP.Width = Convert.ToByte(WidthBox.Text);
			}
			catch
			{
				BP.Width = 0;
			}
			try
			{
				BP.Height = Convert.ToByte(HeightBox.Text);
			}
			catch
			{
				BP.Height = 0;
			}
			if (BP.Width > 31)
			{
				BP.Width = 31;
			}
			if (BP.Height > 23)
			{
				BP.Height = 23;
			}
			CurSize = 2 + (int)Math.Ceiling((double)BP.Width * (double)BP.Height / 8.0);
			CurSizeBox.Text = CurSize.ToString();
		}
		/// <summary>
		/// Writes only the cell bits, starting two bytes past BP.Address, and leaves the header
		/// bytes untouched.
		/// </summary>
		private void Apply_Click(object sender, EventArgs e)
		{
			// Until a layout is chosen there is nothing to write.
			if (BP == null)
			{
				return;
			}
			// Buffer length comes from CurSize, which follows the width and height boxes, and so
			// do BP.Width and BP.Height; cells beyond the loaded BP.Pattern count as empty, and
			// a height of 0 packs nothing.
			byte[] writedData = new byte[CurSize - 2];
			int outputAddress = 0;
			int x = 0;
			int y = BP.Height - 1;
			int bit = 0;
			// Cells are taken column by column from x 0, each column bottom row first, filling
			// bits from the lowest. Example: width 2, height 3 packs (0,2), (0,1), (0,0), (1,2),
			// (1,1), (1,0) into bits 0 to 5 of one byte.
			while (x < BP.Width && y >= 0)
			{
				if (BP.Pattern != null && x < BP.Pattern.GetLength(0) && y < BP.Pattern.GetLength(1) && BP.Pattern[x, y])
				{
					writedData[outputAddress] |= (byte)(1 << bit);
				}
				if (++bit == 8)
				{
					bit = 0;
					outputAddress++;
				}
				// After row 0 the walk returns to the bottom row of the next column.
				if (y > 0)
				{
					y--;
					continue;
				}
				y = BP.Height - 1;
				x++;
			}
			stdio.WriteBytes(SuperGorillaMaker2.ROM, writedData, SuperGorillaMaker2.BananaSetsBase.Bank, BP.Address, (short)2);
		}

		private IContainer components;

		private GroupBox groupBox1;

		private Button ApplyReload;

		private TextBox CurSizeBox;

		private Label label6;

		private TextBox IniSizeBox;

		private TextBox AddressBox;

		private Label label3;

		private Label label5;

		private TextBox NameBox;

		private Label label4;

		private TextBox HeightBox;

		private TextBox WidthBox;

		private Label label2;

		private Label label1;

		private ComboBox BananaSelect;

		private GroupBox groupBox2;

		private Button Apply;

		private PictureBox PatternBox;

		/// <summary>
		/// Selected set index, equal to the list position and used for the pointer table entry.
		/// </summary>
		private byte No;

		/// <summary>
		/// Byte count of the layout as loaded, header included.
		/// </summary>
		private int IniSize;

		/// <summary>
		/// Byte count from the current width and height boxes, header included; Apply sizes its
		/// buffer from it.
		/// </summary>
		private int CurSize;

		private bool IsMouseDown;

		/// <summary>
		/// Chosen by the button pressed in MouseDown and reused for every MouseMove of the stroke.
		/// </summary>
		private BananaPattern.EditType ET;

		private global::SuperGorillaMaker2.Core.LevelLoading.LevelBananas.BananaPattern BP;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and texts come from the form's resources; this also wires the set list, the
		/// picture's mouse events and both buttons to their handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BananaPattern));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.ApplyReload = new System.Windows.Forms.Button();
			this.CurSizeBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.IniSizeBox = new System.Windows.Forms.TextBox();
			this.AddressBox = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.NameBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.HeightBox = new System.Windows.Forms.TextBox();
			this.WidthBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.BananaSelect = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.PatternBox = new System.Windows.Forms.PictureBox();
			this.Apply = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PatternBox)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.ApplyReload);
			this.groupBox1.Controls.Add(this.CurSizeBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.IniSizeBox);
			this.groupBox1.Controls.Add(this.AddressBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.NameBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.HeightBox);
			this.groupBox1.Controls.Add(this.WidthBox);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.BananaSelect);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// ApplyReload
			// 
			resources.ApplyResources(this.ApplyReload, "ApplyReload");
			this.ApplyReload.Name = "ApplyReload";
			this.ApplyReload.UseVisualStyleBackColor = true;
			this.ApplyReload.Click += new System.EventHandler(this.ApplyReload_Click);
			// 
			// CurSizeBox
			// 
			resources.ApplyResources(this.CurSizeBox, "CurSizeBox");
			this.CurSizeBox.Name = "CurSizeBox";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// IniSizeBox
			// 
			resources.ApplyResources(this.IniSizeBox, "IniSizeBox");
			this.IniSizeBox.Name = "IniSizeBox";
			// 
			// AddressBox
			// 
			resources.ApplyResources(this.AddressBox, "AddressBox");
			this.AddressBox.Name = "AddressBox";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// NameBox
			// 
			resources.ApplyResources(this.NameBox, "NameBox");
			this.NameBox.Name = "NameBox";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// HeightBox
			// 
			resources.ApplyResources(this.HeightBox, "HeightBox");
			this.HeightBox.Name = "HeightBox";
			// 
			// WidthBox
			// 
			resources.ApplyResources(this.WidthBox, "WidthBox");
			this.WidthBox.Name = "WidthBox";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// BananaSelect
			// 
			resources.ApplyResources(this.BananaSelect, "BananaSelect");
			this.BananaSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BananaSelect.FormattingEnabled = true;
			this.BananaSelect.Name = "BananaSelect";
			this.BananaSelect.SelectedIndexChanged += new System.EventHandler(this.BananaSelect_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.PatternBox);
			this.groupBox2.Controls.Add(this.Apply);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// PatternBox
			// 
			this.PatternBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.PatternBox, "PatternBox");
			this.PatternBox.Name = "PatternBox";
			this.PatternBox.TabStop = false;
			this.PatternBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PatternBox_MouseDown);
			this.PatternBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PatternBox_MouseMove);
			this.PatternBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PatternBox_MouseUp);
			// 
			// Apply
			// 
			resources.ApplyResources(this.Apply, "Apply");
			this.Apply.Name = "Apply";
			this.Apply.UseVisualStyleBackColor = true;
			this.Apply.Click += new System.EventHandler(this.Apply_Click);
			// 
			// BananaPattern
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "BananaPattern";
			this.ShowIcon = false;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PatternBox)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Delete clears a cell and Place sets it.
		/// </summary>
		private enum EditType
		{
			Delete,
			Place
		}
	}
}
