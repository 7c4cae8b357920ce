/*
 * Paints a hue-and-shade spectrum into a bitmap the size of the client area on every resize and
 * draws that bitmap at the origin on each paint. A click copies the pixel under the pointer into
 * SelectedColor, then raises ColorPicked. The bitmap is the only shared state: until a resize with
 * positive width and height it stays null, and clicks are ignored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SWAT4_Assistant.ExtendedControls
{
    /// <summary>
    /// A spectrum of hues from left to right, pale at the top and dark at the bottom. A click picks
    /// the colour under the pointer.
    /// </summary>
    public class ColorPickerControl : UserControl
    {
        private Bitmap _spectrum;

        public event EventHandler ColorPicked;

        public ColorPickerControl()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Set by clicks; assigning it from outside neither repaints the control nor raises
        /// ColorPicked.
        /// </summary>
        [Category("Appearance")]
        public Color SelectedColor { get; set; }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            DrawSpectrum();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_spectrum != null)
                e.Graphics.DrawImageUnscaled(_spectrum, Point.Empty);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (_spectrum == null)
                return;

            // Clamping keeps GetPixel in range, since it throws for points outside the bitmap:
            // with a 100-pixel-wide bitmap, x = -3 becomes 0 and x = 150 becomes 99.
            int x = Math.Max(0, Math.Min(e.X, _spectrum.Width - 1));
            int y = Math.Max(0, Math.Min(e.Y, _spectrum.Height - 1));
            this.SelectedColor = _spectrum.GetPixel(x, y);

            if (ColorPicked != null)
                ColorPicked(this, EventArgs.Empty);
        }

        private void DrawSpectrum()
        {
            // A Bitmap cannot be zero-sized, so a collapsed control keeps its previous spectrum.
            if (this.ClientSize.Width <= 0 || this.ClientSize.Height <= 0)
                return;

            Rectangle rect = new Rectangle(Point.Empty, this.ClientSize);
            _spectrum = new Bitmap(rect.Width, rect.Height);

            using (Graphics gfx = Graphics.FromImage(_spectrum))
            using (LinearGradientBrush hues = new LinearGradientBrush(rect, Color.Red, Color.Red, LinearGradientMode.Horizontal))
            using (LinearGradientBrush shades = new LinearGradientBrush(rect, Color.White, Color.Black, LinearGradientMode.Vertical))
            {
                ColorBlend hueBlend = new ColorBlend();
                hueBlend.Colors = new Color[] { Color.Red, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.Red };
                // Seven evenly spaced stops with red at both ends: at the horizontal midpoint,
                // position 0.5, the colour is pure cyan.
                hueBlend.Positions = new float[] { 0, 1 / 6f, 2 / 6f, 3 / 6f, 4 / 6f, 5 / 6f, 1 };
                hues.InterpolationColors = hueBlend;
                gfx.FillRectangle(hues, rect);

                // Clear in the middle row, so that the pure hues stand there.
                ColorBlend shadeBlend = new ColorBlend();
                // The top edge is white at alpha 200 of 255, so roughly a fifth of the hue shows
                // through; the bottom edge is black at alpha 230.
                shadeBlend.Colors = new Color[] { Color.FromArgb(200, Color.White), Color.Transparent, Color.FromArgb(230, Color.Black) };
                shadeBlend.Positions = new float[] { 0, 0.5f, 1 };
                shades.InterpolationColors = shadeBlend;
                // Drawn after the opaque hue fill; in the other order the hues would cover the
                // shading.
                gfx.FillRectangle(shades, rect);
            }
        }
    }
}
