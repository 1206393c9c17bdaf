/*
 * Loads the display language from the saved application settings and falls back to the installed
 * system UI culture name when none is saved.
 */
using System.Globalization;

namespace SuperGorillaMaker2.Core
{
    /// <summary>
    /// ユーザー設定です。
    /// </summary>
    internal static class UserConfig
    {
        /// <summary>
        /// 表示言語(カルチャ名)です。
        /// </summary>
        public static string Language { get; set; }

        /// <summary>
        /// ユーザー設定を読み込みます。言語が空ならシステムのUIカルチャを使います。
        /// </summary>
        public static void Load()
        {
            Language = Properties.Settings.Default.Setting;
            if (string.IsNullOrEmpty(Language))
            {
                Language = CultureInfo.InstalledUICulture.Name;
            }
        }
    }
}
