using System.Drawing;

using stdfnc;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.SGraphics.Editor
{
    /// <summary>
    /// スプライトパレット(16色)のタブです。フォームはGFXeditor.objから使います。
    /// </summary>
    public class SpritePalEdit
    {
        public byte PalNo;
        public ushort ImgNo;
        /// <summary>
        /// 選んだ色(Pal16の番号、Palでは1つ後ろ)です。
        /// </summary>
        public int sel;
        /// <summary>
        /// 表示する16色(0番は透明色)です。
        /// </summary>
        public Color[] Pal = new Color[16];
        /// <summary>
        /// ROMに書かれた15色です。
        /// </summary>
        public ushort[] Pal16 = new ushort[15];

        private SpriteImage spriteImage = new SpriteImage();
        private SNESGraphics snesGraphics = new SNESGraphics();

        public void PalLoad()
        {
            Pal16 = spriteImage.ReadPalette(PalNo);
            Pal = spriteImage.PaletteColors(Pal16);
            GFXeditor.obj.SpPalAdrsBoxA.Text = SpriteImage.PaletteAddress(PalNo).ToString("X6");
        }

        /// <summary>
        /// 15色を16ピクセル幅で並べます(左からPal[1]～Pal[15])。
        /// </summary>
        public void PalShow()
        {
            var graph = new byte[15, 1];
            for (int i = 0; i < 15; i++) { graph[i, 0] = (byte)(i + 1); }
            GFXeditor.obj.SpPalPreviewA.Image = snesGraphics.SetTileColor(graph, Pal, 4);
        }

        public void ImgLoad(int zoom)
        {
            GFXeditor.obj.SpImgPreviewA.Image = spriteImage.Draw(spriteImage.Read(spriteImage.ImageAddress(ImgNo)), Pal, zoom);
        }

        /// <summary>
        /// R・G・Bの色をselに入れます(ROMにはPalWriteで書きます)。
        /// </summary>
        public void PalChange()
        {
            var f = GFXeditor.obj;
            Pal16[sel] = (ushort)((int)f.SpPalR.Value | ((int)f.SpPalG.Value << 5) | ((int)f.SpPalB.Value << 10));
            Pal[sel + 1] = snesGraphics.DecodeRGB555(Pal16[sel]);
            PalShow();
        }

        public void PalWrite()
        {
            for (int i = 0; i < Pal16.Length; i++)
            {
                stdio.WriteWord(SGM2.ROM, Pal16[i], SpriteImage.PaletteAddress(PalNo), (short)(i * 2));
            }
        }
    }
}
