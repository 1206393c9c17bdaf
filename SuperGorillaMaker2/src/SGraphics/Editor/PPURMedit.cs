/*
 * A dialog that shows one PPU drawing method record as hex text and size choices and stores edits
 * back to ROM through PPURM.Write. The constructor loads the record and fills the controls.
 * WriteButton_Click parses every field before writing and closes with OK only when every field
 * parses.
 */
using System;
using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// PPU描画方式を編集するダイアログです。値は16進で、WriteButtonで記録をROMへ書き戻します。
    /// </summary>
    public partial class PPURMedit : Form
    {
        public PPURM Method;

        private TextBox[] mapBoxes, charsBoxes;
        private ComboBox[] sizeSels;

        /// <summary>
        /// 描画方式noを読み込んで表示します。
        /// </summary>
        public PPURMedit(int no)
        {
            InitializeComponent();
            Text += " " + no.ToString("X2");
            // These arrays index the three layers' controls so that the loops treat BG1 to BG3
            // alike.
            mapBoxes = new[] { MapBox1, MapBox2, MapBox3 };
            charsBoxes = new[] { CharsBox1, CharsBox2, CharsBox3 };
            sizeSels = new[] { SizeSel1, SizeSel2, SizeSel3 };
            Method = new PPURM(no);
            ModeBox.Text = Method.Mode.ToString("X2");
            for (int i = 0; i < 3; i++)
            {
                mapBoxes[i].Text = Method.Map[i].ToString("X4");
                charsBoxes[i].Text = Method.Chars[i].ToString("X4");
                // Only the low two bits pick one of the four size items.
                sizeSels[i].SelectedIndex = Method.Size[i] & 3;
            }
        }

        /// <summary>
        /// 読めない値があればメッセージを出し、何も書きません。
        /// </summary>
        private void WriteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A parse failure can leave Method partly updated in memory, but ROM is untouched
                // because Write is not reached.
                Method.Mode = Convert.ToByte(ModeBox.Text, 16);
                for (int i = 0; i < 3; i++)
                {
                    Method.Map[i] = Convert.ToUInt16(mapBoxes[i].Text, 16);
                    Method.Chars[i] = Convert.ToUInt16(charsBoxes[i].Text, 16);
                    Method.Size[i] = (byte)sizeSels[i].SelectedIndex;
                }
            }
            catch
            {
                MessageBox.Show(TextResource.InvalidArgumentException1);
                return;
            }
            Method.Write();
            // Setting DialogResult closes the modal dialog, and the caller redraws on OK.
            DialogResult = DialogResult.OK;
        }
    }
}
