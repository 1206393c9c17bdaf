using System;
using System.Drawing;
using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    // issue 8 (スプライト画像のタブ)で中身を書きます。ここにあるのはビルドのための宣言だけです。

    /// <summary>
    /// スプライト画像のタブです。フォームはGFXeditor.objから使います。
    /// </summary>
    public class SpImgEdit
    {
        public byte PalNo;
        public ushort ImgNo;
        public SpriteImage.SpData sp;
        public Bitmap SpImgBmp;
        public Bitmap SpImgBmp2;

        public void PalLoad() { }
        public void PalShow() { }
        public void ImgLoad(int zoom) { }
        public void TileLoad(int index) { }
    }

    public partial class GFXeditor
    {
        private void SpImgHdrApply_Click(object sender, EventArgs e) { }
        private void SpTileCfgApply_Click(object sender, EventArgs e) { }
        private void SpHBoxApply_Click(object sender, EventArgs e) { }
        private void SpPalPreviewB_MouseClick(object sender, MouseEventArgs e) { }
        private void PaletteButton1_Click(object sender, EventArgs e) { }
        private void SpTileEditBox_MouseDown(object sender, MouseEventArgs e) { }
        private void SpTileEditBox_MouseMove(object sender, MouseEventArgs e) { }
        private void SpTileEditBox_MouseUp(object sender, MouseEventArgs e) { }
        private void ShowGridA_CheckedChanged(object sender, EventArgs e) { }
        private void SpTileWrite_Click(object sender, EventArgs e) { }
    }
}
