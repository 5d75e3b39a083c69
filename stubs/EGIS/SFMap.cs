// Stand-in for the EGIS map library's SFMap control, which no package registry serves: only the
// members that welleria's functions/drawing.cs calls. The map is a plain longitude/latitude grid;
// a zoom of z shows 360/z degrees of longitude across the control's width.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EGIS.ShapeFileLib;

namespace EGIS.Controls
{
    public class SFMap : Control
    {
        private readonly List<ShapeFile> shapeFiles = new List<ShapeFile>();
        private double zoom = 1d;
        private PointD centre;

        public ShapeFile this[int index]
        {
            get { return shapeFiles[index]; }
        }

        /// <summary>Adds a layer on top of the others; labelField is not used, RenderSettings.FieldName is.</summary>
        public ShapeFile AddShapeFile(string path, string name, string labelField)
        {
            ShapeFile shapeFile = new ShapeFile(path, name);
            shapeFiles.Add(shapeFile);
            Invalidate();
            return shapeFile;
        }

        public void ClearShapeFiles()
        {
            shapeFiles.Clear();
            Invalidate();
        }

        public void SetZoomAndCentre(double zoom, PointD centre)
        {
            this.zoom = zoom;
            this.centre = centre;
            Invalidate();
        }

        /// <summary>The pixel of a longitude (x) and latitude (y); the centre is the middle of the control.</summary>
        public Point GisPointToPixelCoord(double x, double y)
        {
            PointF p = toPixel(x, y);
            return new Point((int)System.Math.Round(p.X), (int)System.Math.Round(p.Y));
        }

        private PointF toPixel(double x, double y)
        {
            double pixelsPerDegree = Width * zoom / 360d;
            return new PointF((float)(Width / 2d + (x - centre.X) * pixelsPerDegree), (float)(Height / 2d - (y - centre.Y) * pixelsPerDegree));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            foreach (ShapeFile shapeFile in shapeFiles)
                shapeFile.Draw(e.Graphics, toPixel);
            base.OnPaint(e);
        }
    }
}
