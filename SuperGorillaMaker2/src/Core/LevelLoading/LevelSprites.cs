/*
 * Reads one level's sprite list from ROM into 8-byte records and writes the same records back in
 * place. The constructor finds the list through the per-level pointers in SpriteTable and keeps
 * its start in Address. Write stores entries from that start, so the list must have been loaded
 * first. Write covers as many 8-byte slots as SpriteData holds, so adding entries would overwrite
 * the terminating zero word. FindSpriteName looks up a display name for a sprite type in the
 * project's sprite INI file.
 */
using System.Collections.Generic;
using System.Text;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.Core.LevelLoading
{
    /// <summary>
    /// レベルのスプライト一覧です。SpriteTable の表(レベルごとに16ビットのアドレス、一覧は表と同じバンク)から読み込みます。
    /// 1つ8バイト(機能ワード・X・Y・スプライトの種類)で、機能ワードが0のところで終わります。
    /// </summary>
    public class LevelSprites
    {
        /// <summary>
        /// One 8-byte record, with its fields in the order the words sit in ROM.
        /// </summary>
        public struct Sprite
        {
            public ushort Param;
            public ushort X;
            public ushort Y;
            public ushort Type;

            public Sprite(ushort Param, ushort X, ushort Y, ushort Type)
            {
                this.Param = Param;
                this.X = X;
                this.Y = Y;
                this.Type = Type;
            }
        }

        /// <summary>
        /// Entry i corresponds to the ROM record at Address + i * 8, so list order is ROM order.
        /// </summary>
        public List<Sprite> SpriteData = new List<Sprite>();

        /// <summary>
        /// 一覧のROMアドレスです。
        /// </summary>
        public LADRS Address;

        public LevelSprites(int level)
        {
            // The table holds one 16-bit pointer per level, so level 3 reads the word at table +
            // 6.
            var table = new LADRS(SGM2.ReadValue("SpriteTable"));
            // Only the low 16 bits come from the table, and the bank is the table's own bank, so
            // the list always lies in the same bank as the table.
            Address = new LADRS(table.Bank << 16 | stdio.ReadUWord(SGM2.ROM, table, (short)(level * 2)));
            // Stops at the first record whose first word is zero, and that terminator is not
            // added, so a list that starts with zero gives an empty SpriteData.
            for (var a = Address; stdio.ReadUWord(SGM2.ROM, a) != 0; a = new LADRS(a + 8))
            {
                SpriteData.Add(new Sprite(stdio.ReadUWord(SGM2.ROM, a), stdio.ReadUWord(SGM2.ROM, a, 2),
                    stdio.ReadUWord(SGM2.ROM, a, 4), stdio.ReadUWord(SGM2.ROM, a, 6)));
            }
        }

        /// <summary>
        /// 一覧を読み込んだ場所に書き戻します(数は変わらないので終わりの0はそのままです)。
        /// </summary>
        public void Write()
        {
            for (int i = 0; i < SpriteData.Count; i++)
            {
                var a = new LADRS(Address + i * 8);
                stdio.WriteWord(SGM2.ROM, SpriteData[i].Param, a, 0);
                stdio.WriteWord(SGM2.ROM, SpriteData[i].X, a, 2);
                stdio.WriteWord(SGM2.ROM, SpriteData[i].Y, a, 4);
                stdio.WriteWord(SGM2.ROM, SpriteData[i].Type, a, 6);
            }
        }

        /// <summary>
        /// スプライトの名前を Project.sprites の [Sprites] から探します(キーは種類の16進4桁、無ければ空)。
        /// </summary>
        public static string FindSpriteName(ushort type)
        {
            var sb = new StringBuilder(256);
            // A missing key yields the empty default, and the result is limited by the
            // 256-character buffer; for example, type 0x1A looks up the key "001A".
            iniIO.GetPrivateProfileString("Sprites", type.ToString("X4"), "", sb, 256, Project.sprites);
            return sb.ToString();
        }
    }
}
