/*
 * Builds a sprite's initial RAM image by applying its definition's (offset, value) word pairs to a
 * byte array. It then reads the animation number and palette from that array. FindFirstImage turns
 * an animation number into the first frame's image number through AnimationTable.
 */
using System;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.Core.LevelLoading
{
    /// <summary>
    /// スプライトの定義です。種類は SpriteBank のバンク内の16ビットアドレスで、そこにある(オフセット, 値)の
    /// ワード対の一覧がスプライトのRAMを設定します。最後の対はオフセットのビット15が立っています。
    /// </summary>
    public class Sprite
    {
        /// <summary>
        /// 定義が設定したスプライトのRAMです(設定されないところは0)。
        /// </summary>
        public byte[] SpriteMemory = new byte[0x80];

        /// <summary>
        /// アニメーション番号(AnimationOffset の値)です。定義が設定しないときはnullです。
        /// </summary>
        public ushort? Animation;

        /// <summary>
        /// スプライトパレットの番号(PaletteOffset の値)です。
        /// </summary>
        public int Palette;

        public Sprite(int SpType)
        {
            int animationOffset = SGM2.ReadValue("AnimationOffset");
            // SpType supplies only the low 16 bits, and the bank always comes from SpriteBank.
            var a = new LADRS(SGM2.ReadValue("SpriteBank") << 16 | (ushort)SpType);
            ushort offset;
            do
            {
                offset = stdio.ReadUWord(SGM2.ROM, a);
                // Bit 15 marks the last pair and is cleared before the word is used as an offset,
                // so the final pair is still applied.
                int o = offset & 0x7FFF;
                ushort value = stdio.ReadUWord(SGM2.ROM, a, 2);
                // An offset past the end grows the array so the 2-byte write fits; for example,
                // offset 0x90 resizes the array to 0x92 bytes.
                if (o + 2 > SpriteMemory.Length)
                {
                    Array.Resize(ref SpriteMemory, o + 2);
                }
                SpriteMemory.WriteWord(value, new LADRS(o));
                // If several pairs write AnimationOffset, the last one wins.
                if (o == animationOffset)
                {
                    Animation = value;
                }
                a = new LADRS(a + 4);
            } while ((offset & 0x8000) == 0);
            // Read after all pairs are applied, so Palette is 0 when no pair sets PaletteOffset.
            Palette = stdio.ReadUWord(SpriteMemory, SGM2.ReadValue("PaletteOffset"));
        }

        /// <summary>
        /// アニメーションの最初のコマのドット絵番号です。AnimationTable の表(アニメーション番号ごとに16ビットの
        /// アドレス、データは表と同じバンク)が指すデータの先頭ワードが、最初のコマのドット絵番号×4です。
        /// </summary>
        public int FindFirstImage(ushort animation)
        {
            // Animation 5 reads the pointer at AnimationTable + 10 and follows it; a first word of
            // 0x0028 there gives image 10, because the division drops the low two bits.
            return stdio.ReadUWordIndirect(SGM2.ROM, new LADRS(SGM2.ReadValue("AnimationTable")), (short)(animation * 2)) / 4;
        }
    }
}
