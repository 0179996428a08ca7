// Stand-in for Skin_DevExpress of the CSkin skin library (namespace CCWin), which no registry
// serves: a form with no system border, so that Height is the client height, and a caption band
// 34 px high on top that shows the form's Text and moves the window when dragged. The size grip
// in the lower-right corner resizes the form. The form is drawn at its designed pixel size: the
// controls are not scaled to the font's measure, which Mono takes smaller than the designer did.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_DevExpress : Form
    {
        private const int CaptionHeight = 34;
        private const int GripSize = 14;
        private bool moving;
        private bool sizing;
        private Point downCursor;
        private Point downLocation;
        private Size downSize;

        public Skin_DevExpress()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(4, CaptionHeight, 4, 4);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        protected override bool ScaleChildren
        {
            get { return false; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush band = new SolidBrush(Color.SteelBlue))
            {
                e.Graphics.FillRectangle(band, 0, 0, Width, CaptionHeight);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(10, 0, Width - 20, CaptionHeight), Color.White,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, Width - 1, Height - 1);
            ControlPaint.DrawSizeGrip(e.Graphics, BackColor, Width - GripSize, Height - GripSize, GripSize - 1, GripSize - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            moving = e.Y < CaptionHeight;
            sizing = e.X >= Width - GripSize && e.Y >= Height - GripSize;
            downCursor = Cursor.Position;
            downLocation = Location;
            downSize = Size;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int dx = Cursor.Position.X - downCursor.X;
            int dy = Cursor.Position.Y - downCursor.Y;
            if (moving)
            {
                Location = new Point(downLocation.X + dx, downLocation.Y + dy);
            }
            else if (sizing)
            {
                Size = new Size(downSize.Width + dx, downSize.Height + dy);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            moving = false;
            sizing = false;
        }
    }
}
