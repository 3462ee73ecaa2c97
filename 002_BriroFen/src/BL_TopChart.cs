/*
 * Lays out and draws a square top-view deflection chart: a title, four compass letters around the
 * plot, X and Y axes, a grid, concentric range circles and the series from an attached
 * DataSeriesCollection. The constructor builds the parts and computes a first layout. Draw
 * recomputes the layout for the rectangle it is given on every call, then paints in a fixed order
 * from background to series. When the attached collection reports a change, the chart picks a
 * symmetric axis range from the first series' extent and applies the matching tick step. It then
 * raises its own PropertyChanged so listeners learn of the new scaling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Chart2DLib;

namespace BriroFen
{
    public class BL_TopChart:INotifyPropertyChanged
    {
        #region ' --- Scalling opportunities ---
        /// <summary>
        /// Paired with AxisTicks by index: both arrays hold 24 entries, and a range chosen at index
        /// i is drawn with the tick step at the same index. A range is the half-width of the axes,
        /// so index 5 gives -1..1 with ticks of 0.25.
        /// </summary>
        private readonly float[] AxisRanges =  {0.2F, 0.3F, 0.4F, 0.5F, 0.75F, 1F, 2F, 3F, 4F, 5F, 7.5F, 10F, 20F, 30F, 40F, 50F, 75F, 100F, 200F, 300F, 400F, 500F, 750F, 1000F};
        private readonly float[] AxisTicks = { 0.05F, 0.05F, 0.1F, 0.1F,  0.25F, 0.25F,   0.5F,   0.5F, 1F, 1F, 2.5F, 2.5F,  5F,  5F, 10F, 10F,   25F,   25F,  50F,  50F, 100F, 100F, 250F, 250F };
        #endregion

        // Member
        Title title;
        Label labelLeft;
        Label labelBottom;
        Label labelRight;
        Label labelTop;
        /// <summary>
        /// Exposed read-only so callers can read the scaling, while only this class replaces the
        /// axes.
        /// </summary>
        public Axis axisX { get; private set; }
        public Axis axisY { get; private set; }
        DataSeriesCollection seriesCollection;
        Grid gridLines;

        // Attribute
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so a subscriber that removes itself between the
        /// null check and the call cannot leave a null to invoke.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        
        #region ' --- Properties  ---
        /// <summary>
        /// Setting a collection moves the change handler: it is removed from the previous
        /// collection before the new one is hooked up, so only the attached collection drives
        /// rescaling. Assigning does not rescale at once; that waits for the collection's first
        /// PropertyChanged.
        /// </summary>
        public DataSeriesCollection SeriesCollection
        {
            set
            {                
                if (seriesCollection != null)
                {
                    seriesCollection.PropertyChanged -= new PropertyChangedEventHandler(SeriesCollection_PropertyChanged);                        
                }
                if (value != null)
                {
                    seriesCollection = value;                
                    seriesCollection.PropertyChanged += new PropertyChangedEventHandler(SeriesCollection_PropertyChanged);
                
                }
            }
            get
            {
                return seriesCollection;
            }
        }
        #endregion
        /// <summary>
        /// Layout rectangles in the coordinates of the DrawArea passed to CalculateAreas; they are
        /// rebuilt on every Draw.
        /// </summary>
        private Rectangle TitelArea;
        private Rectangle LabelAreaLeft;
        private Rectangle LabelAreaBottom;
        private Rectangle LabelAreaRight;
        private Rectangle LabelAreaTop;
        private Rectangle SeriesArea;
        private Rectangle AxisAreaX;
        private Rectangle AxisAreaY;

        /// <summary>
        /// Last indices applied to AxisRanges and AxisTicks; the scaling methods clamp to the last
        /// index before storing them.
        /// </summary>
        private int currentAxisRangeIdx;
        private int currentAxisTickIdx;
        
        /// <summary>
        /// Order matters here: the title and labels must exist before their text and style are set,
        /// and the axes must exist before CalculateAreas measures them and the scaling calls write
        /// their ranges and ticks. Index 0 starts the chart at -0.2..0.2 with ticks of 0.05.
        /// </summary>
        public BL_TopChart(Rectangle DrawArea)
        {
            title = new Title();

            SetTitleText("Ablenkung (Draufsicht)");
                        
            labelLeft = new Label(Label.LabelRotation.Top);
            labelBottom = new Label(Label.LabelRotation.Top);
            labelRight = new Label(Label.LabelRotation.Top);
            labelTop = new Label(Label.LabelRotation.Top);

            SetLabelText("W", "O", "N", "S");
                        
            SetLabelStyle(new Font("Arial", 8, FontStyle.Bold), Color.Red);
           
            axisX = new Axis(Axis.AxisAlignments.X);
            axisX.TickLineStyle = Axis.TickLineStyles.InsideOutside;
            
                        
            axisY = new Axis(Axis.AxisAlignments.Y);
            axisY.TickLineStyle = Axis.TickLineStyles.InsideOutside;
                     
            gridLines = new Grid(axisX, axisY);
            
            CalculateAreas(DrawArea);

            SetAxisMinMax(0);
            
            SetAxisTick(0);
            
        }


        #region " --- Private Methoden ---        
        /// <summary>
        /// Only the first series decides the scale. Its extent on each axis is the larger of the
        /// maximum and the negated minimum, and the larger of the two axes wins. For example, X
        /// from -6 to 3 and Y from -2 to 4 give 6 and 4, so 6 is used and the range becomes 7.5 at
        /// index 10 with tick 2.5. With no series or no points the extent stays 0, and index 0 is
        /// taken.
        /// </summary>
        private void SeriesCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
            float BoundaryRight=0;
            float BoundaryBottom=0;
            float MinMaxAxis=0;
            
            if (seriesCollection.DataSeriesList.Count >= 1 && seriesCollection.DataSeriesList[0].PointList.Count >= 1)
            {
                if (seriesCollection.DataSeriesList[0].BoundaryPointMax.X > (seriesCollection.DataSeriesList[0].BoundaryPointMin.X * (-1)))
                {
                    BoundaryRight = seriesCollection.DataSeriesList[0].BoundaryPointMax.X;
                }
                else
                {
                    BoundaryRight = (seriesCollection.DataSeriesList[0].BoundaryPointMin.X * (-1));
                }
                if (seriesCollection.DataSeriesList[0].BoundaryPointMax.Y > (seriesCollection.DataSeriesList[0].BoundaryPointMin.Y * (-1)))
                {
                    BoundaryBottom = seriesCollection.DataSeriesList[0].BoundaryPointMax.Y;
                }
                else
                {
                    BoundaryBottom = (seriesCollection.DataSeriesList[0].BoundaryPointMin.Y * (-1));
                }
                if(BoundaryRight>BoundaryBottom){

                    MinMaxAxis = BoundaryRight;

                }else{

                    MinMaxAxis = BoundaryBottom;
                }
               
            }

            // Picks the first range strictly greater than the extent, e.g. 8 selects 10 (index 11,
            // tick 2.5). If no range is larger, the index stays at the last one and the axes take
            // the largest range.
            int AxisRangeIdx = AxisRanges.Length - 1;
            for (int i = 0; i < AxisRanges.Length; i++)
            {
                if (AxisRanges[i] > MinMaxAxis)
                {
                    AxisRangeIdx = i;
                    break; 
                }                    
            }

            // Range first, then tick, both from the same index, so the pair from the two tables
            // stays matched.
            SetAxisMinMax(AxisRangeIdx);

            SetAxisTick(AxisRangeIdx);
            
            // Raised after both axes are rescaled, so listeners already see the new scaling.
            OnPropertyChanged("SeriesCollection");
        }

        #endregion
               
        #region " --- Public Methoden ---        
        /// <summary>
        /// Each text or style setter raises PropertyChanged with a fixed name. The layout sizes
        /// that depend on text are only recomputed at the next Draw.
        /// </summary>
        public void SetTitleText(string Text)
        {
            title.Text = Text;            
            OnPropertyChanged("TitelText");
        }

        /// <summary>
        /// Parameter order is left, right, top, bottom; the constructor passes W, O, N, S in that
        /// order.
        /// </summary>
        public void SetLabelText(string lLeft, string lRight, string lTop, string lBottom)
        {
                    
            labelLeft.Text = lLeft;
            labelRight.Text = lRight;
            labelTop.Text = lTop;
            labelBottom.Text = lBottom;

            OnPropertyChanged("LabelText");
        }

        public void SetLabelStyle(Font Fnt, Color ForeColor)
        {
                        
            labelLeft.Font = Fnt;
            labelRight.Font = Fnt;
            labelTop.Font = Fnt;
            labelBottom.Font = Fnt;

            labelLeft.ForeColor = ForeColor;
            labelRight.ForeColor = ForeColor;
            labelTop.ForeColor = ForeColor;
            labelBottom.ForeColor = ForeColor;

            OnPropertyChanged("LabelStyle");            
        }

        /// <summary>
        /// Indices past the end are clamped to the last range, 1000. Both axes get the same
        /// symmetric minimum and maximum and keep their current tick value, which SetAxisTick
        /// replaces afterwards.
        /// </summary>
        private void SetAxisMinMax(int MinMaxIdx)
        {
            if (MinMaxIdx >= AxisRanges.Length)
            {
                MinMaxIdx = AxisRanges.Length - 1;
            }

            if (currentAxisRangeIdx != MinMaxIdx)
            {
                currentAxisRangeIdx = MinMaxIdx;                            
            }

            float max = AxisRanges[currentAxisRangeIdx];
            
            if (max < 0)
            {
                max = max * (-1);
            }

            axisX.SetScallingValues(-max, max , axisX.Tick);
            axisY.SetScallingValues(-max, max , axisY.Tick);

        }

        /// <summary>
        /// Clamps the index the same way as SetAxisMinMax. Both axes get one tick step, so grid
        /// lines and range circles share the same spacing.
        /// </summary>
        private void SetAxisTick(int TickIndex)
        {
            if (TickIndex >= AxisTicks.Length)
            {
                TickIndex = AxisTicks.Length - 1;
            }

            if (currentAxisTickIdx != TickIndex)
            {               
                currentAxisTickIdx = TickIndex;
            }

            float AxisTick = AxisTicks[currentAxisTickIdx];
            if (AxisTick < 0)
            {
                AxisTick = AxisTick * (-1);
            }
            
            axisX.Tick = AxisTick;
            axisY.Tick = AxisTick;
        }

        /// <summary>
        /// Rectangles smaller than 200 px on either side are skipped entirely, leaving the previous
        /// content. The layout is recomputed on each call, so after a resize the host only needs to
        /// pass a new DrawArea.
        /// </summary>
        public void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea)
        {
            // Min Hoehe/Breite      
            if (DrawArea.Width < 200 || DrawArea.Height < 200)
            {
                return;
            }
            CalculateAreas(DrawArea);
            
            g.FillRectangle(Brushes.White, DrawArea);
            // Width and height are reduced by one, so the right and bottom border lines fall
            // inside DrawArea.
            g.DrawRectangle(Pens.Black,new Rectangle(DrawArea.X,DrawArea.Y,DrawArea.Width-1,DrawArea.Height-1));
            title.Draw(g, TitelArea);

            labelLeft.Draw(g, LabelAreaLeft);
            labelBottom.Draw(g, LabelAreaBottom);
            labelRight.Draw(g, LabelAreaRight);
            labelTop.Draw(g, LabelAreaTop);

            axisY.Draw(g, AxisAreaY);
            // This rectangle equals AxisAreaX, whose left edge already is AxisAreaY.Right.
            axisX.Draw(g, new Rectangle(AxisAreaY.Right,AxisAreaX.Y , AxisAreaX.Width, AxisAreaX.Height));
            gridLines.Draw(g, SeriesArea);
            
            Pen penOval = new Pen(Color.LightGray);
            Pen penEbenachse = new Pen(Color.Black);

            // Two black lines through the centre of the series area mark the zero line of each
            // axis.
            g.DrawLine(penEbenachse, SeriesArea.Left+((float)SeriesArea.Width/2), SeriesArea.Top, SeriesArea.Left + ((float)SeriesArea.Width / 2), SeriesArea.Bottom);
            g.DrawLine(penEbenachse, SeriesArea.Left, SeriesArea.Top + ((float)SeriesArea.Height / 2), SeriesArea.Right, SeriesArea.Top + ((float)SeriesArea.Height / 2));


            // Draws one light grey circle per tick inside the range. For each negative tick value
            // i, the points (i, -i) and (-i, i) are opposite corners of the square around a circle
            // of radius -i. With range 10 and tick 2.5, i runs -10, -7.5, -5, -2.5, giving four
            // circles. The loop stops before 0, so no zero-size ellipse is drawn.
            for (float i = axisX.Minimum; i < 0; i += axisX.Tick)
            {
                PointF FirstPoint = DataSeries.CalculateDrawingPoint(SeriesArea, new PointF(i, i*(-1)), axisX, axisY);
                PointF SecondPoint = DataSeries.CalculateDrawingPoint(SeriesArea, new PointF(i*(-1), i), axisX, axisY);
                g.DrawEllipse( penOval,FirstPoint.X, FirstPoint.Y, SecondPoint.X - FirstPoint.X , SecondPoint.Y - FirstPoint.Y);

            }
            
           
            penOval.Dispose();
            penEbenachse.Dispose();
            
            // Drawn after the circles, so the black frame lies over the outermost circle, which
            // touches the series area's edges.
            g.DrawRectangle(Pens.Black, SeriesArea);

            if (seriesCollection != null)
            {
                // Smoothing is raised only for the series and put back afterwards, so the caller's
                // mode stays in effect after Draw.
                System.Drawing.Drawing2D.SmoothingMode OriginalSmoothingMode = g.SmoothingMode;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                seriesCollection.Draw(g, SeriesArea, axisX, axisY);
                
                g.SmoothingMode = OriginalSmoothingMode;
            }
        }


        #endregion

        #region '--- Private Methoden ---
        /// <summary>
        /// Berechnet anhand des Gegebenen Zeichenbereiches (DrawArea) die einzelnen Bereiche die im Chart-Fenster
        /// 
        /// </summary>
        private void CalculateAreas(Rectangle DrawArea)
        {            
            // deltaX and deltaY stay 0 on the side that needs no centring.
            float deltaX = 0F;
            float deltaY = 0F;

            // Flächen zum Labeln berechnen       
            // Vertical    
            float TitelAndLabelH = title.TextSize.Height + (title.Padding * 2) + (labelTop.TextSize.Height) + (labelTop.Padding * 2) + (labelBottom.TextSize.Height) + (labelBottom.Padding * 2);
            // Horizontal    
            float TitelAndLabelW = labelLeft.TextSize.Width + (labelLeft.Padding * 2) + (labelRight.TextSize.Width) + (labelRight.Padding * 2);
            // Bereinigen (erstmal nur einmal um Dimensionen von AxisX und AxisY zu bestimmen)
            float CleanH = DrawArea.Height - TitelAndLabelH;
            // CleanW and CleanH are what remains for the axes and the series; the axes size
            // themselves from this rectangle, and the series gets the rest.
            float CleanW = DrawArea.Width - TitelAndLabelW;

            // Area AxisX (Höhe ist individuell, Breite hängt von DrawArea ab)
            RectangleF TmpAreaAxisX = axisX.GetAxisArea(new Rectangle(0, 0, (int)CleanW, (int)CleanH));
            // Area AxisY (Breite ist individuell, Höhe hängt von DrawArea ab
            RectangleF TmpAreaAxisY = axisY.GetAxisArea(new Rectangle(0, 0, (int)CleanW, (int)CleanH));
            // Area Series (Breite/Höhe indivduell)
            SizeF TmpSeriesArea = new SizeF(CleanW - TmpAreaAxisY.Width, CleanH - TmpAreaAxisX.Height);

            // SquareSize is the shorter side of the free area. The series area is squared to that
            // size and centred with deltaX or deltaY.
            float SquareSize;
            // Bereinigen der Series Area
            if (TmpSeriesArea.Width > TmpSeriesArea.Height)
            {
                // Example: a free area of 400 by 300 gives deltaX 50 and SquareSize 300, so 50 is
                // added on the left of every area below.
                deltaX = (TmpSeriesArea.Width - TmpSeriesArea.Height)/2;
                SquareSize = TmpSeriesArea.Height;
            }
            else if (TmpSeriesArea.Width < TmpSeriesArea.Height)
            {
                deltaY = (TmpSeriesArea.Height - TmpSeriesArea.Width)/2;
                SquareSize = TmpSeriesArea.Width;
                
            }
            else // Seite und Axis passen genau
            {
                deltaX = 0;
                deltaY = 0;
                SquareSize = TmpSeriesArea.Width;
            }


            // The title starts after the left label and the Y axis, shifted by deltaX, and is
            // SquareSize wide. Every area below is derived from it or from the left label. The
            // series area reuses the Y axis height and the X axis width, both SquareSize, so it
            // stays square.
            TitelArea = new Rectangle((int)(deltaX + labelLeft.TextSize.Width + (labelLeft.Padding * 2) + TmpAreaAxisY.Width), (int)deltaY, (int)(SquareSize), (int)(title.TextSize.Height + (title.Padding * 2)));
            	
            LabelAreaLeft = new Rectangle((int)deltaX, TitelArea.Bottom + (int)(labelTop.TextSize.Height + (labelTop.Padding * 2)), (int)(labelLeft.TextSize.Width + (labelLeft.Padding * 2)), (int)SquareSize);
			LabelAreaRight = new Rectangle((int)TitelArea.Right, LabelAreaLeft.Top, (int)(labelRight.TextSize.Width + (labelRight.Padding * 2)), LabelAreaLeft.Height);
			LabelAreaTop = new Rectangle(TitelArea.Left, TitelArea.Bottom, TitelArea.Width, (int)(labelTop.TextSize.Height + (labelTop.Padding * 2)));
			LabelAreaBottom = new Rectangle(LabelAreaTop.Left, LabelAreaLeft.Bottom + (int)(TmpAreaAxisX.Height), LabelAreaTop.Width, (int)(labelBottom.TextSize.Height + (labelBottom.Padding * 2)));
			
			AxisAreaY = new Rectangle(LabelAreaLeft.Right, LabelAreaLeft.Top, (int)TmpAreaAxisY.Width, LabelAreaLeft.Height);

			// The X axis area sits below the Y axis area and is as wide as the bottom label area,
			// which is SquareSize wide.
			AxisAreaX = new Rectangle( AxisAreaY.Right,AxisAreaY.Bottom , LabelAreaBottom.Width, (int)TmpAreaAxisX.Height);

			SeriesArea = new Rectangle(AxisAreaY.Right, AxisAreaY.Top, AxisAreaX.Width, AxisAreaY.Height);
            
        }

        #endregion
    }
}
