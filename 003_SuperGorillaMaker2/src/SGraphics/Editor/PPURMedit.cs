using System.Windows.Forms;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    // issue 10 でフォーム(デザイナー形式と.resx)にします。ここにあるのはビルドのための宣言だけです。

    /// <summary>
    /// PPU描画方式を編集するダイアログです。
    /// </summary>
    public class PPURMedit : Form
    {
    }
}
