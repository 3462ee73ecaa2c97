/*
 * Draws a 2D chart as a WinForms control made of a title, four side labels, a legend, two axes, a
 * grid and data series. On every paint it recomputes a chain of nested rectangles: legend and
 * title, then chart area, label strips, plot area, axis strips and finally the graph area. It then
 * draws each part into an off-screen buffer and renders it in one step. The control invalidates
 * itself when the title, any label, the legend or the series collection raises PropertyChanged.
 * DataSeriesCollection wraps an ObservableCollection, tracks the PropertyChanged subscriptions of
 * its series, and forwards their changes as "DataSeriesList."-prefixed events to the chart.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;



namespace Chart2DLib
{
    public class Chart2D : UserControl
    {
        /// <summary>
        /// The shared context of the application domain. Buffers allocated from it are released by
        /// this control, but the context itself is not.
        /// </summary>
        BufferedGraphicsContext currentContext;
        BufferedGraphics myBuffer;


        #region "public instance fields"
        Title title;
        Label labelLeft, labelBottom, labelRight, labelTop;
        Legend legende;
        DataSeriesCollection seriesCollection;
        Axis axisX;
        Axis axisY;

        Grid gridLines;

        /// <summary>
        /// Setters of this kind ignore null. They detach the handler from the old part before
        /// attaching it to the new one, so only the current part can invalidate the chart.
        /// </summary>
        public Title Title
        {
            get { return title; }
            private set
            {
                if (value != null)
                {
                    title.PropertyChanged -= Title_PropertyChanged;
                    title = value;
                    title.PropertyChanged += Title_PropertyChanged;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// A replacement label keeps whatever rotation it was constructed with. The constructor
        /// uses Left for the side labels and Top for the top and bottom labels.
        /// </summary>
        public Label LabelLeft
        {
            get { return labelLeft; }
            set
            {
                if (value != null)
                {
                    labelLeft.PropertyChanged -= Label_PropertyChanged;
                    labelLeft = value;
                    labelLeft.PropertyChanged += Label_PropertyChanged;
                    Invalidate();
                }
            }
        }
        public Label LabelBottom
        {
            get { return labelBottom; }
            set
            {
                if (value != null)
                {
                    labelBottom.PropertyChanged -= Label_PropertyChanged;
                    labelBottom = value;
                    labelBottom.PropertyChanged += Label_PropertyChanged;
                    Invalidate();
                }
            }
        }
        public Label LabelRight
        {
            get { return labelRight; }
            set
            {
                if (value != null)
                {
                    labelRight.PropertyChanged -= Label_PropertyChanged;
                    labelRight = value;
                    labelRight.PropertyChanged += Label_PropertyChanged;
                    Invalidate();
                }
            }
        }
        public Label LabelTop
        {
            get { return labelTop; }
            set
            {
                if (value != null)
                {
                    labelTop.PropertyChanged -= Label_PropertyChanged;
                    labelTop = value;
                    labelTop.PropertyChanged += Label_PropertyChanged;
                    Invalidate();
                }
            }
        }
        public Legend Legende
        {
            get { return legende; }
            set
            {
                if (value != null)
                {
                    legende.PropertyChanged -= Legende_PropertyChanged;
                    legende = value;
                    legende.PropertyChanged += Legende_PropertyChanged;
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// Settable only inside the class. The legend keeps the collection reference it was
        /// constructed with.
        /// </summary>
        public DataSeriesCollection SeriesCollection
        {
            get { return seriesCollection; }
            private set
            {
                if (value != null)
                {
                    seriesCollection.PropertyChanged -= SeriesCollection_PropertyChanged;
                    seriesCollection = value;
                    seriesCollection.PropertyChanged += SeriesCollection_PropertyChanged;
                    Invalidate();
                }
            }
        }
        public Axis AxisX
        {
            get { return axisX;}
            // Axis changes are not subscribed to, so changing an axis property does not by itself
            // invalidate the control. A new axis gets a grid of its own that follows it.
            set { if (value != null) { axisX = value; gridLines = new Grid(axisX, axisY); Invalidate(); } }
        }
        /// <summary>
        /// Like AxisX, it rebuilds the grid from the current pair of axes.
        /// </summary>
        public Axis AxisY
        {
            get { return axisY; }
            set { if (value != null) { axisY = value; gridLines = new Grid(axisX, axisY); Invalidate(); } }
        }


        #endregion

        #region "private instance fields"
        //Areas der einzelnen Teildiagramme
        private Rectangle TitelArea;
        private Rectangle LabelAreaLeft;
        private Rectangle LabelAreaBottom;
        private Rectangle LabelAreaRight;
        private Rectangle LabelAreaTop;
        private Rectangle LegendArea;
        /// <summary>
        /// The part left after the title and legend strips. The side label strips are cut from it
        /// to give PlotArea.
        /// </summary>
        private Rectangle ChartArea;
        private Rectangle PlotArea;
        /// <summary>
        /// PlotArea minus the two axis strips. This is where the grid and the series are drawn.
        /// </summary>
        private Rectangle GraphArea;
        private Rectangle AxisAreaX;
        private Rectangle AxisAreaY;



        #endregion

        #region "Konstruktor"

        public Chart2D()
        {
            this.InitializeComponent();
            // The control starts at the size of the primary screen, replacing the 500 by 400 size
            // set in InitializeComponent, until a parent lays it out.
            Bounds = Screen.PrimaryScreen.Bounds;

            currentContext = BufferedGraphicsManager.Current;
            // The buffer must exist before the first paint. OnPaint releases and replaces it on
            // every paint.
            using (Graphics screen = this.CreateGraphics())
            {
                myBuffer = currentContext.Allocate(screen, this.DisplayRectangle);
            }
            #region Initialisierung
            title = new Title();
            title.PropertyChanged += Title_PropertyChanged;
            labelLeft = new Label(Label.LabelRotation.Left); labelLeft.Text = "Links";
            labelLeft.PropertyChanged += Label_PropertyChanged;
            labelBottom = new Label(Label.LabelRotation.Top); labelBottom.Text = "Unten";
            labelBottom.PropertyChanged += Label_PropertyChanged;
            labelRight = new Label(Label.LabelRotation.Left); labelRight.Text = "Rechts";
            labelRight.PropertyChanged += Label_PropertyChanged;
            labelTop = new Label(Label.LabelRotation.Top); labelTop.Text = "Oben";
            labelTop.PropertyChanged += Label_PropertyChanged;
            seriesCollection = new DataSeriesCollection();
            seriesCollection.PropertyChanged += SeriesCollection_PropertyChanged;
            // The legend receives the same collection instance the chart draws, so both see the
            // same series.
            legende = new Legend(Legend.LegendPositionEnum.Right, seriesCollection);
            legende.PropertyChanged += Legende_PropertyChanged;

            axisX = new Axis(Axis.AxisAlignments.X);
            axisY = new Axis(Axis.AxisAlignments.Y);

            // The grid shares the same Axis instances, so the grid lines follow later axis
            // scaling. Replacing AxisX or AxisY through their setters makes a new grid.
            gridLines = new Grid(axisX, axisY);

            // Runs last because it reads the title, labels, legend and both axes. It gives the
            // area fields values before the first paint.
            CalculateAreas();
            #endregion
        }

        private void Legende_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void SeriesCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void Label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void Title_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        #endregion

        #region "public methods"
        /// <summary>
        /// The layout is recomputed on every paint, so size or content changes take effect without
        /// a separate layout pass. Drawing goes to an off-screen buffer that is rendered in one
        /// step to avoid flicker, and a new buffer is allocated on each paint. The Paint event is
        /// raised afterwards, so its handlers draw on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            
            CalculateAreas();

            // The buffer is sized to the current DisplayRectangle. Allocating it here rather than
            // once keeps it matched to the control after a resize. The previous one (the
            // constructor's, on the first paint) is released first. The new one renders to the
            // paint's own Graphics.
            myBuffer.Dispose();
            myBuffer = currentContext.Allocate(e.Graphics, this.DisplayRectangle);
           
            // Drawing targets the buffer's Graphics, so nothing reaches the screen until Render.
            Graphics g = myBuffer.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The whole client rectangle is painted white first, so all later parts draw on a
            // plain background.
            g.FillRectangle(Brushes.White, ClientRectangle);

            // The outlines of ChartArea and PlotArea are drawn before the parts, so the parts
            // paint over them.
            using (Pen chartPen = new Pen(Color.LightSteelBlue, 2)) { g.DrawRectangle(chartPen, ChartArea); }
            using (Pen plotPen = new Pen(Color.Orange, 1.5f)) { g.DrawRectangle(plotPen, PlotArea); }

            #region "Zeichnen der Komponenten"
            title.Draw(g, TitelArea);
            legende.Draw(g, LegendArea);
            labelLeft.Draw(g, LabelAreaLeft);
            labelBottom.Draw(g, LabelAreaBottom);
            labelRight.Draw(g, LabelAreaRight);
            labelTop.Draw(g, LabelAreaTop);
            // The Y axis is given GraphArea's height instead of its own strip height, so its scale
            // ends above the X axis strip. The X axis starts at the Y strip's right edge and spans
            // GraphArea's width, so both scales line up with the graph.
            axisY.Draw(g, new Rectangle(AxisAreaY.X, AxisAreaY.Y, AxisAreaY.Width, GraphArea.Height));
            axisX.Draw(g, new Rectangle(AxisAreaY.Right, AxisAreaX.Y, GraphArea.Width, AxisAreaX.Height));
            gridLines.Draw(g, GraphArea);
            // Series come after the grid, so they are drawn on top of it. Within the collection,
            // later series cover earlier ones.
            seriesCollection.Draw(g, GraphArea, axisX, axisY);

            #endregion
            // Copies the finished frame to the Graphics the buffer was allocated against in one
            // operation.
            myBuffer.Render();

            g.Dispose();
            myBuffer.Dispose();

            base.OnPaint(e);
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Layout and buffer size are both worked out in OnPaint, so a repaint is all a resize
            // needs.
            Invalidate();
        }
        private void Chart2D_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region "private methods"
        
        /// <summary>
        /// First layout pass, computed from the current Width and Height. The legend width is twice
        /// its padding, twice the style border, twice the style padding, plus the content width.
        /// For example, padding 5, border 1, style padding 4 and content 80 give 10+2+8+80 = 100,
        /// so on a 500-wide control the legend starts at x 400. The title strip is its text height
        /// plus twice its padding, or 0 when hidden.
        /// </summary>
        private void CalculateAreas()
        {
            #region Berechnungen Titel- und Legend-Area
            if (legende.Visible)
            {
                switch (legende.Position)
                {
                    case Legend.LegendPositionEnum.Right:
                        LegendArea = new Rectangle((int)(Width - legende.Padding * 2 - legende.Style.BorderThickness * 2 - legende.Style.Padding*2 - legende.ContentSize.Width), 0,
                                                          (int)(legende.Padding * 2 + legende.Style.BorderThickness * 2 + legende.Style.Padding*2 + legende.ContentSize.Width), Height);
                        if (title.Visible)
                            TitelArea = new Rectangle(0, 0, (Width - LegendArea.Width), (int)(title.TextSize.Height + title.Padding * 2));
                        else
                            TitelArea = new Rectangle(0, 0, (Width - LegendArea.Width), 0);
                        // The title and chart area share the width left of the legend, and the
                        // chart area fills the height below the title.
                        ChartArea = new Rectangle(0, TitelArea.Bottom, TitelArea.Width, Height - TitelArea.Height);
                        break;
                    case Legend.LegendPositionEnum.Left:
                        LegendArea = new Rectangle(0, 0, (int)(legende.Padding * 2 + legende.Style.BorderThickness * 2 + legende.Style.Padding * 2 + legende.ContentSize.Width), Height);
                        if (title.Visible)
                            TitelArea = new Rectangle(LegendArea.Right, 0, (Width - LegendArea.Width), (int)(title.TextSize.Height + title.Padding * 2));
                        else
                            TitelArea = new Rectangle(LegendArea.Right, 0, (Width - LegendArea.Width), 0);
                        ChartArea = new Rectangle(LegendArea.Right, TitelArea.Bottom, TitelArea.Width, Height - TitelArea.Height);
                        break;
                    case Legend.LegendPositionEnum.Bottom:
                        // A bottom legend spans the full width. The chart area loses both the
                        // title height and the legend height.
                        LegendArea = new Rectangle(0, (int)(Height - legende.Padding * 2 - legende.Style.BorderThickness * 2 - legende.Style.Padding * 2 - legende.ContentSize.Height), 
                                                            Width, (int)(legende.Padding * 2 + legende.Style.BorderThickness * 2 + legende.Style.Padding*2 + legende.ContentSize.Height));
                        if (title.Visible)
                            TitelArea = new Rectangle(0, 0, Width, (int)(title.TextSize.Height + title.Padding * 2));
                        else
                            TitelArea = new Rectangle(0, 0, Width, 0);
                        ChartArea = new Rectangle(0, TitelArea.Bottom, TitelArea.Width, Height - TitelArea.Height - LegendArea.Height);
                        break;
                    // Any other position reserves no legend space.
                    default:
                        LegendArea = new Rectangle(0, 0, Width, 0);
                        if (title.Visible)
                            TitelArea = new Rectangle(0, 0, Width, (int)(title.TextSize.Height + title.Padding * 2));
                        else
                            TitelArea = new Rectangle(0, 0, Width, 0);
                        ChartArea = new Rectangle(0, TitelArea.Bottom, TitelArea.Width, Height - TitelArea.Height);
                        break;
                }
            }
            else //Legende nicht verfügbar
            {
                LegendArea = new Rectangle(0, 0, Width, 0);
                if (title.Visible)
                    TitelArea = new Rectangle(0, 0, Width, (int)(title.TextSize.Height + title.Padding * 2));
                else
                    TitelArea = new Rectangle(0, 0, Width, 0);
                ChartArea = new Rectangle(0, TitelArea.Bottom, Width, Height - TitelArea.Height);    
            }
            #endregion

            #region Berechnung PlotArea in ChartArea
            // The left and right label strips run the full ChartArea height, and the top and
            // bottom strips run its full width. PlotArea subtracts all four, so the corners belong
            // to none of them.
            if (LabelLeft.Visible)
                LabelAreaLeft = new Rectangle(ChartArea.X, ChartArea.Y, (int)(labelLeft.TextSize.Width + labelLeft.Padding * 2), ChartArea.Height);
            else
                LabelAreaLeft = new Rectangle(ChartArea.X, ChartArea.Y, 0, ChartArea.Height);
            if (LabelRight.Visible)
                LabelAreaRight = new Rectangle(ChartArea.Right - (int)(labelRight.TextSize.Width + labelRight.Padding * 2), ChartArea.Y, (int)(labelRight.TextSize.Width + labelRight.Padding * 2), ChartArea.Height);
            else
                LabelAreaRight = new Rectangle(ChartArea.Right, ChartArea.Y, 0, ChartArea.Height);
            if (LabelBottom.Visible)
                LabelAreaBottom = new Rectangle(ChartArea.Left, ChartArea.Bottom - (int)(labelBottom.TextSize.Height + labelBottom.Padding * 2), ChartArea.Width, (int)(labelBottom.TextSize.Height + labelBottom.Padding * 2));
            else
                LabelAreaBottom = new Rectangle(ChartArea.Left, ChartArea.Bottom, ChartArea.Width, 0);
            if (LabelTop.Visible)
                LabelAreaTop = new Rectangle(ChartArea.Left, ChartArea.Top, ChartArea.Width, (int)(LabelTop.TextSize.Height + LabelTop.Padding * 2));
            else
                LabelAreaTop = new Rectangle(ChartArea.Left, ChartArea.Top, ChartArea.Width, 0);

            PlotArea = new Rectangle(LabelAreaLeft.Right, LabelAreaTop.Bottom, 
                                     ChartArea.Width - LabelAreaLeft.Width - LabelAreaRight.Width, 
                                     ChartArea.Height - LabelAreaTop.Height - LabelAreaBottom.Height);
            #endregion

            #region Berechnung Achsenbereich

            // Both strips are taken from the same PlotArea. GraphArea then starts right of the Y
            // strip and loses the height of the X strip at the bottom.
            AxisAreaX = axisX.GetAxisArea(PlotArea);
            AxisAreaY = axisY.GetAxisArea(PlotArea);

            GraphArea = new Rectangle(AxisAreaY.Right, AxisAreaY.Top, 
                                      PlotArea.Width - AxisAreaY.Width, PlotArea.Height - AxisAreaX.Height);

            // Positive when the graph is wider than it is tall. For example, a 400 by 300 graph
            // gives 100.
            float xy_dif = GraphArea.Width - GraphArea.Height;

            ReCalculateAreas(xy_dif);

            #endregion

        }
        /// <summary>
        /// Half the difference is used as an inset on each side, so the graph comes out square.
        /// Only the hidden-legend branch applies these insets to TitelArea and ChartArea. The later
        /// label, plot, axis and graph steps then repeat those in CalculateAreas.
        /// </summary>
        private void ReCalculateAreas(float xy_dif)
        {
            // The areas are integers, so xy_dif is whole. A difference of 0 takes the second
            // branch with zero insets, and only exactly 1 reaches the last branch. For example,
            // 100 gives left and right of 50 each, and -60 gives top and bottom of 30 each.
            float left, right, bottom, top;
            if (xy_dif > 1) //GraphArea ist waagrecht größer
            {
                bottom = 0;
                top = 0;
                left = xy_dif / 2;
                right = xy_dif / 2;
            }
            else if (xy_dif < 1) //GraphArea ist senkrecht größer
            {
                left = 0;
                right = 0;
                bottom = -xy_dif / 2;
                top = -xy_dif / 2;
            }
            else //optimale Werte
            {
                bottom = 0;
                top = 0;
                left = 0;
                right = 0;
            }
            // The title is shifted by the insets. The chart area loses the left and right insets
            // in width and twice the top inset in height. For example, with top 30 the height
            // shrinks by 60.
            if (!legende.Visible)
            {
                LegendArea = new Rectangle(0, 0, Width, 0);
                if (title.Visible)
                    TitelArea = new Rectangle((int)left, (int)bottom, Width - (int)left - (int)right, (int)(title.TextSize.Height + title.Padding * 2));
                else
                    TitelArea = new Rectangle(0, 0, Width, 0);
                ChartArea = new Rectangle((int)left, TitelArea.Bottom, Width - (int)left - (int)right, Height - TitelArea.Height - (int)top * 2);
            }  

            // With a visible legend, ChartArea is unchanged here, so these steps give the same
            // rectangles as the first pass.
            if (LabelLeft.Visible)
                LabelAreaLeft = new Rectangle(ChartArea.X, ChartArea.Y, (int)(labelLeft.TextSize.Width + labelLeft.Padding * 2), ChartArea.Height);
            else
                LabelAreaLeft = new Rectangle(ChartArea.X, ChartArea.Y, 0, ChartArea.Height);
            if (LabelRight.Visible)
                LabelAreaRight = new Rectangle(ChartArea.Right - (int)(labelRight.TextSize.Width + labelRight.Padding * 2), ChartArea.Y, (int)(labelRight.TextSize.Width + labelRight.Padding * 2), ChartArea.Height);
            else
                LabelAreaRight = new Rectangle(ChartArea.Right, ChartArea.Y, 0, ChartArea.Height);
            if (LabelBottom.Visible)
                LabelAreaBottom = new Rectangle(ChartArea.Left, ChartArea.Bottom - (int)(labelBottom.TextSize.Height + labelBottom.Padding * 2), ChartArea.Width, (int)(labelBottom.TextSize.Height + labelBottom.Padding * 2));
            else
                LabelAreaBottom = new Rectangle(ChartArea.Left, ChartArea.Bottom, ChartArea.Width, 0);
            if (LabelTop.Visible)
                LabelAreaTop = new Rectangle(ChartArea.Left, ChartArea.Top, ChartArea.Width, (int)(LabelTop.TextSize.Height + LabelTop.Padding * 2));
            else
                LabelAreaTop = new Rectangle(ChartArea.Left, ChartArea.Top, ChartArea.Width, 0);
            
            PlotArea = new Rectangle(LabelAreaLeft.Right, LabelAreaTop.Bottom, 
                                     ChartArea.Width - LabelAreaLeft.Width - LabelAreaRight.Width,
                                     ChartArea.Height - LabelAreaTop.Height - LabelAreaBottom.Height);
            // The axes are remeasured against the new PlotArea, so GraphArea reflects the insets.
            AxisAreaX = axisX.GetAxisArea(PlotArea);
            AxisAreaY = axisY.GetAxisArea(PlotArea);            
            GraphArea = new Rectangle(AxisAreaY.Right, AxisAreaY.Top,
                                      PlotArea.Width - AxisAreaY.Width, PlotArea.Height - AxisAreaX.Height);
        }
        #endregion

        #region Code fom Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only the designer container before the base class disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Chart2D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "Chart2D";
            this.Size = new System.Drawing.Size(500, 400);
            this.Load += new System.EventHandler(this.Chart2D_Load);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Wraps the series list and turns changes to any series into PropertyChanged events the chart
    /// listens to.
    /// </summary>
    public class DataSeriesCollection : INotifyPropertyChanged
    {
        /// <summary>
        /// Every series in this list is meant to have OnDataSeriesPropertyChanged attached.
        /// OnCollectionChanged and the setter keep that in step.
        /// </summary>
        private ObservableCollection<DataSeries> dataSeriesList;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local, as in Axis, so a subscriber removed concurrently
        /// cannot cause a null call.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = PropertyChanged;
            if(handler != null)
            {
                handler(this, e);
            }
        }
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        
        public DataSeriesCollection()
        {
            dataSeriesList = new ObservableCollection<DataSeries>();
            // Because CollectionChanged is hooked, series added straight through DataSeriesList
            // also get their PropertyChanged hooked.
            dataSeriesList.CollectionChanged += OnCollectionChanged;
        }

        public ObservableCollection<DataSeries> DataSeriesList
        {
            get { return dataSeriesList; }
            set 
            { 
                if(value != null)
                {
                    // The old list and its series are unhooked, and the replacement list and its
                    // series are hooked, so their property changes are forwarded.
                    dataSeriesList.CollectionChanged -= OnCollectionChanged;
                    foreach (DataSeries ds in dataSeriesList) { ds.PropertyChanged -= OnDataSeriesPropertyChanged; }
                    dataSeriesList = value;
                    dataSeriesList.CollectionChanged += OnCollectionChanged;
                    foreach (DataSeries ds in dataSeriesList) { ds.PropertyChanged += OnDataSeriesPropertyChanged; }
                    OnPropertyChanged("DataSeriesList");
                }                    
            }        
        }
        /// <summary>
        /// A series still named "Default Name" is renamed from the current count. With two series
        /// already present it becomes "DataSeries2". The list's CollectionChanged hooks the series,
        /// and the event here lets the chart repaint. Adding the same series twice hooks it twice,
        /// so each of its changes is forwarded twice.
        /// </summary>
        public void Add(DataSeries ds)
        {
            if(ds.Name == "Default Name")
            {
                ds.Name = "DataSeries" + dataSeriesList.Count;
            }
            dataSeriesList.Add(ds);
            OnPropertyChanged("DataSeriesList");
        }
        public void ClearDataCollection()
        {
            // Clear raises a reset with no OldItems, so the series are unsubscribed here first.
            foreach (DataSeries ds in dataSeriesList) { ds.PropertyChanged -= OnDataSeriesPropertyChanged; }
            DataSeriesList.Clear();
            OnPropertyChanged("DataSeriesList");
        }
        /// <summary>
        /// Series are drawn in list order against the same graph rectangle and axes.
        /// </summary>
        public void Draw(Graphics g, Rectangle pa, Axis AxisX, Axis AxisY)
        {
            foreach(var ds in DataSeriesList)
            {
                ds.Draw(g, pa, AxisX,  AxisY);
            }
        }

        /// <summary>
        /// Only subscriptions are adjusted here and no PropertyChanged is raised. Adding or
        /// removing through DataSeriesList alone does not repaint the chart.
        /// </summary>
        private void OnCollectionChanged(object sender,NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (DataSeries ds in e.NewItems)
                {
                    ds.PropertyChanged += OnDataSeriesPropertyChanged;
                }
            }

            if (e.OldItems != null)
            {
                foreach (DataSeries ds in e.OldItems)
                {
                    ds.PropertyChanged -= OnDataSeriesPropertyChanged;
                }
            }
        }
        /// <summary>
        /// The property name is prefixed. For example, a series raising "Name" is forwarded as
        /// "DataSeriesList.Name".
        /// </summary>
        private void OnDataSeriesPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("DataSeriesList." + e.PropertyName);
        }
    }
}
