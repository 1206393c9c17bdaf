/*
 * Starts the Windows Forms editor by loading the user configuration, applying its language to the
 * UI thread's cultures, checking that companion files sit in the working directory, and then
 * running the main form. The class also holds static paths shared across the program: the
 * region-specific ini files under the user's Documents folder, and the fields that receive one
 * region's set once a ROM is opened.
 */
using System;
using System.Windows.Forms;

namespace SuperGorillaMaker2
{
    internal static class Project
    {
        /// <summary>
        /// メインフォームへの参照です
        /// </summary>
        public static SuperGorillaMaker2 MainForm;

        /// <summary>
        /// This is captured when the class is initialized, so it is the process working directory,
        /// not necessarily the executable's folder; every dependency check in Main looks here.
        /// </summary>
        public static string CurrentDirectory = System.Environment.CurrentDirectory;     // 起動ディレクトリ
        public static string PersonalDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SuperGorillaMaker2\\";   // ドキュメントディレクトリ

        /// <summary>
        /// The ini paths are built during static initialization, so they are fixed before Main
        /// runs.
        /// </summary>
        public static string rominfoJa = PersonalDirectory + "\\iniFiles\\rominfoJa.ini";
        public static string rominfoUs = PersonalDirectory + "\\iniFiles\\rominfoUs.ini";
        public static string rominfoEu = PersonalDirectory + "\\iniFiles\\rominfoEu.ini";

        public static string spritesJa = PersonalDirectory + "\\iniFiles\\spritesJa.ini";
        public static string spritesUs = PersonalDirectory + "\\iniFiles\\spritesUs.ini";
        public static string spritesEu = PersonalDirectory + "\\iniFiles\\spritesEu.ini";

        public static string valueJa = PersonalDirectory + "\\iniFiles\\valueJa.ini";
        public static string valueUs = PersonalDirectory + "\\iniFiles\\valueUs.ini";
        public static string valueEu = PersonalDirectory + "\\iniFiles\\valueEu.ini";

        /// <summary>
        /// ROMを開いたときに、そのリージョンのJa・Us・Euのファイル名が入ります。
        /// </summary>
        public static string rominfo;
        public static string sprites;
        public static string value;


        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // UserConfigファイル読み込み
            Core.UserConfig.Load();
            // This must be a culture name that CultureInfo accepts; an unknown name throws before
            // any window appears.
            var language = Core.UserConfig.Language;

            // スレッドのカレントカルチャを変更
            System.Threading.Thread.CurrentThread.CurrentUICulture
                = new System.Globalization.CultureInfo(language);
            // CreateSpecificCulture turns a neutral name such as "ja" into a specific culture such
            // as ja-JP, which formatting requires.
            System.Threading.Thread.CurrentThread.CurrentCulture
                = System.Globalization.CultureInfo.CreateSpecificCulture(language);


            // These calls must come before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // stdfnc.dllが見つからないとき
            if (System.IO.File.Exists(CurrentDirectory + "\\stdfnc.dll") == false)
            {
                // This check and the next three only show the numbered error dialog and let
                // startup continue.
                stdfnc.stderr.ShowErrorDialog(91);
            }


            // cmpio.dllが見つからないとき
            if (System.IO.File.Exists(CurrentDirectory + "\\cmpio.dll") == false)
            {
                stdfnc.stderr.ShowErrorDialog(92);
            }

            // Be.Windows.Forms.HexBox.dllが見つからないとき
            if (System.IO.File.Exists(CurrentDirectory + "\\Be.Windows.Forms.HexBox.dll") == false)
            {
                stdfnc.stderr.ShowErrorDialog(93);
            }

            // cmp.exeが見つからないとき
            if (System.IO.File.Exists(CurrentDirectory + "\\cmp.exe") == false)
            {
                stdfnc.stderr.ShowErrorDialog(94);
            }

            // NAudio.dllが見つからないとき
            if (System.IO.File.Exists(CurrentDirectory + "\\NAudio.dll") == false)
            {
                stdfnc.stderr.ShowErrorDialog(95);
                // Only a missing NAudio.dll stops startup before the main form is created.
                return;
            }

            // The form is stored before Run so other code can reach it through Project.MainForm
            // while the message loop runs.
            MainForm = new SuperGorillaMaker2();
            Application.Run(MainForm);
        }
    }
}
