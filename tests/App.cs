/*
 * Test helpers that build the main window against ini copies in the output folder and drive it
 * through reflection. Open points every region's rominfo, sprites and value paths at those copies,
 * writes the given ROM bytes to a temporary file and opens it. OpenGFXeditor then clicks the Tools
 * entry and snapshots the image, so Changed can report which bytes an edit touched. Tests run one
 * at a time because these helpers set static state that all windows share.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SuperGorillaMaker2;
using SuperGorillaMaker2.SGraphics.Editor;
using Xunit;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// 出力フォルダにコピーしたiniファイルでメインウィンドウを作るテスト用ヘルパーです。
    /// </summary>
    static class App
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Ini("valueJa") gives BaseDirectory\iniFiles\valueJa.ini.
        /// </summary>
        static string Ini(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "iniFiles", name + ".ini");

        /// <summary>
        /// メインウィンドウを作り、合成ROMを開きます。
        /// </summary>
        public static SGM2 Open(byte[] rom, out string path)
        {
            Project.rominfoJa = Ini("rominfoJa"); Project.rominfoUs = Ini("rominfoUs"); Project.rominfoEu = Ini("rominfoEu");
            Project.spritesJa = Ini("spritesJa"); Project.spritesUs = Ini("spritesUs"); Project.spritesEu = Ini("spritesEu");
            Project.valueJa = Ini("valueJa"); Project.valueUs = Ini("valueUs"); Project.valueEu = Ini("valueEu");
            Project.MainForm = new SGM2();
            path = Path.Combine(RomImage.TempDir(), "rom.sfc");
            File.WriteAllBytes(path, rom);
            // The test fails here unless OpenROM returns 0.
            Assert.Equal(0, Project.MainForm.OpenROM(path));
            return Project.MainForm;
        }

        /// <summary>
        /// 合成ROMを開き、メインウィンドウのToolsからグラフィックエディタを開きます。beforeは開いた時のROMです。
        /// </summary>
        public static GFXeditor OpenGFXeditor(byte[] rom, out byte[] before)
        {
            Handler(Open(rom, out _), "GFXeditorToolStripMenuItem_Click");
            // Lets pending window messages run before the image is copied.
            Application.DoEvents();
            // The image is copied, so later edits to the live image show up in Changed.
            before = (byte[])SGM2.ROM.Clone();
            return GFXeditor.obj;
        }

        /// <summary>
        /// targetのイベントハンドラnameを(sender, e)で呼びます。
        /// </summary>
        public static void Handler(object target, string name, EventArgs e = null, object sender = null)
        {
            // The method is found by name among public and non-public instance methods. The sender
            // defaults to null and the event arguments to EventArgs.Empty.
            target.GetType().GetMethod(name, Any).Invoke(target, new[] { sender, e ?? EventArgs.Empty });
        }

        public static T Field<T>(object target, string name) => (T)target.GetType().GetField(name, Any).GetValue(target);

        /// <summary>
        /// A single click at (x, y) with no wheel movement.
        /// </summary>
        public static MouseEventArgs At(int x, int y, MouseButtons button = MouseButtons.Left) => new MouseEventArgs(button, 1, x, y, 0);

        /// <summary>
        /// actionが出すメッセージボックスの文を返し(出なければnull)、閉じます。
        /// </summary>
        public static string Message(Action action)
        {
            string text = null;
            using (var timer = new Timer { Interval = 50 })
            {
                // The timer ticks on the UI thread, so it runs while a modal message box pumps
                // messages. Each box found by its type name is read through its msgbox_text field
                // and closed, and the last text read is returned.
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.GetType().Name == "MessageBoxForm").ToList())
                    {
                        text = Field<string>(box, "msgbox_text");
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return text;
        }

        /// <summary>
        /// ROMのうちbeforeから変わったバイトの位置です。
        /// </summary>
        public static int[] Changed(byte[] before) => Enumerable.Range(0, before.Length).Where(i => before[i] != SGM2.ROM[i]).ToArray();
    }
}
