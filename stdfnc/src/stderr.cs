/*
 * Shows TextResource's message for a nonzero error code in a message box; 0 shows nothing.
 */
using System.Windows.Forms;

namespace stdfnc
{
    public static class stderr
    {
        public static void ShowErrorDialog(int ErrorCode)
        {
            if (ErrorCode != 0)
            {
                MessageBox.Show(TextResource.GetErrorMsg(ErrorCode));
            }
        }
    }
}
