/*
 * Holds a chart title's text, font, colour, visibility and padding, and draws the text centred in
 * a given rectangle. The size of the text is cached in TextSize through Util.GetDrawingStringSize.
 * It is measured in the constructor and again whenever Text or Font changes, so it stays in step
 * with both. Every setter raises PropertyChanged with the same name, "Title", so listeners learn
 * only that something about the title changed.
 */
namespace Chart2DLib
{
    using System.Drawing;
    using System.ComponentModel;
    public class Title : INotifyPropertyChanged
    {
        /// <summary>
        /// Cached measured size of text in font, written only through the private TextSize setter.
        /// </summary>
        private SizeF textSize;
        private string text = "Titel";
        private bool visible = true;
        private int padding = 3;
        private Font font = new Font("Arial", 12f, FontStyle.Bold);
        private Color foreColor = Color.Black;

        public event PropertyChangedEventHandler PropertyChanged;

        public Title()
        {
            // Measures the default text and font up front, so TextSize is valid before any setter
            // runs.
            this.TextSize = Util.GetDrawingStringSize(this.text, this.font);
        }

        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                this.text = value;
                // Measured before the event is raised, so a handler reading TextSize gets the new
                // size. An empty or null text measures as 0 by 0.
                this.TextSize = Util.GetDrawingStringSize(this.text, this.font);
                this.OnPropertyChanged("Title");
            }
        }

        public bool Visible
        {
            get
            {
                return this.visible;
            }
            set
            {
                this.visible = value;
                this.OnPropertyChanged("Title");
            }
        }

        public int Padding
        {
            get
            {
                return this.padding;
            }
            set
            {
                this.padding = value;
                this.OnPropertyChanged("Title");
            }
        }

        public Font Font
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
                // Text size depends on the font, so a font change needs a new measurement just as
                // a text change does.
                this.TextSize = Util.GetDrawingStringSize(this.text, this.font);
                this.OnPropertyChanged("Title");
            }
        }

        public Color ForeColor
        {
            get
            {
                return this.foreColor;
            }
            set
            {
                this.foreColor = value;
                this.OnPropertyChanged("Title");
            }
        }

        public SizeF TextSize
        {
            get
            {
                return this.textSize;
            }
            private set
            {
                this.textSize = value;
            }
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Draws nothing when Visible is false. The text is drawn at the rectangle's centre point
        /// with both alignments centred, so it is centred on that point. For a rectangle at (10,
        /// 20) sized 100 by 40, it is centred on (60, 40). Drawing at a point does not wrap or
        /// clip, so long text can extend past the rectangle.
        /// </summary>
        public void Draw(Graphics g, Rectangle TitelRectArea)
        {
            if (this.Visible)
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                drawFormat.LineAlignment = StringAlignment.Center;
                // The brush is disposed by the using block, and the StringFormat is disposed on
                // the next line.
                using (SolidBrush textBrush = new SolidBrush(this.ForeColor)) { g.DrawString(this.Text, this.Font, textBrush, Util.GetRectangleCenter(TitelRectArea), drawFormat); }
                drawFormat.Dispose();
            }
        }
    }
}
