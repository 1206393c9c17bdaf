/*
 * Builds a PictureBox for one sprite entry of a level, places it on the level view and lets the
 * user drag it. The constructor reads the entry's Param and Type. It then draws either a text box
 * (number, Param, Type) or a decoded sprite image under a header that shows the number. The image
 * is cached by image id and palette, flipped by flag bits and may be made half transparent.
 * Location always holds the entry's X/Y minus 256 plus LocationFix. The mouse handlers undo that
 * offset to report positions and to write dragged positions back into SGM2.lvSprite.SpriteData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using stdfnc;
using static stdfnc.stdio;

using static SuperGorillaMaker2.SuperGorillaMaker2;
using SGM2 = SuperGorillaMaker2.SuperGorillaMaker2;

namespace SuperGorillaMaker2.Core.LevelLoading.UI
{
    public class LevelSpUI : PictureBox
    {
        public int SpNo { get; set; }
        public ushort Param { get; set; }
        public ushort SpType { get; set; }

        /// <summary>
        /// Set true only between MouseDown and MouseUp; MouseMove does nothing unless it is set.
        /// </summary>
        public bool isDraggable { get; set; }

        private Pen Line = new Pen(Color.Red, 1);
        private Font font = new Font("ＭＳ ゴシック", 9);

        /// <summary>
        /// index must be a valid position in data; it becomes SpNo and the suffix of Name.
        /// </summary>
        public LevelSpUI(List<LevelSprites.Sprite> data, int index)
        {
            isDraggable = false;
            Name = "this" + index;
            SpNo = index;

            Param = data[index].Param;
            SpType = data[index].Type;

            // LocationFix (-18,-44) puts the box's bottom centre on the sprite point. For example,
            // X=300, Y=400 gives Location (300-256-18, 400-256-44) = (26, 100).
            if (VS.HasFlag(ViewStyle.SimpleSprite))
            {
                LocationFix = new Point(-18, -44);
                Size = new Size(36, 44);
                BackColor = Color.Black;
                var b = new Bitmap(Width, Height);
                var g = Graphics.FromImage(b);

                g.DrawRectangle(Line, new Rectangle(0, 0, Width - 1, Height - 1));
                g.DrawString($"#{SpNo}", font, Brushes.Red, 3, 3);
                g.DrawString(Param.ToString("X4"), font, Brushes.Red, 3, 17);
                g.DrawString(SpType.ToString("X4"), font, Brushes.Red, 3, 29);
                g.Dispose();
                Image = b;

                Location = new Point(data[index].X - 256 + LocationFix.X, data[index].Y - 256 + LocationFix.Y);
            }
            else
            {
                var SpImgExtracter = new SGraphics.SpriteImage();
                var s = new Sprite(SpType);
                int ImgId;

                // The word at 0x1A divided by 4 gives the image id; zero means no image unless an
                // animation is present.
                ImgId = ReadUWord(s.SpriteMemory, 0x1A) / 4;
                int Palette = 0;

                if ((s.Animation != null) || (ImgId != 0))
                {
                    if (s.Animation != null)
                    {
                        // When the sprite has an animation, the first image of that animation
                        // replaces the id read above.
                        ImgId = s.FindFirstImage(s.Animation.Value);
                    }

                    // For sprites whose first word is 0x140, the image comes from a ROM table
                    // indexed by r. r is the low byte of the word at 0x42, rounded to the nearest
                    // multiple of 16 and divided by 8, so it is an even offset from 0 to 30. For
                    // example, 0x37 becomes 0x3F, then 0x30, then 6. Values from 0xF8 up wrap to
                    // 0, because the 0x100 bit is masked off.
                    if (ReadUWord(s.SpriteMemory, 0) == 0x140)
                    {
                        int r = ReadUWord(s.SpriteMemory, 0x42) & 0xFF;
                        r += 0x8;
                        r &= 0xF0;
                        r /= 0x8;
                        // Bits 0xA007 of the word at 0x46 choose the table: all clear selects
                        // AutoCannon, any set selects ManualCannon.
                        if ((ReadUWord(s.SpriteMemory, 0x46) & 0xA007) == 0)
                        {
                            ImgId = ReadUWord(SGM2.ROM, SGM2.AutoCannon, (short)r);
                        }
                        else
                        {
                            ImgId = ReadUWord(SGM2.ROM, SGM2.ManualCannon, (short)r);
                        }
                        ImgId /= 0x4;
                    }

                    // Palette is read only on this path; otherwise it stays 0.
                    Palette = s.Palette;
                }

                // An image id that is still zero falls back to the same text box as the simple
                // view.
                if (ImgId == 0)
                {
                    LocationFix = new Point(-18, -44);
                    Size = new Size(36, 44);
                    BackColor = Color.Black;
                    var b = new Bitmap(Width, Height);
                    var g2 = Graphics.FromImage(b);

                    g2.DrawRectangle(Line, new Rectangle(0, 0, Width - 1, Height - 1));
                    g2.DrawString($"#{SpNo}", font, Brushes.Red, 3, 3);
                    g2.DrawString(Param.ToString("X4"), font, Brushes.Red, 3, 17);
                    g2.DrawString(SpType.ToString("X4"), font, Brushes.Red, 3, 29);
                    g2.Dispose();
                    Image = b;

                    Location = new Point(data[index].X - 256 + LocationFix.X, data[index].Y - 256 + LocationFix.Y);
                }
                else
                {
                    // Decoding happens once per (image id, palette) pair; later controls reuse the
                    // cached SpImg.
                    if (!SGM2.SpImgCache.TryGetValue(new Point(ImgId, Palette), out SpImg))
                    {
                        SpImg = SpImgExtracter.SpriteDecodeSmall(ImgId, Palette);
                        SGM2.SpImgCache.Add(new Point(ImgId, Palette), SpImg);
                    }
                    Img = SpImg.Image;

                    // The 16-bit value at offset 18 holds the flags: 0x4000 flips horizontally,
                    // 0x8000 flips vertically, and a clear 0x2000 makes the sprite translucent.
                    bool HorzFlip = (BitConverter.ToInt16(s.SpriteMemory, 18) & 0x4000) == 0x4000;
                    bool VertFlip = (BitConverter.ToInt16(s.SpriteMemory, 18) & 0x8000) == 0x8000;
                    bool Translucent = !((BitConverter.ToInt16(s.SpriteMemory, 18) & 0x2000) == 0x2000);

                    // Flips and drawing work on this clone, so the cached image is left as it was.
                    var spriteImg = (Bitmap)Img.Clone();

                    if (HorzFlip)
                    {
                        spriteImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    }
                    if (VertFlip)
                    {
                        // Rotate180FlipX gives the same result as a vertical flip.
                        spriteImg.RotateFlip(RotateFlipType.Rotate180FlipX);
                    }
                    var GraphicFixer = Graphics.FromImage(spriteImg);

                    if (Translucent)
                    {

                        // The matrix keeps red, green and blue and multiplies alpha by 0.5.
                        var matrix = new System.Drawing.Imaging.ColorMatrix();
                        matrix.Matrix00 = 1;
                        matrix.Matrix11 = 1;
                        matrix.Matrix22 = 1;
                        matrix.Matrix33 = 0.5F;
                        matrix.Matrix44 = 1;

                        var imgAttributes = new System.Drawing.Imaging.ImageAttributes();
                        imgAttributes.SetColorMatrix(matrix);

                        GraphicFixer.DrawImage(
                            spriteImg,
                            new Rectangle(0, 0, spriteImg.Width, spriteImg.Height),
                            0, 0, spriteImg.Width, spriteImg.Height,
                            GraphicsUnit.Pixel,
                            imgAttributes);
                        imgAttributes.Dispose();
                    }
                    else
                    {
                        GraphicFixer.DrawImage(spriteImg, 0, 0);
                    }
                    GraphicFixer.Dispose();


                    // The 16-pixel header holds the number; the image is drawn 8 pixels in and 24
                    // down, so LocationFix carries that shift besides the image's center.
                    LocationFix = new Point(SpImg.Center.X - 8, SpImg.Center.Y - 24);
                    // The control adds 16 pixels to the image width and 32 to its height; a 32x24
                    // image gives a 48x56 control.
                    Size = new Size(spriteImg.Width + 16, spriteImg.Height + 32);
                    var temp = new Bitmap(Width, Height);
                    var g = Graphics.FromImage(temp);

                    // WinForms accepts Color.Transparent as BackColor only after this style is
                    // enabled, so the two lines must stay in this order.
                    SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                    BackColor = Color.Transparent;

                    // The header is 0x10 pixels tall and outlined separately; the image goes at
                    // (8, 0x18), below it.
                    g.FillRectangle(Brushes.Black, 0, 0, Width, 0x10);
                    g.DrawRectangle(Line, new Rectangle(0, 0, Width - 1, 0xF));
                    g.DrawRectangle(Line, new Rectangle(0, 0, Width - 1, Height - 1));
                    g.DrawString($"#{SpNo}", font, Brushes.Red, 3, 3);
                    g.DrawImage(spriteImg, 8, 0x18);
                    g.Dispose();
                    Image = temp;

                    Location = new Point(data[index].X - 256 + LocationFix.X, data[index].Y - 256 + LocationFix.Y);
                }
            }

            // The control is still built and wired when hidden, so turning the view flags on later
            // needs no rebuild.
            if (!VS.HasFlag(ViewStyle.SimpleSprite) && !VS.HasFlag(ViewStyle.ShowSprite))
            {
                Visible = false;
            }

            MouseDown += SpUI_MouseDown;
            MouseMove += SpUI_MouseMove;
            MouseUp += SpUI_MouseUp;
            MouseHover += SpUI_MouseHover;
            MouseLeave += SpUI_MouseLeave;
        }

        private SGraphics.SpriteImage.SpImg SpImg;
        private Bitmap Img;

        private int iniX;
        private int iniY;

        private Point point = new Point();
        /// <summary>
        /// The offset from the sprite point to the control's top-left corner, subtracted whenever a
        /// position is reported or stored.
        /// </summary>
        private Point LocationFix = new Point();


        private void SpUI_MouseLeave(object sender, System.EventArgs e)
        {
            // Both status labels are cleared when the pointer leaves.
            Project.MainForm.toolStripStatusLabel1.Text = "";
            Project.MainForm.toolStripStatusLabel2.Text = "";
        }

        private void SpUI_MouseHover(object sender, System.EventArgs e)
        {
            // The reported position is Location minus LocationFix, which is the stored coordinate
            // minus 256.
            Project.MainForm.toolStripStatusLabel1.Text = string.Format(MainTextResource.SpUI, SpNo, Location.X - LocationFix.X, Location.Y - LocationFix.Y);
            // The name is looked up from the current SpriteData type at SpNo, not from SpType.
            Project.MainForm.toolStripStatusLabel2.Text = LevelSprites.FindSpriteName(SGM2.lvSprite.SpriteData[SpNo].Type);
        }

        /// <summary>
        /// Selects tab 0 and list entry SpNo. It records the press point in control coordinates and
        /// the starting position used in the drag status text.
        /// </summary>
        private void SpUI_MouseDown(object sender, MouseEventArgs e)
        {
            isDraggable = true;
            SGM2.obj.MainPannel.SelectedIndex = 0;
            SGM2.obj.SpriteList.SelectedIndex = SpNo;
            point.X = e.X;
            point.Y = e.Y;
            iniX = Location.X - LocationFix.X;
            iniY = Location.Y - LocationFix.Y;
        }

        private void SpUI_MouseUp(object sender, MouseEventArgs e)
        {
            isDraggable = false;
            Project.MainForm.toolStripStatusLabel1.Text = string.Format(MainTextResource.SpUI, SpNo, Location.X - LocationFix.X, Location.Y - LocationFix.Y);
        }

        private void SpUI_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDraggable)
            {
                // e is relative to the control, which moves with the drag, so the difference from
                // the press point is the movement since the last event. A press at (10,5) and a
                // move to (13,5) shifts Left by 3.
                Left += e.X - point.X;
                Top += e.Y - point.Y;
                // This reverses the placement formula: Location (26,100) with LocationFix
                // (-18,-44) gives locx 300 and locy 400.
                ushort locx = (ushort)(Location.X + 256 - LocationFix.X);
                ushort locy = (ushort)(Location.Y + 256 - LocationFix.Y);
                SGM2.obj.SpriteX.Text = (locx - 256).ToString();
                SGM2.obj.SpriteY.Text = (locy - 256).ToString();
                Project.MainForm.toolStripStatusLabel1.Text = string.Format(MainTextResource.SpUI1, SpNo, iniX, iniY, (locx - 256), (locy - 256));

                // Every move event replaces the whole entry with a new Sprite that keeps Param and
                // SpType and takes the new coordinates.
                SGM2.lvSprite.SpriteData[SpNo] = new LevelSprites.Sprite(
                    Param, locx, locy, SpType);
            }
        }
    }
}
