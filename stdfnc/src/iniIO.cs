/*
 * Reads values from Windows-style ini files in managed code, with the calling shape of
 * GetPrivateProfileString and GetPrivateProfileInt. Both public methods go through ReadValue,
 * which reads the whole file on every call and returns the first matching key in the named
 * section, or null. The callers then apply their default.
 */
using System;
using System.IO;
using System.Text;

namespace stdfnc
{
    /// <summary>
    /// Windows形式のiniファイルを読み込むクラスです(GetPrivateProfile系APIと同じ動作をします)。
    /// </summary>
    public static class iniIO
    {
        /// <summary>
        /// キーの文字列を取得します。ファイル・セクション・キーがない場合は既定値を返します。
        /// </summary>
        /// <param name="nSize">バッファーのサイズ。コピーされるのは最大 nSize - 1 文字です。</param>
        /// <returns>コピーした文字数。</returns>
        public static uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName)
        {
            // The default also applies when the file is missing, and a null default becomes an
            // empty string.
            string value = ReadValue(lpAppName, lpKeyName, lpFileName) ?? lpDefault ?? string.Empty;
            if (nSize == 0) { return 0; }
            // With nSize 32 at most 31 characters are kept. With nSize 0 the method returns 0 and
            // leaves the buffer as it was.
            if (value.Length > nSize - 1) { value = value.Substring(0, (int)nSize - 1); }
            lpReturnedString.Clear();
            lpReturnedString.Append(value);
            return (uint)value.Length;
        }

        /// <summary>
        /// キーの整数値を取得します。ファイル・セクション・キーがない場合は既定値を返します。
        /// </summary>
        public static int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            string value = ReadValue(lpAppName, lpKeyName, lpFileName);
            if (value == null) { return nDefault; }
            // 先頭の10進数字だけを読みます(数字がなければ0)。
            int i = (value.StartsWith("-") || value.StartsWith("+")) ? 1 : 0;
            int result = 0;
            for (; i < value.Length && char.IsDigit(value[i]); i++) { result = result * 10 + (value[i] - '0'); }
            return value.StartsWith("-") ? -result : result;
        }

        /// <summary>
        /// セクションとキーを大文字小文字を区別せずに探し、値を返します。見つからなければnullです。
        /// </summary>
        static string ReadValue(string section, string key, string fileName)
        {
            if (fileName == null || !File.Exists(fileName)) { return null; }
            bool inSection = false;
            foreach (var raw in File.ReadAllLines(fileName))
            {
                var line = raw.Trim();
                if (line.StartsWith("["))
                {
                    int end = line.IndexOf(']');
                    // A line that starts with [ but lacks ] ends the current section.
                    inSection = end > 0 && string.Equals(line.Substring(1, end - 1).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                // Lines before the first matching header, and lines starting with ;, are skipped.
                if (!inSection || line.StartsWith(";")) { continue; }
                int eq = line.IndexOf('=');
                // The first matching key wins. A line that starts with = has no key and is
                // skipped.
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    var value = line.Substring(eq + 1).Trim();
                    // Quotes are removed only as a matching pair: 'abc' gives abc, while 'abc"
                    // stays as it is.
                    if (value.Length >= 2 && value[0] == value[value.Length - 1] && (value[0] == '"' || value[0] == '\''))
                    {
                        value = value.Substring(1, value.Length - 2);
                    }
                    return value;
                }
            }
            return null;
        }
    }
}
