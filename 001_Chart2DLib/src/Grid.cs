/*
 * Paints the plot background, the grid lines, the inner tick marks and the border for the area
 * between two axes. Draw first fills the rectangle with BackColor. It then walks each axis from
 * Minimum to Maximum in steps of Tick, mapping every tick value to a pixel position the same way
 * DataSeries.CalculateDrawingPoint maps data. Grid lines use the grid's own color, thickness and
 * dash pattern, while tick marks use each axis's fore color and tick line thickness. Setters raise
 * PropertyChanged with names prefixed by "Grid.".
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace Chart2DLib
{
    public class Grid:INotifyPropertyChanged
    {
        private DashStyle pattern = DashStyle.Dash;
        public DashStyle Pattern
        {
            get { return pattern; }
            set
            {
                pattern = value;
                OnPropertyChanged("Grid.Pattern");
            }
        }

        private Color color = Color.LightGray;
        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                OnPropertyChanged("Grid.Color");
            }
        }

        private float thickness = 1;
        public float Thickness
        {
            get { return thickness; }
            set
            {
                thickness = value;
                OnPropertyChanged("Grid.Thickness");
            }
        }

        private bool xIsVisible = true;
        public bool XIsVisible
        {
            get { return xIsVisible; }
            set
            {
                xIsVisible = value;
                OnPropertyChanged("Grid.XIsVisible");
            }
        }

        private bool yIsVisible = true;
        public bool YIsVisible
        {
            get { return yIsVisible; }
            set
            {
                yIsVisible = value;
                OnPropertyChanged("Grid.YIsVisible");
            }
        }

        private Color backColor = Color.MintCream;
        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                OnPropertyChanged("Grid.BackColor");
            }
        }

        private Color borderColor = Color.Black;
        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                borderColor = value;
                OnPropertyChanged("Grid.BorderColor");
            }
        }

        
        /// <summary>
        /// These are the two axes given to the constructor; their range, step, direction and tick
        /// settings drive every position computed in Draw.
        /// </summary>
        Axis xAxis;
        Axis yAxis;

        public event PropertyChangedEventHandler PropertyChanged;

        public Grid(Axis X,Axis Y)
        {
            xAxis = X;
            yAxis = Y;
        }

        public void Draw(Graphics g, Rectangle GraphArea)
        {
            float tick;
            Pen AxisPen = new Pen(yAxis.ForeColor, yAxis.TickLineThickness);
            Pen GridPen = new Pen(color,thickness);
            GridPen.DashStyle = pattern;
            //background
            using (SolidBrush backBrush = new SolidBrush(backColor)) { g.FillRectangle(backBrush, GraphArea); }
            //horizontal grid lines
            if (yAxis.TickLineStyle == Axis.TickLineStyles.Inside || yAxis.TickLineStyle == Axis.TickLineStyles.InsideOutside || yIsVisible)
            {
                for (tick = yAxis.Minimum; tick <= yAxis.Maximum; tick += yAxis.Tick)
                {
                    float wy;//wy horizontal alignment
                    if (yAxis.ReverseValues)
                    {
                        // This is the same mapping as for data points: with ReverseValues, Minimum
                        // sits at the top edge.
                        wy = GraphArea.Top - (yAxis.Minimum - tick) * GraphArea.Height / (yAxis.Maximum - yAxis.Minimum);
                    }
                    else
                    {
                        // Example: with bottom 210, height 200, axis 0 to 100 and tick 25, the
                        // line is at 210 - 50 = 160.
                        wy = GraphArea.Bottom - (tick - yAxis.Minimum) * GraphArea.Height / (yAxis.Maximum - yAxis.Minimum);
                    }
                    if (YIsVisible) { g.DrawLine(GridPen, GraphArea.Left, wy, GraphArea.Right, wy); }
                    // Inner tick marks are drawn on both the left and the right edges, each
                    // pointing into the plot by TickLineLength.
                    if (yAxis.TickLineStyle == Axis.TickLineStyles.Inside || yAxis.TickLineStyle == Axis.TickLineStyles.InsideOutside)
                    {
                        //tickmark
                        g.DrawLine(AxisPen, GraphArea.Left, wy, GraphArea.Left + yAxis.TickLineLength, wy);//TICKMARK
                        g.DrawLine(AxisPen, GraphArea.Right, wy, GraphArea.Right - yAxis.TickLineLength, wy);//TICKMARK
                    }
                }//;tick
            }//if
            AxisPen.Dispose();
            // The pen is replaced so that the vertical pass uses the X axis's own color and
            // thickness for its tick marks.
            AxisPen = new Pen(xAxis.ForeColor, xAxis.TickLineThickness);
            #region Vertical grid lines
            if (xAxis.TickLineStyle == Axis.TickLineStyles.Inside || xAxis.TickLineStyle == Axis.TickLineStyles.InsideOutside || xIsVisible)
            {
                for (tick = xAxis.Minimum; tick <= xAxis.Maximum; tick += xAxis.Tick) //Vertical
                {
                    float wx;//wx vertical alignment
                    if (xAxis.ReverseValues)
                    {
                        // With ReverseValues, Minimum sits at the right edge.
                        wx = GraphArea.Right + (xAxis.Minimum - tick) * GraphArea.Width / (xAxis.Maximum - xAxis.Minimum);
                    }
                    else
                    {
                        wx= GraphArea.Left + (tick - xAxis.Minimum) * GraphArea.Width / (xAxis.Maximum - xAxis.Minimum);
                    }
                    if (XIsVisible) { g.DrawLine(GridPen, wx, GraphArea.Top, wx, GraphArea.Bottom); }
                    // Vertical tick marks point inward from both the bottom and the top edges.
                    if (xAxis.TickLineStyle == Axis.TickLineStyles.Inside || xAxis.TickLineStyle == Axis.TickLineStyles.InsideOutside)
                    {
                        //tickmark
                        g.DrawLine(AxisPen, wx, GraphArea.Bottom, wx, GraphArea.Bottom - xAxis.TickLineLength);//TICKMARK
                        g.DrawLine(AxisPen, wx, GraphArea.Top, wx, GraphArea.Top + xAxis.TickLineLength);//TICKMARK
                    }
                }//:tick
            }//if
            #endregion

            // The border is drawn last, so it lies over the ends of the grid lines and tick marks
            // at the edges.
            using (Pen borderPen = new Pen(BorderColor, 1)) { g.DrawRectangle(borderPen, GraphArea); }

            AxisPen.Dispose();
            GridPen.Dispose();
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
