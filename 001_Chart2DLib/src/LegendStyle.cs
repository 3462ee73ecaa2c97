/*
 * Holds the look of a chart legend: font, text, background and border colours, border thickness
 * and visibility, padding and line length. Each setter stores its value and then raises
 * PropertyChanged with that property's name. The event fires on every assignment, even when the
 * new value equals the old one. Padding and LineLength clamp values below their minimums. The
 * constructor sets the colour, border and font defaults, while padding and line length take theirs
 * from the field initializers.
 */
namespace Chart2DLib
{
    using System.Drawing;
    using System.ComponentModel;
    public class LegendStyle : INotifyPropertyChanged
    {
        private Font font;
        private Color foreColor;
        private Color backColor;
        private Color borderColor;
        private float borderThickness;
        private bool borderVisible;
        /// <summary>
        /// Defaults of 3 and 30 come from these initializers, since the constructor does not set
        /// them.
        /// </summary>
        private int padding = 3;
        private int lineLength = 30;

        /// <summary>
        /// Raised only after the backing field is updated, so a handler that reads the property
        /// sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public Font Font
        {
            get
            {
                return this.font;
            }
            set
            {
                this.font = value;
                this.OnPropertyChanged("Font");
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
                this.OnPropertyChanged("ForeColor");
            }
        }

        public Color BackColor
        {
            get
            {
                return this.backColor;
            }
            set
            {
                this.backColor = value;
                this.OnPropertyChanged("BackColor");
            }
        }

        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.OnPropertyChanged("BorderColor");
            }
        }

        public float BorderThickness
        {
            get
            {
                return this.borderThickness;
            }
            set
            {
                this.borderThickness = value;
                this.OnPropertyChanged("BorderThickness");
            }
        }

        public bool BorderVisible
        {
            get
            {
                return this.borderVisible;
            }
            set
            {
                this.borderVisible = value;
                this.OnPropertyChanged("BorderVisible");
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
                // Values below 1 are stored as 1, so 0 or -5 both give a padding of 1. The event
                // still fires with "Padding" afterwards.
                if (value < 1)
                {
                    this.padding = 1;
                }
                this.OnPropertyChanged("Padding");
            }
        }

        public int LineLength
        {
            get
            {
                return this.lineLength;
            }
            set
            {
                lineLength = value;
                // Values below 10 are stored as 10, so setting 4 gives a line length of 10, and
                // setting 25 keeps 25.
                if (value < 10)
                {
                    this.lineLength = 10;
                }
                this.OnPropertyChanged("LineLength");
            }
        }

        public LegendStyle()
        {
            this.foreColor = Color.Black;
            this.borderColor = Color.Black;
            this.backColor = Color.White;
            this.borderThickness = 1f;
            this.borderVisible = false;
            // Each instance builds its own 8-point regular Arial font rather than sharing one.
            this.font = new Font("Arial", 8f, FontStyle.Regular);
        }

        /// <summary>
        /// The delegate is copied to a local before the null check. A handler removed on another
        /// thread between the check and the call then cannot turn the invocation into a null call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
