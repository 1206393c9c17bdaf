using System;
using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    // issue 9 (タイルセットのグラフィックのタブ)で中身を書きます。ここにあるのはビルドのための宣言だけです。

    /// <summary>
    /// タイルセットのグラフィックのタブです。フォームはGFXeditor.objから使います。
    /// </summary>
    public class TilesetImgEdit
    {
    }

    public partial class GFXeditor
    {
        private void TilesetLoadB_Click(object sender, EventArgs e) { }
        private void PrevTilesetB_Click(object sender, EventArgs e) { }
        private void NextTilesetB_Click(object sender, EventArgs e) { }
        private void TilesetWriteB_Click(object sender, EventArgs e) { }
        private void TilesetDataList_SelectedIndexChanged(object sender, EventArgs e) { }
        private void DataApply_Click(object sender, EventArgs e) { }
        private void DataAdd_Click(object sender, EventArgs e) { }
        private void DataDel_Click(object sender, EventArgs e) { }
        private void LoadAs2bppBox_CheckedChanged(object sender, EventArgs e) { }
        private void FGpalLoadB_Click(object sender, EventArgs e) { }
        private void FGPalPreviewB_MouseClick(object sender, MouseEventArgs e) { }
        private void FGPalEditButton_Click(object sender, EventArgs e) { }
        private void TileListBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void TilesetTileEditBox_MouseDown(object sender, MouseEventArgs e) { }
        private void TilesetTileEditBox_MouseMove(object sender, MouseEventArgs e) { }
        private void TilesetTileEditBox_MouseUp(object sender, MouseEventArgs e) { }
        private void PaletteButton2_Click(object sender, EventArgs e) { }
        private void ShowGridB_CheckedChanged(object sender, EventArgs e) { }
        private void TilesetTileWrite_Click(object sender, EventArgs e) { }
    }
}
