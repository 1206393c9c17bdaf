using System;
using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    // issue 10 (背景のタブとPPU描画方式)で中身を書きます。ここにあるのはビルドのための宣言だけです。

    /// <summary>
    /// 背景のタブです。フォームはGFXeditor.objから使います。
    /// </summary>
    public class BGTilemapEdit
    {
    }

    public partial class GFXeditor
    {
        private void TileMapLoad_Click(object sender, EventArgs e) { }
        private void PrevTilemap_Click(object sender, EventArgs e) { }
        private void NextTilemap_Click(object sender, EventArgs e) { }
        private void TilemapWrite_Click(object sender, EventArgs e) { }
        private void PPURMselect_SelectedIndexChanged(object sender, EventArgs e) { }
        private void BGselect_SelectedIndexChanged(object sender, EventArgs e) { }
        private void BGTilechipBox_MouseClick(object sender, MouseEventArgs e) { }
        private void PaletSel_SelectedIndexChanged(object sender, EventArgs e) { }
        private void Hflip_CheckedChanged(object sender, EventArgs e) { }
        private void Vflip_CheckedChanged(object sender, EventArgs e) { }
        private void SetPriority_CheckedChanged(object sender, EventArgs e) { }
        private void BGImagePreview_MouseClick(object sender, MouseEventArgs e) { }
        private void BGImagePreview_MouseMove(object sender, MouseEventArgs e) { }
        private void BGImagePreview_MouseUp(object sender, MouseEventArgs e) { }
        private void PPURMedit_Click(object sender, EventArgs e) { }
    }
}
