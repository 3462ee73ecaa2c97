/*
 * Describes a text label, such as an axis title, and draws it centred in a given rectangle, turned
 * to one of four directions. TextSize is recalculated whenever Text, Font or Rotation changes, so
 * it always gives the space the rotated text needs and layout code can read it without measuring
 * again. Draw moves the origin to the rectangle's centre and rotates there, so the text turns
 * around its own middle. Setters raise PropertyChanged with names prefixed by "Label.".
 */
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Chart2DLib
{
    public class Label:INotifyPropertyChanged
    {
        private string text = "Label";
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                TextSize = CalculateTextSize();
                OnPropertyChanged("Label.Text");
            }
        }

        private bool visible = true;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnPropertyChanged("Label.Visible");
            }
        }

        private int padding = 3;
        public int Padding
        {
            get { return padding; }
            set
            {
                padding = value;
                OnPropertyChanged("Label.Padding");
            }
        }

        private Font font = new Font("Arial", 8, FontStyle.Regular);
        public Font Font
        {
            get { return font; }
            set
            {
                font = value;
                TextSize = CalculateTextSize();
                OnPropertyChanged("Label.Font");
            }
        }

        private Color foreColor = Color.Black;
        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                OnPropertyChanged("Label.ForeColor");
            }
        }

        private SizeF textSize;
        /// <summary>
        /// This is the size of the text after rotation. For Left and Right, width and height are
        /// swapped, so text measuring 60 by 12 becomes 12 wide and 60 tall.
        /// </summary>
        public SizeF TextSize
        {
            get { return textSize; }
            private set
            {
                textSize = value;
            }
        }

        public enum LabelRotation
        {
            Top,
            Bottom,
            Left,
            Right
        }

        private LabelRotation rotation;
        public LabelRotation Rotation
        {
            get { return rotation; }
            set
            {
                rotation = value;
                TextSize = CalculateTextSize();
                OnPropertyChanged("Label.Rotation");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// TextSize is computed here because the field initializers set the default text and font
        /// but not the size.
        /// </summary>
        public Label(LabelRotation Rotation)
        {
            rotation = Rotation;
            TextSize = CalculateTextSize();
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public void Draw(Graphics g,Rectangle LabelRectArea)
        {
            #region Label draw
            if (Visible)
            {
                PointF Center = Util.GetRectangleCenter(LabelRectArea);
                // The graphics state is saved so the reset and rotation below do not affect later
                // drawing; Restore brings back the caller's transform.
                GraphicsState PrevState = g.Save();

                // ResetTransform drops any transform the caller had set, so the label is placed
                // from plain device coordinates.
                g.ResetTransform();
                g.TranslateTransform(Center.X, Center.Y, System.Drawing.Drawing2D.MatrixOrder.Append);
                // GDI+ angles run clockwise. Left turns the text 270 degrees so it reads from
                // bottom to top, Right turns it 90 degrees so it reads from top to bottom, and
                // Bottom turns it 180 degrees so it is upside down.
                switch (rotation)
                {
                    case LabelRotation.Bottom: { g.RotateTransform(180); break; }
                    case LabelRotation.Left: { g.RotateTransform(270); break; }
                    case LabelRotation.Right: { g.RotateTransform(90); break; }
                    case LabelRotation.Top: { g.RotateTransform(0); break; }
                    default: { g.RotateTransform(0); break; }
                }
                StringFormat f = new StringFormat();
                f.Alignment = StringAlignment.Center;
                f.LineAlignment = StringAlignment.Center;
                // Centring on both axes puts the middle of the text at the rotated origin, which
                // is the rectangle's centre.
                using (SolidBrush textBrush = new SolidBrush(ForeColor)) { g.DrawString(Text, Font, textBrush, 0, 0, f); }
                f.Dispose();
                g.Restore(PrevState);
                
            }
            #endregion

        }

        /// <summary>
        /// Measures the unrotated text and swaps its dimensions for the two sideways rotations.
        /// </summary>
        private SizeF CalculateTextSize()
        {
            SizeF sz = Util.GetDrawingStringSize(text, font);
            if ((rotation == LabelRotation.Left) || (rotation == LabelRotation.Right))
            {
                return new SizeF(sz.Height, sz.Width);
            }
            else
            {
                return sz;
            }
        }
    }
}
