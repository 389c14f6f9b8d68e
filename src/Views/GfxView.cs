/*
 * A control that draws toolpaths into a fixed 8000 by 8000 offscreen bitmap and paints the part
 * around viewCenterPoint. The bed is centered on the bitmap, and PrinterBed turns millimetres into
 * bitmap pixels. DrawZoom must therefore be set before drawing, and SetColorControl called before
 * a colored path. Each segment runs from memPoint, the last point drawn, to the new point. A right
 * drag pans the view; a left drag draws a reversible rubber band and, on release, converts it to
 * bed millimetres and raises NewAreaMarkedEvent.
 */
using PreProcGcode.Controls;
using PreProcGcode.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PreProcGcode.Views
{
    public class GfxView : UserControl
    {
        //	Size area to simulate the bed
        //
        //	default is the size area to center the image
        private static int drawBmpArea = 8000;

        private Graphics gfx;
        private Bitmap drawBmp;
        private PrinterBed bed;
        private FeedColorControl colorControl;

        private Point bmpCenterPoint;               //center gfx.view
        /// <summary>
        /// Last path point in bed millimetres; the next segment starts here.
        /// </summary>
        private PointF memPoint;
        private int drawZoom;
        /// <summary>
        /// Pixels per millimetre, picked by the index given to DrawZoom.
        /// </summary>
        private int[] zoomMap;
        private float penWidth;

        //Mouse event handling
        private int mouseButton;
        private Point mouseDownPoint;
        /// <summary>
        /// While marking, (-1, -1) means no frame has been drawn yet.
        /// </summary>
        private Point lastMousePoint;

        //view move
        private Point viewCenterPoint;              //center of the do-bmp in gfx.view

        private System.ComponentModel.IContainer components = null;

        public GfxView()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            mouseDownPoint = new Point();
            lastMousePoint = new Point();
            viewCenterPoint = new Point();
            bmpCenterPoint = new Point( drawBmpArea / 2, drawBmpArea / 2 );

            drawBmp = new Bitmap( drawBmpArea, drawBmpArea );
            gfx = Graphics.FromImage( drawBmp );
            bed = new PrinterBed();

            zoomMap = new int[] { 2, 4, 8, 12, 16, 18, 22, 26, 30, 35, 40 };
        }

        public void SetColorControl( FeedColorControl ctrl ) { colorControl = ctrl; }

        //Bounds assessment for other classes
        public PrinterBed PrintBed { get { return bed; } }

        //********************************
        //  IMAGE DRAW
        //********************************
        protected override void OnPaint( PaintEventArgs e )
        {
            base.OnPaint( e );
            try
            {
                // Shifting by the view center puts viewCenterPoint in the middle of the control:
                // with Width 800 and center X 4000, the bitmap is drawn at -3600.
                e.Graphics.DrawImage( drawBmp, -(viewCenterPoint.X - Width / 2), -(viewCenterPoint.Y - Height / 2) );
            }
            catch (Exception) { /* fenster zu klein */}
        }

        /// <summary>
        /// Clamps the view center so the shown window stays inside the bitmap, e.g. X within 400 to
        /// 7600 for a width of 800, then repaints. Panning calls this too.
        /// </summary>
        private void GfxView_Resize( object sender, EventArgs e )
        {
            Int32 xCenter = Width / 2;
            Int32 yCenter = Height / 2;

            if (viewCenterPoint.X - xCenter < 0)
                viewCenterPoint.X = xCenter;
            if (viewCenterPoint.X + xCenter > drawBmpArea)
                viewCenterPoint.X = drawBmpArea - xCenter;
            if (viewCenterPoint.Y - yCenter < 0)
                viewCenterPoint.Y = yCenter;
            if (viewCenterPoint.Y + yCenter > drawBmpArea)
                viewCenterPoint.Y = drawBmpArea - yCenter;
            this.Refresh();
        }

        //********************************
        //  DECORATE
        //********************************
        public void DrawDecoration()
        {
            // A 7-pixel red cross at the bitmap center marks the bed center.
            Int32 center = bmpCenterPoint.X;        //Same with x & y
            gfx.DrawLine( Pens.Red, center - 3, center, center + 3, center );
            gfx.DrawLine( Pens.Red, center, center - 3, center, center + 3 );

            DrawPrintBed();
        }

        //********** PrinterBed **********
        private void DrawPrintBed()
        {
            //Borders
            gfx.DrawRectangle( Pens.DarkGray, bed.Location.X, bed.Location.Y, bed.Size.Width, bed.Size.Height );

            //Home
            using (Pen pen = new Pen( Color.MediumBlue, 1.5f ))
                gfx.DrawEllipse( pen, bed.HomePoint.X - 2f, bed.HomePoint.Y - 2f, 4,4 );
        }

        //********** Reset/Clear **********
        public void Reset()
        {
            SetMemPointNull();
            // Recenters the view on the bitmap center, where the bed is laid out.
            viewCenterPoint = bmpCenterPoint;
            Clear();
        }

        public void Clear()
        {
            gfx.Clear( SystemColors.ControlLight );
            Refresh();
        }

        public void SetMemPointNull() { memPoint = new PointF( 0, 0 ); }

        //********************************
        //  DRAWING
        //********************************
        [Description( "Sets the GfxZoom" ), Category( "Appearance" ), DefaultValue( 0 ), Browsable( true )]
        public int DrawZoom
        {
            get { return drawZoom; }

            // value is an index into zoomMap (0 to 10), while the getter returns the mapped
            // factor. E.g. index 3 gives 12 px/mm, a pen width of 3 and, for a 200 mm bed, 2400
            // px.
            set
            {
                drawZoom = zoomMap[value];
                penWidth = 1 + value / 1.5f;

                bed.Calculate( bmpCenterPoint, drawZoom );
            }
        }

        //************* DRAW *************
        public void DrawingPath( PointF targetPoint, Int32 feed )
        {
            DrawLineTo( targetPoint, colorControl.GetFeedColor( feed ), penWidth );
            memPoint = targetPoint;
        }

        public void DrawingPath( PointF targetPoint )
        {
            // Travel is drawn only when shown, at half width, but memPoint always moves so the
            // next segment starts at the right place.
            if (Main.main.displayControl.TravelSpeedShow)
            {
                DrawLineTo( targetPoint, colorControl.GetTravelColor(), penWidth/2 );
            }
            memPoint = targetPoint;
        }

        private void DrawLineTo( PointF targetPoint, Color color, float width )
        {
            // Bed Y points up and bitmap Y down, hence the minus: with home (3600, 4400) and zoom
            // 4, point (10, 20) lands at (3640, 4320).
            using (Pen pen = new Pen( color, width ))
                gfx.DrawLine(
                    pen,

                    bed.HomePoint.X + memPoint.X * drawZoom,
                    bed.HomePoint.Y - memPoint.Y * drawZoom,

                    bed.HomePoint.X + targetPoint.X * drawZoom,
                    bed.HomePoint.Y - targetPoint.Y * drawZoom

                    );
        }

        //********************************
        //  MOUSE EVENTS
        //********************************
        private void GfxView_MouseDown( object sender, MouseEventArgs e )
        {
            mouseDownPoint.X = e.X;
            mouseDownPoint.Y = e.Y;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    // MouseMove and MouseUp act only on the mode stored here, and MouseUp sets it
                    // back to 0.
                    mouseButton = 0b0000_0001;                      //mark area
                    lastMousePoint.X = -1;                          //first MouseMove?
                    lastMousePoint.Y = -1;                          //first MouseMove?
                    break;

                case MouseButtons.Right:
                    mouseButton = 0b0000_0010;                      //move window
                    lastMousePoint = mouseDownPoint;
                    break;
            }
        }

        private void GfxView_MouseMove( object sender, MouseEventArgs e )
        {
            Point curPoint = new Point( e.X, e.Y );

            //********* On /OFF *******
            if (mouseButton == 0b0000_0001)                                             //mark area
            {
                //******** Controll Bounderies ************************
                if (curPoint.X > Width)
                {
                    curPoint.X = Width;
                }

                if (curPoint.Y > Height)
                {
                    curPoint.Y = Height;
                }

                // The frame is reversible, so drawing the last one again erases it before the new
                // one appears.
                if (lastMousePoint.X != -1)
                {
                    DrawRubberBandRectangle( mouseDownPoint, lastMousePoint );
                }

                //New Area beginning abov orifin?
                if (curPoint.X < mouseDownPoint.X)
                {
                    // The press point is moved to the cursor when dragging left, so the frame's
                    // start stays its left edge; left of the control, both clip to 0.
                    if (curPoint.X < 0)
                    {
                        mouseDownPoint.X = 0;
                        curPoint.X = 0;
                    }
                    else
                        mouseDownPoint.X = curPoint.X;
                }

                // Same for Y, keeping the start as the top edge.
                if (curPoint.Y < mouseDownPoint.Y)
                {
                    if (curPoint.Y < 0)
                    {
                        mouseDownPoint.Y = 0;
                        curPoint.Y = 0;
                    }
                    else
                        mouseDownPoint.Y = curPoint.Y;
                }

                lastMousePoint = curPoint;
                DrawRubberBandRectangle( mouseDownPoint, curPoint );
            }

            //********* Right Mouse Button 
            if (mouseButton == 0b0000_0010)                                             //move view
            {
                //move Window
                viewCenterPoint.X += lastMousePoint.X - curPoint.X;
                viewCenterPoint.Y += lastMousePoint.Y - curPoint.Y;
                // Dragging right lowers the center, so the drawing follows the mouse; Resize then
                // clamps and repaints.
                GfxView_Resize( null, null );
                lastMousePoint = curPoint;
            }
        }

        private void GfxView_MouseUp( object sender, MouseEventArgs e )
        {
            //********* On /OFF *******
            if (mouseButton == 0b0000_0001)
            {
                if (lastMousePoint.X != -1)
                {
                    DrawRubberBandRectangle( mouseDownPoint, lastMousePoint );
                }
                // Left and top edges of the shown window, in bitmap pixels.
                float curViewPointX = viewCenterPoint.X - (Width / 2f);          //Window View Left Bounderie
                float curViewPointY = viewCenterPoint.Y - (Height / 2f);         //Window View Top Bounderie

                var newArea = new NewAreaEventArgs();

                // Offsets from bed home map mouse pixels to millimetres as (diff + mouse) / zoom,
                // with Y negated because bed Y points up. E.g. window left 3600, home X 3600, zoom
                // 4 and mouse X 40 give 10.00. Window top 3600, home Y 4400 and mouse Y 720 give
                // (-800 + 720) / -4 = 20.00.
                float xdiff = curViewPointX - bed.HomePoint.X;
                float ydiff = curViewPointY - bed.HomePoint.Y;

                PointF startPoint = new PointF
                {
                    X = (float) Math.Round( ((xdiff + mouseDownPoint.X) / drawZoom), 2, MidpointRounding.AwayFromZero ),
                    Y = (float) Math.Round( ((ydiff + mouseDownPoint.Y) / -drawZoom), 2, MidpointRounding.AwayFromZero ),
                };
                newArea.StartPoint = startPoint;

                // The end comes from the release position itself, not from the clipped curPoint.
                PointF endPoint = new PointF
                {
                    X = (float) Math.Round( ((xdiff + e.X) / drawZoom), 2, MidpointRounding.AwayFromZero ),
                    Y = (float) Math.Round( ((ydiff + e.Y) / -drawZoom), 2, MidpointRounding.AwayFromZero ),
                };
                newArea.EndPoint = endPoint;

                NewAreaMarkedEvent?.Invoke( this, newArea );
            }
            // All points return to -1, so the next press starts from a blank state.
            mouseButton = 0;
            lastMousePoint.X = -1;
            lastMousePoint.Y = -1;
            mouseDownPoint.X = -1;
            mouseDownPoint.Y = -1;
        }

        private void DrawRubberBandRectangle( Point startPoint, Point endPoint )
        {
            // DrawReversibleFrame works in screen coordinates and inverts pixels, so the same call
            // twice restores the screen.
            startPoint = PointToScreen( startPoint );
            endPoint = PointToScreen( endPoint );
            ControlPaint.DrawReversibleFrame( new Rectangle
            {
                X = startPoint.X,
                Width = endPoint.X - startPoint.X,
                Y = startPoint.Y,
                Height = endPoint.Y - startPoint.Y
            }, Color.Yellow, FrameStyle.Dashed );
        }

        public event EventHandler<NewAreaEventArgs> NewAreaMarkedEvent;

        // ************* DISPOSE *************
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                // The Graphics draws on drawBmp, so it is disposed first.
                gfx.Dispose();
                if (drawBmp != null)
                    drawBmp.Dispose();

                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GfxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.Name = "GfxView";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler( this.GfxView_MouseDown );
            this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.GfxView_MouseMove );
            this.MouseUp += new System.Windows.Forms.MouseEventHandler( this.GfxView_MouseUp );
            this.Resize += new System.EventHandler( this.GfxView_Resize );
            this.ResumeLayout( false );
        }
    }

    /// <summary>
    /// Bed millimetres rounded to two decimals: StartPoint comes from the press point, EndPoint
    /// from the release.
    /// </summary>
    public class NewAreaEventArgs : EventArgs
    {
        public PointF StartPoint { get; set; }

        public PointF EndPoint { get; set; }
    }
}
