// Stand-in for the EGIS map library's ShapeFileLib, which no package registry serves: only the
// members that welleria's functions/drawing.cs calls. Shapefiles are read with
// NetTopologySuite.IO.Esri.Shapefile and drawn plainly with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

namespace EGIS.ShapeFileLib
{
    /// <summary>A map position: X is the longitude, Y the latitude.</summary>
    public struct PointD
    {
        public double X;
        public double Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>The field names of a shapefile's .dbf table, in their file order.</summary>
    public class DbfReader
    {
        private readonly string[] fieldNames;

        internal DbfReader(string[] names)
        {
            fieldNames = names;
        }

        public string[] GetFieldNames()
        {
            return fieldNames;
        }
    }

    /// <summary>How a layer is drawn. An empty FillColor is not drawn; FieldName labels each shape.</summary>
    public class RenderSettings
    {
        public Color OutlineColor = Color.Gray;
        public Color FillColor = Color.Empty;
        public string FieldName;
        public Font Font = SystemFonts.DefaultFont;
        public DbfReader DbfReader { get; internal set; }
    }

    /// <summary>One layer: the features of one shapefile.</summary>
    public class ShapeFile
    {
        private readonly Feature[] features;

        public ShapeFile(string path, string name)
        {
            Name = name;
            using (var reader = Shapefile.OpenRead(path))
            {
                RenderSettings = new RenderSettings { DbfReader = new DbfReader(reader.Fields.Select(f => f.Name).ToArray()) };
                features = reader.ToArray();
            }
        }

        public string Name { get; private set; }

        public RenderSettings RenderSettings { get; private set; }

        /// <summary>Draws every feature, projecting each longitude/latitude with toPixel.</summary>
        internal void Draw(Graphics g, Func<double, double, PointF> toPixel)
        {
            using (var outline = new Pen(RenderSettings.OutlineColor))
            using (var line = new Pen(RenderSettings.FillColor.IsEmpty ? RenderSettings.OutlineColor : RenderSettings.FillColor))
            using (var fill = new SolidBrush(RenderSettings.FillColor))
            {
                foreach (var feature in features)
                {
                    for (int i = 0; i < feature.Geometry.NumGeometries; i++)
                    {
                        var part = feature.Geometry.GetGeometryN(i);
                        if (part is Polygon polygon)
                        {
                            foreach (var ring in new[] { polygon.ExteriorRing }.Concat(polygon.InteriorRings))
                            {
                                var points = ring.Coordinates.Select(c => toPixel(c.X, c.Y)).ToArray();
                                if (!RenderSettings.FillColor.IsEmpty)
                                    g.FillPolygon(fill, points);
                                g.DrawPolygon(outline, points);
                            }
                        }
                        else if (part is LineString lineString)
                        {
                            g.DrawLines(line, lineString.Coordinates.Select(c => toPixel(c.X, c.Y)).ToArray());
                        }
                        else
                        {
                            var p = toPixel(part.Coordinate.X, part.Coordinate.Y);
                            g.FillEllipse(Brushes.Black, p.X - 2, p.Y - 2, 4, 4);
                            if (!string.IsNullOrEmpty(RenderSettings.FieldName))
                                g.DrawString(Convert.ToString(feature.Attributes[RenderSettings.FieldName]), RenderSettings.Font, Brushes.Black, p.X + 3, p.Y + 3);
                        }
                    }
                }
            }
        }
    }
}
