/*
 * Holds the look of the marker drawn at each data point: its shape, size, contour, fill and
 * visibility. Each public setter stores the value and then raises PropertyChanged with a name
 * prefixed by "DataPointStyle.", so an owner subscribed to the event can react to any change.
 * ShapeSize also keeps two derived sizes, a half and a quarter, which the drawing code reads to
 * place marker vertices without dividing again.
 */
using System.ComponentModel;
using System.Drawing;

namespace Chart2DLib
{
    public class DataPointStyle:INotifyPropertyChanged
    {
        private DataPointShape shape;
        public DataPointShape Shape
        {
            get { return shape; }
            set
            {
                shape = value;
                OnPropertyChanged("DataPointStyle.Shape");
            }
        }
        private float shapeSize;
        public float ShapeSize
        {
            get { return shapeSize; }
            set
            {
                shapeSize = value;
                // The derived sizes are refreshed before the event fires, so a listener that reads
                // them sees values matching the new size; for example, 8 gives a half size of 4
                // and a quarter size of 2.
                ShapeHalfSize = shapeSize / 2;
                ShapeQuarterSize = shapeSize / 4;
                OnPropertyChanged("DataPointStyle.ShapeSize");
            }
        }

        private float shapeHalfSize;
        public float ShapeHalfSize
        {
            get { return shapeHalfSize; }
            // The setter is private, so only ShapeSize and the constructor change this value, and
            // it stays equal to half the shape size.
            private set
            {
                shapeHalfSize = value;
            }
        }

        private float shapeQuarterSize;
        public float ShapeQuarterSize
        {
            get { return shapeQuarterSize; }
            private set
            {
                shapeQuarterSize = value;
            }
        }

        private float contourThickness;
        public float ContourThickness
        {
            get { return contourThickness; }
            set
            {
                contourThickness = value;
                OnPropertyChanged("DataPointStyle.ContourThickness");
            }
        }

        private Color contourColor;
        public Color ContourColor
        {
            get { return contourColor; }
            set
            {
                contourColor = value;
                OnPropertyChanged("DataPointStyle.ContourColor");
            }
        }

        private bool filled;

        public bool Filled
        {
            get { return filled; }
            set
            {
                filled = value;
                OnPropertyChanged("DataPointStyle.Filled");
            }
        }

        private Color fillColor;
        public Color FillColor
        {
            get { return fillColor; }
            set
            {
                fillColor = value;
                OnPropertyChanged("DataPointStyle.FillColor");
            }
        }

        private bool visible;
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnPropertyChanged("DataPointStyle.Visible");
            }
        }

        public enum DataPointShape
        {
            Square,
            Circle,
            TriangleUp,
            TriangleDown,
            TriangleLeft,
            TriangleRight,
            Diamond,
            Plus
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The defaults are a hidden circle of size 8 with a black contour one unit thick; the red
        /// fill is only used once Filled is set to true.
        /// </summary>
        public DataPointStyle()
        {
            visible = false;
            shape = DataPointShape.Circle;
            shapeSize = 8;
            // The fields are set directly, so building a style raises no PropertyChanged events.
            // Because the ShapeSize setter is bypassed, the derived sizes have to be set by hand
            // here.
            ShapeHalfSize = shapeSize / 2;
            ShapeQuarterSize = shapeSize / 4;
            contourThickness = 1;
            contourColor = Color.Black;
            filled = false;
            fillColor = Color.Red;

        }

        protected void OnPropertyChanged(string name)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
