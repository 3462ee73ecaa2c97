/*
 * Holds a line's colour, thickness, dash pattern, spline flag and visibility, and notifies
 * listeners through PropertyChanged whenever a setter runs. Defaults are a visible, solid, black,
 * 1-unit straight line. Event names carry a "LineStyle." prefix, such as "LineStyle.Color", rather
 * than the bare property name. No setter checks its value, and each fires the event even when the
 * value is unchanged.
 */
namespace Chart2DLib
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public class LineStyle : INotifyPropertyChanged
    {
        private Color color;
        private float thickness;
        /// <summary>
        /// A System.Drawing.Drawing2D dash style, such as Solid or Dash.
        /// </summary>
        private DashStyle pattern;
        /// <summary>
        /// Flag for drawing the line as a curve rather than straight segments.
        /// </summary>
        private bool isSpline;
        private bool visible;

        public event PropertyChangedEventHandler PropertyChanged;

        public LineStyle()
        {
            this.color = Color.Black;
            this.thickness = 1f;
            this.pattern = DashStyle.Solid;
            this.isSpline = false;
            this.visible = true;
        }

        public Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
                this.OnPropertyChanged("LineStyle.Color");
            }
        }

        public float Thickness
        {
            get
            {
                return this.thickness;
            }
            set
            {
                this.thickness = value;
                this.OnPropertyChanged("LineStyle.Thickness");
            }
        }

        public DashStyle Pattern
        {
            get
            {
                return this.pattern;
            }
            set
            {
                this.pattern = value;
                this.OnPropertyChanged("LineStyle.Pattern");
            }
        }

        public bool IsSpline
        {
            get
            {
                return this.isSpline;
            }
            set
            {
                this.isSpline = value;
                this.OnPropertyChanged("LineStyle.IsSpline");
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
                this.OnPropertyChanged("LineStyle.Visible");
            }
        }

        /// <summary>
        /// Copies the handler to a local so the null check and the call see the same delegate.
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
