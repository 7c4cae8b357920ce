/*
 * A progress bar control that draws a gradient-filled bar over a grey gradient background,
 * horizontally or vertically, in one of four fill styles, with the control's Text centred on top.
 * Painting goes through a BufferedGraphics buffer. OnResize reallocates that buffer and rebuilds
 * both gradient brushes, and OnPaint needs both of these. OnPaint draws everything into the
 * buffer, then renders it to the paint event's Graphics. Progress is clamped to 0–100; each
 * assignment invalidates the control and raises ProgressChanged, and values of 100 or more raise
 * ProgressCompleted first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace SelnoNex.UserControls
{

    public class SuperProgressBar : Control
    {
        /// <summary>
        /// Percentage, kept within 0–100 by the Progress setter.
        /// </summary>
        private float _progress = 0;
        private bool _showPercent = false;
        private bool _vertical = false;

        private LinearGradientBrush _LGBIllum;
        private LinearGradientBrush _LGBDesat;

        /// <summary>
        /// The application-wide buffer context; its maximum size is set in UpdateBackBuffer.
        /// </summary>
        private BufferedGraphicsContext _bufferContext = BufferedGraphicsManager.Current;
        private BufferedGraphics _bufferedGraphics;

        private Pen _borderPen = Pens.Black;
        private Brush _foreBrush;

        public enum ProgressStyle { Normal, Reversed, Inwards, Outwards }
        private ProgressStyle _style = ProgressStyle.Normal;

        public event EventHandler ProgressChanged;
        public event EventHandler ProgressCompleted;


        public SuperProgressBar()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            this._foreBrush = new SolidBrush(ForeColor);

            this.MinimumSize = new Size(10, 10);
            this.Size = new Size(200, 23);
            this.BackColor = Color.YellowGreen;
        }


        protected virtual void OnProgressChanged()
        {
            if (ProgressChanged != null)
            {
                ProgressChanged(this, EventArgs.Empty);
            }
        }
        protected virtual void OnProgressCompleted()
        {
            if (ProgressCompleted != null)
            {
                ProgressCompleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds factor to each of R, G and B, capping at 255, and returns an opaque color. For
        /// example, (250, 200, 10) with 22 gives (255, 222, 32). A factor that takes a channel
        /// below 0 makes Color.FromArgb throw.
        /// </summary>
        public static Color ChangeColorBrightness(Color color, int factor)
        {
            var red = color.R + factor > 255 ? 255 : color.R + factor;
            var green = color.G + factor > 255 ? 255 : color.G + factor;
            var blue = color.B + factor > 255 ? 255 : color.B + factor;
            return Color.FromArgb(red, green, blue);
        }

        private void CreateLGBrush()
        {
            // For a horizontal bar, angle 90 runs the gradient top to bottom over half the height;
            // for a vertical bar, 0 runs it left to right over half the width. Beyond that
            // rectangle, TileFlipX repeats the gradient with mirroring.
            int angle = _vertical ? 0 : 90;
            var color = ChangeColorBrightness(BackColor, 22);
            Rectangle gradientRect = !_vertical ? new Rectangle(0, 0, Width, Height / 2) : new Rectangle(0, 0, Width / 2, Height);

            // Both brushes are always created together, so testing one is enough before disposing
            // both.
            if (_LGBDesat != null)
            {
                _LGBDesat.Dispose();
                _LGBIllum.Dispose();
            }

            _LGBDesat = new LinearGradientBrush(gradientRect, Color.LightGray, Color.Silver, angle, true);
            _LGBDesat.WrapMode = WrapMode.TileFlipX;

            _LGBIllum = new LinearGradientBrush(gradientRect, BackColor, color, angle, true);
            _LGBIllum.WrapMode = WrapMode.TileFlipX;
        }

        private void UpdateBackBuffer()
        {
            // The context's maximum is kept one pixel beyond the control in each direction, for
            // example 201x24 for a 200x23 bar.
            _bufferContext.MaximumBuffer = new Size(Width + 1, Height + 1);
            if (_bufferedGraphics != null)
                _bufferedGraphics.Dispose();
            // The window's Graphics only shapes the buffer; OnPaint renders to the paint event's.
            using (Graphics window = CreateGraphics())
                _bufferedGraphics = _bufferContext.Allocate(window, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the background, the filled part, the border and the text, in that order, all
            // into the buffer; nothing reaches the screen until Render at the end.
            _bufferedGraphics.Graphics.FillRectangle(_LGBDesat, ClientRectangle);

            //Paint the progress bar.
            if (_vertical)
            {
                if (_style == ProgressStyle.Normal)
                {
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, 0, Width, Height * (_progress / 100));
                }
                else if (_style == ProgressStyle.Reversed)
                {
                    float h = Height * (_progress / 100);
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, Height - h, Width, h);
                }
                else if (_style == ProgressStyle.Inwards)
                {
                    // Inwards gives each end half the filled length. For example, Height 100 at
                    // 60% gives 30-pixel bars at top and bottom, which meet in the middle at 100%.
                    float h = (Height * (_progress / 100)) / 2;
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, Height - h, Width, h);
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, 0, Width, h);
                }
                else if (_style == ProgressStyle.Outwards)
                {
                    float h = Height * (_progress / 100);
                    // Outwards centres the fill; Height 100 at 40% gives h = 40, drawn from y = 50
                    // - 20 = 30. Height / 2 is integer division.
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, (Height / 2) - (h / 2), Width, h);
                }
            }
            else
            {
                if (_style == ProgressStyle.Normal)
                {
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, 0, Width * (_progress / 100), Height);
                }
                else if (_style == ProgressStyle.Reversed)
                {
                    float w = Width * (_progress / 100);
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, Width - w, 0, w, Height);
                }
                else if (_style == ProgressStyle.Inwards)
                {
                    float w = (Width * (_progress / 100)) / 2;
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, Width - w, 0, w, Height);
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, 0, 0, w, Height);
                }
                else if (_style == ProgressStyle.Outwards)
                {
                    float w = Width * (_progress / 100);
                    // The same centring horizontally: Width 200 at 50% gives w = 100, drawn from x
                    // = 50.
                    _bufferedGraphics.Graphics.FillRectangle(_LGBIllum, (Width / 2) - (w / 2), 0, w, Height);
                }
            }

            // Width - 1 and Height - 1 keep the one-pixel border's right and bottom edges inside
            // the client area.
            _bufferedGraphics.Graphics.DrawRectangle(_borderPen, 0, 0, Width - 1, Height - 1);

            float width = _bufferedGraphics.Graphics.MeasureString(Text, Font).Width;
            float height = _bufferedGraphics.Graphics.MeasureString(Text, Font).Height;

            // Width / 2 is integer division, so with odd sizes the text is centred only to within
            // half a pixel; for example, Width 201 gives 100.
            var x = (Width / 2) - width / 2;
            var y = (Height / 2) - height / 2;

            PointF drawPoint = new PointF(x, y);

            _bufferedGraphics.Graphics.DrawString(Text, Font, _foreBrush, drawPoint);

            // Copies the finished frame to the paint event's Graphics in one step.
            _bufferedGraphics.Render(e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Both the buffer and the brush gradient rectangles depend on the size, so both are
            // rebuilt on every resize.
            UpdateBackBuffer();
            CreateLGBrush();
        }

        #region Properties

        [Description("The value ranging from 0-100 which represents progress")]
        public float Progress
        {
            set
            {
                // For example, 120 is stored as 100 and raises ProgressCompleted; setting 100
                // again raises it again on each assignment.
                if (value >= 100)
                {
                    _progress = 100;
                    OnProgressCompleted();
                }
                else if (value < 0)
                    _progress = 0;
                else
                    _progress = value;

                Invalidate();
                OnProgressChanged();
            }
            get { return _progress; }
        }

        [Description("Determines whether or not to show the numeric percentage"), Category("Appearance")]
        [DefaultValue(false)]
        public bool ShowPercentage
        {
            set
            {
                _showPercent = value;
                Invalidate();
            }
            get { return _showPercent; }
        }

        [DefaultValue(typeof(Color), "YellowGreen")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                if (this != null)
                {
                    CreateLGBrush();
                    Invalidate();
                }
            }
        }

        public override Color ForeColor
        {
            set
            {
                base.ForeColor = value;
                this._foreBrush = new SolidBrush(ForeColor);
                Invalidate();
            }
            get
            {
                return base.ForeColor;
            }
        }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                Invalidate();
            }
        }

        [Description("The color of the border"), DefaultValue(typeof(Color), "Black"), Category("Appearance")]
        public Color BorderColor
        {
            set
            {
                // A one-pixel pen, matching the Width - 1 by Height - 1 border rectangle drawn in
                // OnPaint.
                this._borderPen = new Pen(value, 1.0f);
                Invalidate();
            }
            get { return _borderPen.Color; }

        }

        [DisplayName("Progress Style"), Description("The progress animation style"), Category("Appearance"), DefaultValue(ProgressStyle.Normal)]
        public ProgressStyle Style
        {
            set { _style = value; Invalidate(); }
            get { return _style; }
        }

        public bool Vertical
        {
            // The gradient direction and rectangle depend on orientation, so the brushes are
            // rebuilt here, whereas Style only needs a repaint.
            set { _vertical = value; CreateLGBrush(); Invalidate(); }
            get { return _vertical; }
        }

        #endregion
    }
}
