/*
 * Draws an inclinometer as a half-circle dial with a rotating needle and a numeric readout of the
 * inherited Angle. Draw first moves the coordinate origin to the dial's pivot. It paints the lower
 * half-disk with its dotted 0 line and wedge, the tick labels, the name and then the value box.
 * Finally it rotates the coordinate system by the angle and draws the needle downward from the
 * pivot. Every appearance setting is a property whose setter raises the inherited
 * OnPropertyChanged with its own name. The caller's smoothing mode and transform are restored at
 * the end of Draw.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using Chart2DLib;

namespace BriroFen
{
    public class GraphicInklinometer : Inklinometer
    {
        
        #region " --- Members --- "
        /// <summary>
        /// Tick labels: 0 below the dial and ±90° at its ends. The width of plus90Grad also decides
        /// how much room the dial leaves around itself for labels.
        /// </summary>
        private const string plus90Grad = "+90°";
        private const string minus90Grad = "-90°";
        private const string NullGrad = "0";


        private string strName = "";
        private Font nameFont = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Space between the pivot and the name drawn above it.
        /// </summary>
        private float namePadding = 10;
        private Color nameColor = System.Drawing.Color.Red;

        private float inklinometerContourWidth = 2;
        private Color inklinometerContourColor = System.Drawing.Color.RoyalBlue;
        private Color inklinometerBackGroundColor = System.Drawing.Color.White;

        private float dotLineWidth = 1.5F;
        private Color dotLineColor = System.Drawing.Color.Gray;

        private Font valueFont = new Font("Arial", 8, FontStyle.Bold);
        /// <summary>
        /// The value box uses these for the gap between the text and the border, and for the border
        /// pen.
        /// </summary>
        private float valuePadding = 1;
        private Color valueColor = System.Drawing.Color.SpringGreen;
        private Color valueBackGroundColor = System.Drawing.Color.Black;
        private float valueBorderWidth = 1;
        private Color valueBorderColor = System.Drawing.Color.Black;


        /// <summary>
        /// Needle length as a fraction of the dial radius; 0.9 stops the arrow just inside the rim.
        /// </summary>
        private float nadelLengthFactor = 0.9F;
        private float nadelWidth = 4;
        private Color nadelColor = System.Drawing.Color.Black;

        //tick
        private Font tickValueFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
        private Color tickValueColor = System.Drawing.Color.Black;
        private float tickPadding = 2F;

        #endregion " --- Members --- "

        #region " --- Properties  --- "

        /// <summary>
        /// Each setter in this region stores the value and raises change notification under the
        /// property's name, even when the value is unchanged; none of them validates its input.
        /// </summary>
        public string StrName 
        { 
            get
	        {
                return strName;
	        }
	        set 
	        { 
                strName = value;

                OnPropertyChanged("StrName");
	        }
        }
        public Font NameFont 
        { 
            get
	        {
                return nameFont;
	        }
	        set 
	        { 
                nameFont = value;

                OnPropertyChanged("NameFont");
	        }
        }	
        public float NamePadding 
        { 
            get
	        {
                return namePadding;
	        }
	        set 
	        { 
                namePadding = value;

                OnPropertyChanged("NamePadding");
	        }
        }	
        public Color NameColor 
        { 
            get
	        {
                return nameColor;
	        }
	        set 
	        {
                nameColor = value;
                OnPropertyChanged("NameColor");
	        }
        }

        public float InklinometerContourWidth 
        {

            get
            {
                return inklinometerContourWidth;
            }
            set 
            { 
                inklinometerContourWidth= value;
                OnPropertyChanged("InklinometerContourWidth");
            }
        }
        public Color InklinometerContourColor 
        { 
            get
	        {
                return inklinometerContourColor;
	        }
	        set 
	        {
                inklinometerContourColor = value;
                OnPropertyChanged("InklinometerContourColor");
	        }
        }
        public Color InklinometerBackGroundColor 
        { 
            get
	        {
                return inklinometerBackGroundColor;
	        }

	        set 
	        {
                inklinometerBackGroundColor = value;
                OnPropertyChanged("InklinometerBackGroundColor");
	        }
        }
  
        public float DotLineWidth 
        { 
            get
	        {
                return dotLineWidth;
	        }

	        set 
	        {
                dotLineWidth = value;
                OnPropertyChanged("DotLineWidth");
	        }
        }
        public Color DotLineColor 
        { 
            get
	        {
                return dotLineColor;
	        }

	        set 
	        {
                dotLineColor = value;
                OnPropertyChanged("DotLineColor");
	        }
        }

        public Font ValueFont 
        { 
            get
	        {
                return valueFont ;
	        }

	        set 
	        {
                valueFont = value;
                OnPropertyChanged("ValueFont");
	        }
        }
        public float ValuePadding 
        {

            get
            {
                return valuePadding;
            }
            set 
            { 
                valuePadding=value;
                OnPropertyChanged("ValuePadding");
            }
        }
        public Color ValueColor 
        { 
            get
	        {
                return valueColor;
	        }

	        set 
	        {
                valueColor = value;
                OnPropertyChanged("ValueColor");
	        }
        }
        public Color ValueBackGroundColor 
        { 
            get
	        {
                return valueBackGroundColor;
	        }

	        set 
	        {
                valueBackGroundColor = value;
                OnPropertyChanged("ValueBackGroundColor");
	        }
        }
        public float ValueBorderWidth 
        { 
            get
	        {
                return valueBorderWidth;
	        }

	        set 
	        {
                valueBorderWidth= value;
                OnPropertyChanged("ValueBorderWidth");
	        }
        }	
        public Color ValueBorderColor 
        { 
            get
	        {
                return valueBorderColor;
	        }

	        set 
	        {
                valueBorderColor = value;
                OnPropertyChanged("ValueBorderColor");
	        }
        }


        public float NadelLengthFactor 
        { 
            get
	        {
                return nadelLengthFactor;
	        }

	        set 
	        {
                nadelLengthFactor = value;
                OnPropertyChanged("NadelLengthFactor");
	        }
        }
        public float NadelWidth 
        {
            get
            {
                return nadelWidth;
            }

            set 
            {
                nadelWidth = value;
                OnPropertyChanged("NadelWidth");
            }
        }

        public Color NadelColor 
        { 
            get
	        {
                return nadelColor;
	        }

	        set 
	        {
                nadelColor = value;
                OnPropertyChanged("NadelColor");
	        }
        }

        public Font TickValueFont 
        { 
            get
	        {
                return tickValueFont;
	        }

	        set 
	        {
                tickValueFont = value;
                OnPropertyChanged("TickValueFont");
	        }
        }

        public Color TickValueColor 
        { 
            get
	        {
                return tickValueColor;
	        }

	        set 
	        {
                tickValueColor= value;
                OnPropertyChanged("TickValueColor");
	        }
        }

        public float TickPadding 
        { 
            get
	        {
                return tickPadding;
	        }

	        set 
	        {
                tickPadding = value;
                OnPropertyChanged("TickPadding");
	        }
        }

        #endregion " --- Properties  --- "

        #region " --- Methoden --- "

        public GraphicInklinometer(  )
        {            
        }


        
        /// <summary>
        /// Areas below 50 px on either side draw nothing. The background sets g.Transform, and the
        /// needle transform replaces it; the caller's transform is put back at the end.
        /// </summary>
        public void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea)
        {
            // Min Hoehe/Breite      
            if (DrawArea.Width < 50 || DrawArea.Height < 50)
            {
                return;
            }

            // Both saved values are restored below; the saved matrix is disposed once it has been
            // put back.
            SmoothingMode OldSmoothingMode = g.SmoothingMode;
            Matrix OldTransform = g.Transform;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The background sets the translation that DrawValue relies on, so it must run first.
            // Its returned radius feeds the needle length.
            float Radius = DrawInklinometerBackGround(g, DrawArea);
            DrawValue(g, DrawArea);
            
            // gesamte Aktion wird nun Transformiert werden
            ApplyTransformation(g, DrawArea, Radius);            
            
            g.SmoothingMode = OldSmoothingMode;
            g.Transform = OldTransform;
            OldTransform.Dispose();
        }

        /// <summary>
        /// Radius is half the shorter side after leaving room for the ±90° labels and four tick
        /// paddings. For example, a 300 by 200 area, padding 2 and a label 30 wide give (200 - 38)
        /// / 2 = 81. The origin moves to the horizontal centre and one third of the height, using
        /// integer division, and the dial is drawn around it.
        /// </summary>
        private float DrawInklinometerBackGround(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea)
        {
            float PlusMinus90GradSize = Util.GetDrawingStringSize(plus90Grad, TickValueFont).Width;
            float NullGradSize = Util.GetDrawingStringSize(NullGrad, TickValueFont).Height;
            float StrNameSize = Util.GetDrawingStringSize(StrName, nameFont).Height;
            float Radius = (Math.Min(DrawArea.Width, DrawArea.Height) - ((tickPadding * 4) + PlusMinus90GradSize)) / 2;
            System.Drawing.Drawing2D.Matrix mtx = new System.Drawing.Drawing2D.Matrix();



            mtx.Translate(DrawArea.Width / 2, DrawArea.Height / 3);
            g.Transform = mtx;
            mtx.Dispose();
            // This is the square around the pivot. GDI+ angles run clockwise from the positive X
            // axis with Y pointing down, so a sweep from 0 to 180 fills the lower half.
            Rectangle Circle = new Rectangle((int)(-Radius), (int)(-Radius), (int)(Radius * 2), (int)(Radius * 2));


            //hintergrund
            using (SolidBrush BackGroundBrush = new System.Drawing.SolidBrush(InklinometerBackGroundColor)) { g.FillPie(BackGroundBrush, Circle, 0F, 180F); }

            System.Drawing.Pen dotLinePen = new System.Drawing.Pen(dotLineColor, dotLineWidth);
            dotLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            // Straight down from the pivot is the 0 position, where the needle rests when Angle is
            // 0.
            g.DrawLine(dotLinePen, new PointF(0F, 0F), new PointF(0F, Radius));

            // Dotted wedge from 45 to 135 degrees, spanning 45 degrees on either side of the 0
            // line.
            g.DrawPie(dotLinePen, Circle, 45F, 90F);
            dotLinePen.Dispose();

            System.Drawing.Pen inklinometerPen = new System.Drawing.Pen(inklinometerContourColor, InklinometerContourWidth);
            g.DrawPie(inklinometerPen, Circle, 0F, 180F);
            inklinometerPen.Dispose();
            
            //Beschriftungen
            StringFormat DrawStrFormat = new StringFormat();
            DrawStrFormat.Alignment = StringAlignment.Center;
            DrawStrFormat.LineAlignment = StringAlignment.Center;
            Brush tickValueColorBrush = new System.Drawing.SolidBrush(tickValueColor);

            // Labels are centred on their point: 0 just below the rim, and ±90° outside the ends
            // of the flat edge, raised by one label height.
            g.DrawString(NullGrad, TickValueFont, tickValueColorBrush, 0, Radius + tickPadding + NullGradSize/2, DrawStrFormat);
            g.DrawString(plus90Grad, TickValueFont, tickValueColorBrush, Radius + tickPadding, -NullGradSize, DrawStrFormat);
            g.DrawString(minus90Grad, TickValueFont, tickValueColorBrush, -Radius - tickPadding, -NullGradSize, DrawStrFormat);
            tickValueColorBrush.Dispose();
            // The name is centred above the pivot, NamePadding plus half its height up.
            using (SolidBrush NameBrush = new System.Drawing.SolidBrush(nameColor)) { g.DrawString(StrName, nameFont, NameBrush, 0, -StrNameSize / 2 - NamePadding, DrawStrFormat); }
            DrawStrFormat.Dispose();
 

            return Radius;
        }


        /// <summary>
        /// Runs while the background translation is still set, so positions are relative to the
        /// pivot. The box's right edge ends ValuePadding short of MinArea / 2 to the right of
        /// centre. Its bottom ends ValuePadding above two thirds of the height below the pivot,
        /// which is the bottom of the area. Angle is shown with two decimals, e.g. 12.5 as 12.50 in
        /// the current culture.
        /// </summary>
        private void DrawValue(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea)
        {
            string ValueString = Angle.ToString("F2");

            System.Drawing.SizeF StrSize = g.MeasureString(ValueString, ValueFont);
            int MinArea = Math.Min(DrawArea.Width, DrawArea.Height);
            
            float x, y; // liefern obere linke-ecke vom Rec
            float w, h; // Breite u Hoehe vom Rec
            // Box size is the measured text plus padding on both sides plus the border width.
            w = StrSize.Width + (ValuePadding * 2) + ValueBorderWidth;                                                                  
            h = StrSize.Height + (ValuePadding * 2) + ValueBorderWidth;
            y = ((DrawArea.Height / 3 * 2) - h - ValuePadding);
            x =  ((MinArea / 2) - w - ValuePadding);
 
            System.Drawing.Rectangle InclValBackGroundRec = new Rectangle((int)x, (int)y, (int)w, (int)h);

            using (SolidBrush ValueBackBrush = new System.Drawing.SolidBrush(ValueBackGroundColor)) { g.FillRectangle(ValueBackBrush, InclValBackGroundRec); }
            
            System.Drawing.Pen ValueRectPen = new Pen(ValueBorderColor, ValueBorderWidth);

            g.DrawRectangle(ValueRectPen, InclValBackGroundRec);

            // Textposition
            StringFormat DrawStrFormat = new StringFormat();            
            DrawStrFormat.Alignment = StringAlignment.Center;
            DrawStrFormat.LineAlignment = StringAlignment.Center;

            // Wert zeichnen
            using (SolidBrush ValueBrush = new System.Drawing.SolidBrush(ValueColor)) { g.DrawString(ValueString, ValueFont, ValueBrush, Chart2DLib.Util.GetRectangleCenter(InclValBackGroundRec), DrawStrFormat); }
            ValueRectPen.Dispose();
            DrawStrFormat.Dispose();
        }

        /// <summary>
        /// Draws in whatever transform is active: from the pivot straight down, with a round anchor
        /// at the pivot and an arrow at the tip.
        /// </summary>
        private void DrawNadel(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea, float Radius)
        {

            Pen NadelPen = new Pen(NadelColor, NadelWidth);
            NadelPen.StartCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
            NadelPen.EndCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
          
            
            g.DrawLine(NadelPen, 0,0,0, (Radius  * nadelLengthFactor));

            NadelPen.Dispose();
        }


        /// <summary>
        /// Hier wird das gewünschte Koordinatensystem aufgebaut
        /// da Drehung bis 360° reicht, aber a prior nur Pseudo-180° berechnet werden finden hier alle Drehungen statt
        /// 
        /// </summary>
        private void ApplyTransformation(System.Drawing.Graphics g, System.Drawing.Rectangle DrawArea, float Radius)
        {
            // This matrix starts from identity instead of adding to the current transform. It
            // repeats the background translation, then adds a rotation by -Angle about the pivot.
            // By the GDI+ rotation matrix, Angle 90 turns the downward needle onto the +90° label
            // on the right, and -90 turns it onto the left one.
            System.Drawing.Drawing2D.Matrix mtx = new System.Drawing.Drawing2D.Matrix();
            mtx.Translate(DrawArea.Width / 2, DrawArea.Height / 3);
            // Transformationsmatrix erzeugen			

            mtx.RotateAt(Angle * -1, new PointF(0F, 0F));
           
            g.Transform = mtx;
            mtx.Dispose();

            DrawNadel(g, DrawArea, Radius);

        }
        #endregion
    }
}
