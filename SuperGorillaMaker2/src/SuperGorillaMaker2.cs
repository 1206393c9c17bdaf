/*
 * Main window that opens a ROM image, finds its region and edits one level at a time. OpenROM
 * tries each region's rominfo file, and the first one that accepts the file supplies the sprites
 * and value files. LoadValues then fills the static constants, ResetLevels rebuilds the level
 * chooser, and the ROM commands are enabled. Picking a level first writes the previous level's
 * sprites and settings back into the in-memory image, then loads the new level into the sprite
 * list, the settings grid and the sprite markers. The static fields let other windows reach the
 * image, the constants and the open level.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using stdfnc;
using SuperGorillaMaker2.Core.LevelLoading;
using SuperGorillaMaker2.Core.LevelLoading.Maps;
using SuperGorillaMaker2.Core.LevelLoading.UI;

namespace SuperGorillaMaker2
{
    /// <summary>
    /// メインウィンドウです。
    /// </summary>
    public partial class SuperGorillaMaker2 : Form
    {
        /// <summary>
        /// 読み込んだROMイメージ(ヘッダ・インターリーブ除去済み)です。
        /// </summary>
        public static byte[] ROM;

        // 以下はROMを開いたときに Project.value の [Value] から読み込みます(16進数)。
        public static byte StyleBank;
        /// <summary>
        /// Every address read from the value file passes through LADRS, so only its low 24 bits are
        /// kept.
        /// </summary>
        public static LADRS BananaSetsBase;
        public static LADRS SpImgBase;
        public static LADRS AutoCannon;
        public static LADRS ManualCannon;
        public static int BananaSetCount;
        public static int SpPaletteCnt;
        public static int ImageCount;
        public static int Tilesetcnt;
        public static int PPURMcnt;

        /// <summary>
        /// メインウィンドウ自身です(スプライトの目印が一覧や座標欄を使います)。
        /// </summary>
        public static SuperGorillaMaker2 obj;
        /// <summary>
        /// 読み込んだレベルのスプライト一覧です。
        /// </summary>
        public static LevelSprites lvSprite;
        /// <summary>
        /// 読み込んだレベルの設定です。
        /// </summary>
        public static LevelISD lvISD;

        /// <summary>
        /// スプライトの表示方法です。どちらも無いときは隠します。
        /// </summary>
        [Flags]
        public enum ViewStyle
        {
            /// <summary>
            /// The flags can combine: ShowSprite | SimpleSprite is 3, and 0 means the sprites are
            /// hidden.
            /// </summary>
            SimpleSprite = 1,
            ShowSprite = 2,
        }
        /// <summary>
        /// This is the view until a toolbar button changes it.
        /// </summary>
        public static ViewStyle VS = ViewStyle.ShowSprite;
        /// <summary>
        /// 切り出したドット絵です。キーは(ドット絵番号, パレット)で、レベルを読み込むたびに空にします。
        /// </summary>
        public static Dictionary<Point, SGraphics.SpriteImage.SpImg> SpImgCache = new Dictionary<Point, SGraphics.SpriteImage.SpImg>();
        /// <summary>
        /// レベル設定の表に並べる項目です。
        /// </summary>
        static readonly FieldInfo[] ISDFields = typeof(LevelISD).GetFields();

        /// <summary>
        /// ROMの入出力です。
        /// </summary>
        ROMIO romio;
        /// <summary>
        /// 開いているROMのファイル名です。
        /// </summary>
        string ROMFileName;
        /// <summary>
        /// 65816逆アセンブラのウィンドウです(一つだけ開きます)。
        /// </summary>
        Util.ASM._65816.DisAssembler disAssembler;

        public SuperGorillaMaker2()
        {
            InitializeComponent();
            // Save, Tools and the level chooser stay disabled until OpenROM succeeds.
            SetROMCommands(false);
            // This is set after InitializeComponent, so code that reaches the window through obj
            // finds its controls already built.
            obj = this;
        }

        /// <summary>
        /// 値ファイル(Project.value)の [Value] からキーの値(16進数)を読み込みます。
        /// </summary>
        public static int ReadValue(string key)
        {
            // At most 31 characters are read. A missing key or file yields the default "0", so the
            // result is 0.
            var sb = new StringBuilder(32);
            iniIO.GetPrivateProfileString("Value", key, "0", sb, 32, Project.value);
            // The text is parsed as hexadecimal: "C0FF00" gives 0xC0FF00, and text that is not hex
            // throws FormatException.
            return Convert.ToInt32(sb.ToString(), 16);
        }

        /// <summary>
        /// ROMを開きます。日本・北米・欧州のrominfoを順に試し、合ったリージョンのファイルを使います。
        /// </summary>
        /// <returns>エラーコード(0は成功)。</returns>
        internal int OpenROM(string fileName)
        {
            // The rows are tried in this order, and each row holds the rominfo, sprites and value
            // files of one region.
            string[,] regions =
            {
                { Project.rominfoJa, Project.spritesJa, Project.valueJa },
                { Project.rominfoUs, Project.spritesUs, Project.valueUs },
                { Project.rominfoEu, Project.spritesEu, Project.valueEu },
            };
            int err = 0;
            for (int i = 0; i < regions.GetLength(0); i++)
            {
                var io = new ROMIO(regions[i, 0]);
                err = io.rom_open(fileName, out byte[] buf);
                // Code 8 sends the search on to the next row. If every row returns 8, then 8 is
                // returned.
                if (err == 8) // 他のリージョン
                {
                    continue;
                }
                // Any other failure stops the search at once and leaves the previously opened
                // image, file name and project paths unchanged.
                if (err != 0)
                {
                    break;
                }
                romio = io;
                ROM = buf;
                ROMFileName = fileName;
                // The project paths must be set before LoadValues and ResetLevels, because both
                // read the value file.
                Project.rominfo = regions[i, 0];
                Project.sprites = regions[i, 1];
                Project.value = regions[i, 2];
                LoadValues();
                ResetLevels();
                SetROMCommands(true);
                return 0;
            }
            return err;
        }

        /// <summary>
        /// 値ファイルから静的フィールドを読み込みます。
        /// </summary>
        void LoadValues()
        {
            // Only the low byte of the value is kept.
            StyleBank = (byte)ReadValue(nameof(StyleBank));
            BananaSetsBase = new LADRS(ReadValue(nameof(BananaSetsBase)));
            SpImgBase = new LADRS(ReadValue(nameof(SpImgBase)));
            AutoCannon = new LADRS(ReadValue(nameof(AutoCannon)));
            ManualCannon = new LADRS(ReadValue(nameof(ManualCannon)));
            BananaSetCount = ReadValue(nameof(BananaSetCount));
            SpPaletteCnt = ReadValue(nameof(SpPaletteCnt));
            ImageCount = ReadValue(nameof(ImageCount));
            Tilesetcnt = ReadValue(nameof(Tilesetcnt));
            PPURMcnt = ReadValue(nameof(PPURMcnt));
        }

        /// <summary>
        /// 開いているROMを元のファイルに保存します。
        /// </summary>
        /// <returns>エラーコード(0は成功)。</returns>
        internal int SaveROM()
        {
            // The open level is written into the image first, so its edits are included in the
            // saved file.
            WriteLevel();
            return romio.rom_save(ROM, ROMFileName);
        }

        /// <summary>
        /// ROMが必要なコマンドの有効・無効を切り替えます。
        /// </summary>
        void SetROMCommands(bool enabled)
        {
            SaveToolStripMenuItem.Enabled = enabled;
            SaveToolStripButton.Enabled = enabled;
            ToolsToolStripMenuItem.Enabled = enabled;
            LevelToolStripComboBox.Enabled = enabled;
        }

        /// <summary>
        /// レベルの選択肢(0からLevelCount-1)を作り直し、読み込んでいたレベルを閉じます。
        /// </summary>
        void ResetLevels()
        {
            // These are cleared without WriteLevel, so a level from the previous ROM is never
            // written into the newly opened image.
            lvSprite = null;
            lvISD = null;
            LevelToolStripComboBox.Items.Clear();
            // LevelCount is read again on every pass. With 0x10 the entries are "00" to "0F", and
            // an entry's position is the level number that LoadLevel receives.
            for (int i = 0; i < ReadValue("LevelCount"); i++)
            {
                LevelToolStripComboBox.Items.Add(i.ToString("X2"));
            }
            SpriteList.Items.Clear();
            SpriteX.Text = SpriteY.Text = "";
            ISDGrid.Rows.Clear();
            // With lvSprite null this only removes the old markers.
            ShowSprites();
        }

        /// <summary>
        /// レベルのスプライト一覧と設定を読み込みます。読み込んでいたレベルはROMイメージに書き戻します。
        /// </summary>
        internal void LoadLevel(int level)
        {
            // The previous level is written back before its objects are replaced. On the first
            // load both are null and nothing is written.
            WriteLevel();
            lvSprite = new LevelSprites(level);
            // The table holds one 16-bit word per level at offset level * 2 from LevelISDTable, so
            // level 3 reads offset 6.
            lvISD = new LevelISD(stdio.ReadUWord(ROM, new LADRS(ReadValue("LevelISDTable")), (short)(level * 2)));
            // Cached images are dropped whenever a level loads, so the next lookups cut them
            // again.
            SpImgCache.Clear();
            SpriteList.Items.Clear();
            SpriteX.Text = SpriteY.Text = "";
            foreach (var s in lvSprite.SpriteData)
            {
                // The number shown is the entry's position, which equals its index in SpriteData,
                // as SpriteList_SelectedIndexChanged requires.
                SpriteList.Items.Add($"#{SpriteList.Items.Count}  {s.Type:X4}  {LevelSprites.FindSpriteName(s.Type)}");
            }
            ISDGrid.Rows.Clear();
            foreach (var f in ISDFields)
            {
                // Rows are added in ISDFields order, so a row index is also a field index;
                // ISDGrid_CellEndEdit depends on this.
                ISDGrid.Rows.Add(f.Name, ISDText(f));
            }
            ShowSprites();
        }

        /// <summary>
        /// 読み込んだレベルのスプライト一覧と設定をROMイメージに書き戻します。
        /// </summary>
        void WriteLevel()
        {
            lvSprite?.Write();
            lvISD?.Write();
        }

        /// <summary>
        /// スプライトの目印を作り直します。
        /// </summary>
        void ShowSprites()
        {
            // The controls are copied to an array first, because disposing a control removes it
            // from the collection being walked.
            foreach (var c in LevelPanel.Controls.OfType<Control>().ToArray())
            {
                c.Dispose();
            }
            // The null check in the condition leaves the panel empty when no level is loaded.
            for (int i = 0; lvSprite != null && i < lvSprite.SpriteData.Count; i++)
            {
                LevelPanel.Controls.Add(new LevelSpUI(lvSprite.SpriteData, i));
            }
        }

        /// <summary>
        /// レベル設定の項目の値を16進数で返します。
        /// </summary>
        string ISDText(FieldInfo f)
        {
            // Byte fields show two hex digits and all other fields four: a byte 10 gives "0A" and
            // a ushort 10 gives "000A". The field's type must implement IFormattable.
            return ((IFormattable)f.GetValue(lvISD)).ToString(f.FieldType == typeof(byte) ? "X2" : "X4", null);
        }

        private void LevelToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is chosen, so no level is loaded.
            if (LevelToolStripComboBox.SelectedIndex >= 0)
            {
                LoadLevel(LevelToolStripComboBox.SelectedIndex);
            }
        }

        private void ViewStyleToolStripButton_CheckedChanged(object sender, EventArgs e)
        {
            // SimpleSprite is added only while ShowSprite is checked, so VS is always 0, 2 or 3.
            VS = ShowSpriteToolStripButton.Checked ? ViewStyle.ShowSprite | (SimpleSpriteToolStripButton.Checked ? ViewStyle.SimpleSprite : 0) : 0;
            ShowSprites();
        }

        private void SpriteList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SpriteList.SelectedIndex >= 0)
            {
                // Positions are shown minus 256, so a stored X of 0x180 (384) shows as 128.
                SpriteX.Text = (lvSprite.SpriteData[SpriteList.SelectedIndex].X - 256).ToString();
                SpriteY.Text = (lvSprite.SpriteData[SpriteList.SelectedIndex].Y - 256).ToString();
            }
        }

        /// <summary>
        /// 入力された16進数を項目に入れます。入らない値のときは元の値に戻します。
        /// </summary>
        private void ISDGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var f = ISDFields[e.RowIndex];
            var cell = ISDGrid.Rows[e.RowIndex].Cells[1];
            // Hex input up to FFFF is accepted. For byte fields, values above FF are refused, so
            // "1FF" leaves the field unchanged.
            if (ushort.TryParse(Convert.ToString(cell.Value), NumberStyles.HexNumber, null, out ushort v) && (f.FieldType != typeof(byte) || v <= 0xFF))
            {
                f.SetValue(lvISD, Convert.ChangeType(v, f.FieldType));
            }
            // The cell is always rewritten from the field. This formats accepted input ("a"
            // becomes "0A" for a byte field) and restores the old value after refused input.
            cell.Value = ISDText(f);
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                stderr.ShowErrorDialog(OpenROM(openFileDialog1.FileName));
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stderr.ShowErrorDialog(SaveROM());
        }

        private void SPC700ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new window opens on every click, unlike the graphics editor and the 65816
            // disassembler, which are kept as single windows.
            new Util.ASM.SPC700.SPC700Disassembler().Show(this);
        }

        private void SrcEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Util.ASM.SrcEditForm().Show(this);
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BananaPatternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var dialog = new Util.Banana.BananaPattern())
            {
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// 開いているROMのグラフィックエディタを開きます(開いていれば前に出します)。
        /// </summary>
        private void GFXeditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One editor is kept in GFXeditor.obj and is replaced only after it has been disposed.
            if (SGraphics.Editor.GFXeditor.obj == null || SGraphics.Editor.GFXeditor.obj.IsDisposed)
            {
                SGraphics.Editor.GFXeditor.obj = new SGraphics.Editor.GFXeditor();
            }
            SGraphics.Editor.GFXeditor.obj.Show();
            SGraphics.Editor.GFXeditor.obj.Activate();
        }

        private void DisAssemblerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 逆アセンブラは逆アセンブルのたびに ROM を読み直します
            if (disAssembler == null || disAssembler.IsDisposed)
            {
                disAssembler = new Util.ASM._65816.DisAssembler();
            }
            // The window is shown with the main window as owner, and Activate brings an already
            // open window to the front.
            disAssembler.Show(this);
            disAssembler.Activate();
        }
    }
}
