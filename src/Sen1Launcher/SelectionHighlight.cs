/*
 * Transparent user control that draws a pulsing 4-pixel border in the system highlight colour. A
 * Stopwatch started at construction sets the phase of the pulse. A 33 ms timer, roughly 30
 * repaints a second, calls Refresh on each tick. OnPaintBackground is left empty so that whatever
 * lies beneath shows through.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sen1Launcher
{
    public class SelectionHighlight : UserControl
    {
        private Stopwatch stopWatch;

        private Timer timer;

        private System.ComponentModel.IContainer components;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ExStyle |= 0x20;// WS_EX_TRANSPARENT  
                return baseParams;
            }
        }

        public SelectionHighlight()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            stopWatch = new Stopwatch();
            stopWatch.Start();

            // Held in components, so Dispose stops and releases it with the control.
            timer = new Timer(components);
            timer.Interval = 33;
            timer.Tick += new EventHandler(Timer_Tick);
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color highlightColour = System.Drawing.SystemColors.Highlight;
            double time = (double)stopWatch.ElapsedMilliseconds / 400;
            // Truncation keeps Math.Sin(time) * 40 within -40..40, so adjust runs from -60 to +20
            // and the border mostly darkens the highlight colour. One full pulse takes about 2513
            // ms (2π × 400).
            int adjust = (int)(Math.Sin(time) * 40) - 20;

            // Clamps each channel to 0..255, so a very dark or very bright system colour cannot
            // push Color.FromArgb out of range.
            int rr = Math.Max(0, Math.Min(highlightColour.R + adjust, 255));
            int gg = Math.Max(0, Math.Min(highlightColour.G + adjust, 255));
            int bb = Math.Max(0, Math.Min(highlightColour.B + adjust, 255));

            Pen wPen = new Pen(Color.FromArgb(rr, gg, bb), 4);
            // The 4-pixel pen is centred on the path, so insetting the rectangle by 2 pixels keeps
            // the stroke roughly inside the control's edges.
            e.Graphics.DrawRectangle(wPen, 2, 2, Size.Width - 4, Size.Height - 4);
            wPen.Dispose();
        }

        /// <summary>
        /// Invalidates the area of the parent covered by this control, child controls included. It
        /// does nothing when there is no parent.
        /// </summary>
        protected void InvalidateEx()
        {
            if (Parent == null) return;
            Rectangle rc = new Rectangle(this.Location, this.Size);
            Parent.Invalidate(rc, true);
        }

        /// <summary>
        /// Left empty so that no background fill covers what lies behind the border.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
