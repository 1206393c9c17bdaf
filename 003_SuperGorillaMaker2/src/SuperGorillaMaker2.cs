using System;
using System.Text;
using System.Windows.Forms;

using stdfnc;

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
            SetROMCommands(false);
        }

        /// <summary>
        /// 値ファイル(Project.value)の [Value] からキーの値(16進数)を読み込みます。
        /// </summary>
        public static int ReadValue(string key)
        {
            var sb = new StringBuilder(32);
            iniIO.GetPrivateProfileString("Value", key, "0", sb, 32, Project.value);
            return Convert.ToInt32(sb.ToString(), 16);
        }

        /// <summary>
        /// ROMを開きます。日本・北米・欧州のrominfoを順に試し、合ったリージョンのファイルを使います。
        /// </summary>
        /// <returns>エラーコード(0は成功)。</returns>
        internal int OpenROM(string fileName)
        {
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
                if (err == 8) // 他のリージョン
                {
                    continue;
                }
                if (err != 0)
                {
                    break;
                }
                romio = io;
                ROM = buf;
                ROMFileName = fileName;
                Project.rominfo = regions[i, 0];
                Project.sprites = regions[i, 1];
                Project.value = regions[i, 2];
                LoadValues();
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

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DisAssemblerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 逆アセンブラは逆アセンブルのたびに ROM を読み直します
            if (disAssembler == null || disAssembler.IsDisposed)
            {
                disAssembler = new Util.ASM._65816.DisAssembler();
            }
            disAssembler.Show(this);
            disAssembler.Activate();
        }
    }
}
