/*
 * Holds the bed size and home position in bitmap pixels. BedSizes takes stroke X/Y and origin
 * offset X/Y in millimetres, in CodeInfo.BedSizes order, and only Calculate turns them into
 * pixels.
 */
using System;
using System.Drawing;

namespace PreProcGcode.Utils
{
    public class PrinterBed
    {
        private float offsetX;
        private float offsetY;
        private SizeF bedSize;
        private PointF homePoint;
        private PointF bedLoc;
        private Single rangeX = 200;
        private Single rangeY = 200;

        public PrinterBed()
        {
            
            bedSize = new SizeF();
            homePoint = new PointF();
            bedLoc = new PointF();
        }

        /// <summary>
        /// E.g. 200 mm at zoom 4 gives an 800 px bed; centered at 4000 it spans 3600 to 4400. Home
        /// lies offsetX·4 right of the left edge and offsetY·4 above the bottom edge, because
        /// screen Y grows downward.
        /// </summary>
        public void Calculate( Point CenterPoint, int DrawZoom )
        {
            bedSize.Width = rangeX * DrawZoom;
            bedSize.Height = rangeY * DrawZoom;
            bedLoc.X = CenterPoint.X - (bedSize.Width / 2f);
            bedLoc.Y = CenterPoint.Y - (bedSize.Height / 2);
            homePoint.X = CenterPoint.X - (bedSize.Width / 2) + offsetX * DrawZoom;
            homePoint.Y = CenterPoint.Y + (bedSize.Height / 2) - offsetY * DrawZoom;
        }

        public SizeF Size { get { return bedSize; } }

        public PointF HomePoint { get { return homePoint; } }

        public PointF Location { get { return bedLoc; } }

        public float[] BedSizes { set { rangeX = value[0]; rangeY = value[1]; offsetX = value[2]; offsetY = value[3]; } }
    }
}
