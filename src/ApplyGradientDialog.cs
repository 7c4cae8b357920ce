/*
 * Lets the user pick a start color, an end color and an optional middle color, and previews the
 * resulting horizontal gradient in a panel. Each choice is written to the application settings at
 * once. UpdateGraphics rebuilds a brush and an offscreen bitmap sized to the panel's client area
 * whenever a color or the middle-color option changes. The panel's paint handler fills that bitmap
 * with the brush and copies it to the screen. ToColorArray samples the same bitmap, so its colors
 * come from the last paint after the last update.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
    public partial class ApplyGradientDialog : Form
    {
        /// <summary>
        /// Bitmap that holds the drawn gradient; together with _graphics and _LGB it is replaced as
        /// a set in UpdateGraphics.
        /// </summary>
        Bitmap _canvas;
        Graphics _graphics;
        LinearGradientBrush _LGB;

        public ApplyGradientDialog()
        {
            InitializeComponent();

            // Setting Checked raises CheckedChanged only when the value actually changes, and that
            // handler already builds the graphics once.
            chkUseMiddle.Checked = Settings.Default.UseMiddleColor;
            btnStartColor.BackColor = Settings.Default.StartColor;
            btnMiddleColor.BackColor = Settings.Default.MiddleColor;
            btnEndColor.BackColor = Settings.Default.EndColor;

            // Builds the graphics in case no CheckedChanged event fired above.
            UpdateGraphics();
        }

        void gradientBar_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap is filled only here, at paint time, so it is blank between an update and
            // the next paint.
            _graphics.FillRectangle(_LGB, gradientBar.ClientRectangle);
            e.Graphics.DrawImageUnscaled(_canvas, Point.Empty);
        }

        void UpdateGraphics()
        {
            // A Bitmap rejects a zero width, so nothing is rebuilt while the panel has no width.
            if (gradientBar.Width > 0) {
                // The objects of the last update are released first.
                if (_LGB != null) {
                    _LGB.Dispose();
                    _graphics.Dispose();
                    _canvas.Dispose();
                }

                if (chkUseMiddle.Checked) {
                    // The brush runs from x 0 to the client width along y 0, so the color varies
                    // only horizontally.
                    _LGB = new LinearGradientBrush(Point.Empty, new Point(gradientBar.ClientSize.Width, 0), Settings.Default.StartColor, Settings.Default.EndColor);

                    ColorBlend CB = new ColorBlend();
                    CB.Colors = new Color[]{ Settings.Default.StartColor, Settings.Default.MiddleColor, Settings.Default.EndColor };
                    CB.Positions = new float[] { 0, 0.5f, 1 };
                    // The three-stop blend replaces the two colors given to the constructor; with
                    // a width of 396 the middle color lands at x 198.
                    _LGB.InterpolationColors = CB;
                } else
                    _LGB = new LinearGradientBrush(Point.Empty, new Point(gradientBar.ClientSize.Width, 0), Settings.Default.StartColor, Settings.Default.EndColor);

                //Redraw bitmap next paint
                _canvas = new Bitmap(gradientBar.ClientSize.Width, gradientBar.ClientSize.Height);
                _graphics = Graphics.FromImage(_canvas);
                _graphics.PixelOffsetMode = PixelOffsetMode.None;
                _graphics.SmoothingMode = SmoothingMode.None;
                gradientBar.Invalidate(false);
            }
        }

        #region Event handlers

        /// <summary>
        /// The setting is written first; UpdateGraphics reads the checkbox itself and takes the
        /// colors from Settings.
        /// </summary>
        void chkUseMiddle_CheckedChanged(object sender, System.EventArgs e)
        {
            Settings.Default.UseMiddleColor = chkUseMiddle.Checked;
            UpdateGraphics();
        }


        void btnStartColor_Click(object sender, System.EventArgs e)
        {
            Color col = PickColor(Settings.Default.StartColor);

            // A cancelled dialog gives Color.Empty, which leaves the setting, the button and the
            // preview unchanged.
            if (col != Color.Empty) {
                Settings.Default.StartColor = col;
                btnStartColor.BackColor = col;
                UpdateGraphics();
            }
        }

        void btnEndColor_Click(object sender, System.EventArgs e)
        {
            Color col = PickColor(Settings.Default.EndColor);

            if (col != Color.Empty) {
                Settings.Default.EndColor = col;
                btnEndColor.BackColor = col;
                UpdateGraphics();
            }
        }

        void btnMiddleColor_Click(object sender, System.EventArgs e)
        {
            Color col = PickColor(Settings.Default.MiddleColor);

            if (col != Color.Empty) {
                Settings.Default.MiddleColor = col;
                btnMiddleColor.BackColor = col;
                UpdateGraphics();
            }
        }

        #endregion Event handlers

        /// <summary>
        /// Opens a fully expanded color dialog preset to the current color, and returns the picked
        /// color on OK or Color.Empty otherwise.
        /// </summary>
        Color PickColor(Color initialColor)
        {
            using (ColorDialog cd = new ColorDialog()) {
                cd.Color = initialColor;
                cd.FullOpen = true;

                if (cd.ShowDialog() == DialogResult.OK)
                    return cd.Color;
            }

            return Color.Empty;
        }

        /// <summary>
        /// Returns evenly spaced samples across the bitmap, left to right. With a width of 400 and
        /// 4 elements, r is 0, 0.25, 0.5 and 0.75, which gives x 0, 100, 200 and 300. The right
        /// edge itself is never sampled, and a value of zero or less yields an empty array.
        /// </summary>
        public Color[] ToColorArray(int elements)
        {
            List<Color> list = new List<Color>();

            for (int i = 0; i < elements; i++) {
                double r = (double)i / elements;
                int x = (int)(_canvas.Width * r + 0.5);

                if (x < 0)
                    x = 0;
                // Rounding reaches the width only when elements is at least twice the width; this
                // keeps x inside the bitmap.
                if (x >= _canvas.Width)
                    x = _canvas.Width - 1;

                // Any row would do, since every row holds the same colors; row 3 needs a bitmap
                // taller than three pixels.
                list.Add(_canvas.GetPixel(x, 3));
            }

            return list.ToArray();
        }
    }
}
