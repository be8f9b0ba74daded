// Stand-in for the GMap.NET map control (not served by any registry here): only the members
// that ObroTia calls. It draws no tiles; each overlay's markers are drawn plainly around
// Position with their tooltip text, and it has no geocoder, so keyword look-ups answer not found.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.WindowsForms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; }
        public double Lng { get; }
    }

    public enum GeoCoderStatusCode
    {
        G_GEO_SUCCESS = 200,
        G_GEO_BAD_REQUEST = 400,
        G_GEO_UNKNOWN_ADDRESS = 602,
    }
}

namespace GMap.NET.MapProviders
{
    /// <summary>No tile provider can be had here; the map draws without tiles.</summary>
    public static class EmptyProvider { }
}

namespace GMap.NET.WindowsForms
{
    public class GMapControl : Control
    {
        private PointLatLng position;
        private readonly ObservableCollection<GMapOverlay> overlays = new ObservableCollection<GMapOverlay>();

        /// <summary>Degrees shown across the control's width.</summary>
        private const double Span = 0.02;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            overlays.CollectionChanged += (s, e) =>
            {
                foreach (GMapOverlay o in overlays) o.Control = this;
                Invalidate();
            };
        }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public ObservableCollection<GMapOverlay> Overlays { get { return overlays; } }

        /// <summary>There is no geocoder here, so no keywords are ever found.</summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
        }

        /// <summary>Where a point is drawn, relative to Position in the control's centre.</summary>
        private Point FromLatLngToLocal(PointLatLng p)
        {
            double scale = Width / Span;
            return new Point((int)(Width / 2 + (p.Lng - position.Lng) * scale),
                             (int)(Height / 2 - (p.Lat - position.Lat) * scale));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (GMapOverlay o in overlays)
                foreach (GMapMarker m in o.Markers)
                    m.OnRender(e.Graphics, FromLatLngToLocal(m.Position));
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Markers = new ObservableCollection<GMapMarker>();
            Markers.CollectionChanged += (s, e) => { if (Control != null) Control.Invalidate(); };
        }

        public ObservableCollection<GMapMarker> Markers { get; private set; }
        internal GMapControl Control { get; set; }
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos) { Position = pos; }

        public PointLatLng Position { get; }
        public object Tag { get; set; }
        public string ToolTipText { get; set; }

        public abstract void OnRender(Graphics g, Point at);
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    /// <summary>Tooltips are drawn as plain text beside the marker.</summary>
    public static class GMapToolTip { }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { arrow, blue, green, red_small }

    public class GMarkerGoogle : GMapMarker
    {
        private readonly GMarkerGoogleType Type;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p) { Type = type; }

        public override void OnRender(Graphics g, Point at)
        {
            Color c = Type == GMarkerGoogleType.blue ? Color.Blue : Type == GMarkerGoogleType.green ? Color.Green
                : Type == GMarkerGoogleType.red_small ? Color.Red : Color.Black;
            int r = Type == GMarkerGoogleType.red_small ? 4 : 6;
            using (Brush b = new SolidBrush(c))
            {
                g.FillEllipse(b, at.X - r, at.Y - r, 2 * r, 2 * r);
                if (!string.IsNullOrEmpty(ToolTipText))
                    g.DrawString(ToolTipText, SystemFonts.DefaultFont, b, at.X + r + 2, at.Y - r);
            }
        }
    }
}
