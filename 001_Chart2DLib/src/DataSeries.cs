/*
 * Stores a named list of chart points and draws them into a plot rectangle as a straight line, a
 * spline or a set of markers. AddPoint and AddPoints also widen BoundaryPointMin and
 * BoundaryPointMax; both bounds start as NaN and go back to NaN on ClearPoints. The series
 * subscribes to its LineStyle and DataPointStyle and re-raises their changes with a
 * "DataSeries(name)." prefix, so a single subscription on the series sees every style edit.
 * Drawing maps each data value to pixels through CalculateDrawingPoint using the two Axis objects
 * passed in. Draw clips to the plot area while the line and then the markers are painted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace Chart2DLib
{
    [Serializable]
    public class DataSeries:INotifyPropertyChanged
    {
        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                // The event name is built after the assignment, so it carries the new name, for
                // example "DataSeries.Name(Temp)".
                OnPropertyChanged("DataSeries.Name(" + Name + ")");
            }
        }

        /// <summary>
        /// The list is untyped, but drawing and GetLastPoint cast every element to PointF, so only
        /// PointF values may be stored in it.
        /// </summary>
        private System.Collections.ArrayList pointList;

        private LineStyle lineStyle;
        public LineStyle LineStyle
        {
            get { return lineStyle; }
            set
            {
                // A null value is ignored. The handler is removed from the old style before the
                // swap, so the old style can no longer raise events through this series; only then
                // is the new style hooked.
                if (value != null)
                {
                    lineStyle.PropertyChanged -= new PropertyChangedEventHandler(LineStyle_PropertyChanged);
                    lineStyle = value;
                    lineStyle.PropertyChanged += new PropertyChangedEventHandler(LineStyle_PropertyChanged);
                    OnPropertyChanged("DataSeries(" + Name + ").LineStyle");
                }
            }
        }

        /// <summary>
        /// Re-raises a change from the current line style with the series name in front, so
        /// listeners of the series see it without subscribing to the style.
        /// </summary>
        private void LineStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("DataSeries(" + Name + ")." + e.PropertyName);
        }

        private DataPointStyle dataPointStyle;
        public DataPointStyle DataPointStyle
        {
            get { return dataPointStyle; }
            set
            {
                if (value != null)
                {
                    dataPointStyle.PropertyChanged -= new PropertyChangedEventHandler(DataPointStyle_PropertyChanged);
                    dataPointStyle = value;
                    dataPointStyle.PropertyChanged += new PropertyChangedEventHandler(DataPointStyle_PropertyChanged);
                    OnPropertyChanged("DataSeries(" + Name + ").dataPointStyle");
                }
            }
        }

        /// <summary>
        /// For example, a "DataPointStyle.Shape" change in a series named S1 is re-raised as
        /// "DataSeries(S1).DataPointStyle.Shape".
        /// </summary>
        private void DataPointStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("DataSeries(" + Name + ")." + e.PropertyName);
        }

        private bool visible;

        public System.Collections.ArrayList PointList
        {
            get { return pointList; }
            set
            {
                // A null value is ignored. The list object passed in becomes the point list
                // itself, so later changes the caller makes to it show up in the series.
                if (value != null)
                {
                    pointList = value;
                    OnPropertyChanged("DataSeries(" + Name + ").PointList");
                }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnPropertyChanged("DataSeries(" + Name + ").Visible");
            }
        }


        /// <summary>
        /// Holds the smallest X and the smallest Y among the added points, taken separately, so the
        /// result need not be one of the points. Both coordinates are NaN while no point has been
        /// added.
        /// </summary>
        public PointF BoundaryPointMin { get; private set; }

        public PointF BoundaryPointMax { get; private set; }

        /// <summary>
        /// A NaN in either coordinate marks the empty state, so the first point becomes the minimum
        /// as it is. Later points lower each coordinate independently: after (1,5) and (3,2) the
        /// minimum is (1,2).
        /// </summary>
        private void CalculatePointMin(PointF p)
        {
            #region Lowest coordinate point
            if (float.IsNaN(BoundaryPointMin.X) || (float.IsNaN(BoundaryPointMin.Y)))
            {
                BoundaryPointMin = p;
            }
            else
            {
                float MinX;
                if (p.X < BoundaryPointMin.X) { MinX = p.X; } else { MinX = BoundaryPointMin.X; }
                float MinY;
                if (p.Y < BoundaryPointMin.Y) { MinY = p.Y; } else { MinY = BoundaryPointMin.Y; }
                BoundaryPointMin = new PointF(MinX, MinY);
            }
            #endregion
        }

        /// <summary>
        /// Works like CalculatePointMin in the other direction: with the points (1,5) and (3,2) the
        /// maximum is (3,5).
        /// </summary>
        private void CalculatePointMax(PointF p)
        {
            #region Highest coordinate point
            if (float.IsNaN(BoundaryPointMax.X) || (float.IsNaN(BoundaryPointMax.Y)))
            {
                BoundaryPointMax = p;
            }
            else
            {
                float MaxX;
                if (p.X > BoundaryPointMax.X) { MaxX = p.X; } else { MaxX = BoundaryPointMax.X; }
                float MaxY;
                if (p.Y > BoundaryPointMax.Y) { MaxY = p.Y; } else { MaxY = BoundaryPointMax.Y; }
                BoundaryPointMax = new PointF(MaxX, MaxY);
            }
            #endregion
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public DataSeries(string Name)
        {
            name = Name;
            // The constructor creates and hooks the default styles, so the LineStyle and
            // DataPointStyle setters always find an existing style to unhook.
            lineStyle = new LineStyle();
            lineStyle.PropertyChanged += new PropertyChangedEventHandler(LineStyle_PropertyChanged);
            dataPointStyle = new DataPointStyle();
            dataPointStyle.PropertyChanged +=new PropertyChangedEventHandler(DataPointStyle_PropertyChanged);
            pointList = new System.Collections.ArrayList();
            visible = true;
            // NaN is the marker the bound calculations test for; it means no point has been added
            // yet.
            BoundaryPointMin = new PointF(float.NaN, float.NaN);
            BoundaryPointMax = new PointF(float.NaN, float.NaN);
        }

        public DataSeries()
            : this("Default Name")
        {

        }

        /// <summary>
        /// Appends the point, widens both bounds to include it and raises one PointList change.
        /// </summary>
        public void AddPoint(PointF Point)
        {
            PointList.Add(Point);

            CalculatePointMin(Point);
            CalculatePointMax(Point);

            OnPropertyChanged("DataSeries(" + Name + ").PointList");
        }

        /// <summary>
        /// Adds every point and raises a single PointList change at the end, rather than one per
        /// point.
        /// </summary>
        public void AddPoints(PointF[] Points)
        {
            foreach (PointF p in Points)
            {
                PointList.Add(p);
                CalculatePointMin(p);
                CalculatePointMax(p);
            }
            OnPropertyChanged("DataSeries(" + Name + ").PointList");
        }

        public void AddPoints(System.Collections.Generic.List<PointF> Points)
        {
            foreach (PointF p in Points)
            {
                PointList.Add(p);
                CalculatePointMin(p);
                CalculatePointMax(p);
            }
            OnPropertyChanged("DataSeries(" + Name + ").PointList");
        }

        /// <summary>
        /// The foreach unboxes each element to PointF. An element of any other type throws
        /// InvalidCastException, which leaves the points before it already added and raises no
        /// event.
        /// </summary>
        public void AddPoints(System.Collections.ArrayList Points)
        {
            foreach (PointF p in Points)
            {
                PointList.Add(p);
                CalculatePointMin(p);
                CalculatePointMax(p);
            }
            OnPropertyChanged("DataSeries(" + Name + ").PointList");
        }

        /// <summary>
        /// Empties the list and puts both bounds back to NaN, so the next point added becomes both
        /// the minimum and the maximum.
        /// </summary>
        public void ClearPoints()
        {
            PointList.Clear();
            BoundaryPointMin = new PointF(float.NaN, float.NaN);
            BoundaryPointMax = new PointF(float.NaN, float.NaN);
            OnPropertyChanged("DataSeries(" + Name + ").PointList");
        }

        /// <summary>
        /// Returns the most recently added point, or a point of two NaN values when the list is
        /// empty, so callers test the result with float.IsNaN instead of catching an exception.
        /// </summary>
        public PointF GetLastPoint()
        {
            if (PointList.Count >= 1)
            {
                int index = PointList.Count - 1;
                return (PointF)PointList[index];
            }
            else
            {
                return new PointF(float.NaN, float.NaN);
            }
        }

        /// <summary>
        /// Nothing is drawn while Visible is false.
        /// </summary>
        public void Draw(Graphics g, Rectangle pa, Axis AxisX, Axis AxisY)
        {
            if (Visible)
            {
                // The current clip is kept so it can be restored afterwards. Clipping to the plot
                // area cuts off line segments and markers that fall outside it. The line is drawn
                // before the markers so the markers sit on top of it.
                RectangleF PreviousClip = g.ClipBounds;
                g.SetClip(pa);
                DrawLine(g, pa, AxisX, AxisY);
                DrawDataPoints(g, pa, AxisX, AxisY);
                g.SetClip(PreviousClip);
            }
        }

        /// <summary>
        /// Maps a data value to pixels by linear interpolation between the axis minimum and
        /// maximum. Example: with area left 10, width 200, axis 0 to 100 and X = 25, the result is
        /// 10 + 25 * 200 / 100 = 60. With ReverseValues it counts from the right edge instead,
        /// giving 210 - 50 = 160.
        /// </summary>
        public static PointF CalculateDrawingPoint(Rectangle DrawingArea, PointF DrawingPoint, Axis AxisX, Axis AxisY)
        {
            float X, Y;
            if (AxisX.ReverseValues)
            {
                X = DrawingArea.Right + (AxisX.Minimum - DrawingPoint.X) * DrawingArea.Width / (AxisX.Maximum - AxisX.Minimum);
            }
            else
            {
                X = DrawingArea.Left + (DrawingPoint.X - AxisX.Minimum) * DrawingArea.Width / (AxisX.Maximum - AxisX.Minimum);
            }
            if (AxisY.ReverseValues)
            {
                Y = DrawingArea.Top - (AxisY.Minimum - DrawingPoint.Y) * DrawingArea.Height / (AxisY.Maximum - AxisY.Minimum);
            }
            else
            {
                // Screen Y grows downward, so the normal case subtracts from the bottom edge: with
                // bottom 210, height 200, axis 0 to 100 and Y = 25, the result is 210 - 50 = 160.
                // ReverseValues measures down from the top edge instead.
                Y = DrawingArea.Bottom - (DrawingPoint.Y - AxisY.Minimum) * DrawingArea.Height / (AxisY.Maximum - AxisY.Minimum);
            }
            return new PointF(X, Y);
        }

        /// <summary>
        /// At least two points are needed; with fewer, nothing is drawn. The points are copied into
        /// a new array and converted to pixels in that copy, so pointList keeps its data values.
        /// </summary>
        public void DrawLine(Graphics g, Rectangle pa, Axis AxisX, Axis AxisY)
        {
            if (LineStyle.Visible)
            {
                Pen p = new Pen(LineStyle.Color, LineStyle.Thickness);
                p.DashStyle = LineStyle.Pattern;
                // A spline goes through DrawCurve, which draws a smooth curve through all the
                // points; otherwise DrawLines joins them with straight segments.
                if (LineStyle.IsSpline)
                {
                    if (pointList.Count >= 2)
                    {
                        PointF[] points = ((PointF[])pointList.ToArray(typeof(PointF)));
                        for (int i = 0; i < points.Length; i++) { points[i] = DataSeries.CalculateDrawingPoint(pa, points[i], AxisX, AxisY); }
                        g.DrawCurve(p, points);
                    }
                }
                else if (pointList.Count >= 2)
                {
                    PointF[] points = ((PointF[])pointList.ToArray(typeof(PointF)));
                    for (int i = 0; i < points.Length; i++) { points[i] = DataSeries.CalculateDrawingPoint(pa, points[i], AxisX, AxisY); }
                    g.DrawLines(p, points);
                }
                // The pen is disposed here in both the spline and the straight case.
                p.Dispose();
            }
        }

        public void DrawDataPoints(Graphics g, Rectangle Plotarea, Axis AxisX, Axis AxisY)
        {
            // Markers are drawn only when the marker style is visible. DrawDataPoint does not
            // check this itself, so other callers such as the legend must test it first.
            if (DataPointStyle.Visible)
                for (int i = 0; i < pointList.Count; i++)
                {
                    DrawDataPoint(g, Chart2DLib.DataSeries.CalculateDrawingPoint(Plotarea, (PointF)pointList[i], AxisX, AxisY));
                }
        }

        /// <summary>
        /// Draws one marker centred on a pixel coordinate. When filling is on, the fill is painted
        /// before the contour, so the outline stays visible over it.
        /// </summary>
        public void DrawDataPoint(Graphics g, PointF Coordinate)
        {
            Pen p = new Pen(DataPointStyle.ContourColor, DataPointStyle.ContourThickness);
            SolidBrush br = new SolidBrush(DataPointStyle.FillColor);

            float x = Coordinate.X;
            float y = Coordinate.Y;
            float Size = DataPointStyle.ShapeSize;
            float HalfSize = DataPointStyle.ShapeHalfSize;
            float QuarterSize = DataPointStyle.ShapeQuarterSize;

            // This is the bounding square of side Size centred on the point, used by the circle
            // and square shapes; size 8 at (60,160) spans 56 to 64 on both axes.
            RectangleF DataPointShadeRect = new RectangleF(x - HalfSize, y - HalfSize, Size, Size);

            switch (DataPointStyle.Shape)
            {
                case DataPointStyle.DataPointShape.Circle:
                    {
                        if (dataPointStyle.Filled) { g.FillEllipse(br, DataPointShadeRect); }
                        g.DrawEllipse(p, DataPointShadeRect);
                        break;
                    }
                // The four vertices lie at the top, right, bottom and left, each HalfSize from the
                // centre.
                case DataPointStyle.DataPointShape.Diamond:
                    {
                        PointF[] points = new PointF[4];
                        points[0].X = x;
                        points[0].Y = y - HalfSize;

                        points[1].X = x + HalfSize;
                        points[1].Y = y;

                        points[2].X = x;
                        points[2].Y = y + HalfSize;

                        points[3].X = x - HalfSize;
                        points[3].Y = y;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
                // This is a twelve-vertex outline of a plus sign. Each arm is twice QuarterSize
                // wide and reaches HalfSize from the centre, so with size 8 the arms are 4 wide
                // and the whole sign spans 8.
                case DataPointStyle.DataPointShape.Plus:
                    {
                        PointF[] points = new PointF[12];

                        points[0].X = x - QuarterSize;
                        points[0].Y = y - HalfSize;

                        points[1].X = x - QuarterSize;
                        points[1].Y = y - QuarterSize;

                        points[2].X = x - HalfSize;
                        points[2].Y = y - QuarterSize;

                        points[3].X = x - HalfSize;
                        points[3].Y = y + QuarterSize;

                        points[4].X = x - QuarterSize;
                        points[4].Y = y + QuarterSize;

                        points[5].X = x - QuarterSize;
                        points[5].Y = y + HalfSize;

                        points[6].X = x + QuarterSize;
                        points[6].Y = y + HalfSize;

                        points[7].X = x + QuarterSize;
                        points[7].Y = y + QuarterSize;

                        points[8].X = x + HalfSize;
                        points[8].Y = y + QuarterSize;

                        points[9].X = x + HalfSize;
                        points[9].Y = y - QuarterSize;

                        points[10].X = x + QuarterSize;
                        points[10].Y = y - QuarterSize;

                        points[11].X = x + QuarterSize;
                        points[11].Y = y - HalfSize;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
                // The square outline is drawn as four separate lines around the same bounding
                // square that is used for the fill.
                case DataPointStyle.DataPointShape.Square:
                    {
                        if (dataPointStyle.Filled) { g.FillRectangle(br, DataPointShadeRect); }
                        g.DrawLine(p, x - HalfSize, y - HalfSize, x + HalfSize, y - HalfSize);
                        g.DrawLine(p, x + HalfSize, y - HalfSize, x + HalfSize, y + HalfSize);
                        g.DrawLine(p, x + HalfSize, y + HalfSize, x - HalfSize, y + HalfSize);
                        g.DrawLine(p, x - HalfSize, y + HalfSize, x - HalfSize, y - HalfSize);
                        break;
                    }
                // Screen Y grows downward, so the apex at y + HalfSize points down and the base
                // lies along the top edge.
                case DataPointStyle.DataPointShape.TriangleDown:
                    {
                        PointF[] points = new PointF[3];
                        points[0].X = x - HalfSize;
                        points[0].Y = y - HalfSize;

                        points[1].X = x;
                        points[1].Y = y + HalfSize;

                        points[2].X = x + HalfSize;
                        points[2].Y = y - HalfSize;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
                case DataPointStyle.DataPointShape.TriangleLeft:
                    {
                        PointF[] points = new PointF[3];
                        points[0].X = x + HalfSize;
                        points[0].Y = y - HalfSize;

                        points[1].X = x - HalfSize;
                        points[1].Y = y;

                        points[2].X = x + HalfSize;
                        points[2].Y = y + HalfSize;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
                case DataPointStyle.DataPointShape.TriangleRight:
                    {
                        PointF[] points = new PointF[3];
                        points[0].X = x - HalfSize;
                        points[0].Y = y - HalfSize;

                        points[1].X = x - HalfSize;
                        points[1].Y = y + HalfSize;

                        points[2].X = x + HalfSize;
                        points[2].Y = y;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
                // The apex at y - HalfSize lies above the centre on screen, so the triangle points
                // up.
                case DataPointStyle.DataPointShape.TriangleUp:
                    {
                        PointF[] points = new PointF[3];
                        points[0].X = x - HalfSize;
                        points[0].Y = y + HalfSize;

                        points[1].X = x;
                        points[1].Y = y - HalfSize;

                        points[2].X = x + HalfSize;
                        points[2].Y = y + HalfSize;
                        if (dataPointStyle.Filled) { g.FillPolygon(br, points); }
                        g.DrawPolygon(p, points);
                        break;
                    }
            }//.switch
            // The pen and brush are created for every marker and released here, whatever the
            // shape.
            p.Dispose();
            br.Dispose();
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
