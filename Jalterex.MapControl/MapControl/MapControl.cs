/*
 * Hosts the map page as a WinForms user control, passing drawing calls to a Map built around the
 * embedded WebBrowser and re-raising its shape events with this control as sender. The constructor
 * configures Map, subscribes to it and calls LoadMapControl. The Load event then calls LoadMap,
 * and the loading label is hidden when Map reports it is loading. If PlatformNotSupportedException
 * is thrown during setup, the not-supported label is shown instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    public partial class MapControl : UserControl, IMap
    {
        /// <summary>
        /// Stays null when the Map constructor throws PlatformNotSupportedException, so each public
        /// method uses ?. and then does nothing.
        /// </summary>
        private readonly Map _map;
        /// <summary>
        /// Each event starts with an empty handler, so it can be raised without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler<EventArgs> OnMapLoaded = delegate { };
        public event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated = delegate { };
        public event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated = delegate { };
        public event EventHandler<ShapesRemovedEventArgs> ShapesRemoved = delegate { };

        public MapControl(bool polylineEnabled = false, bool polylgonEnabled = false, bool markerEnabled = false, bool rectangleEnabled = false, bool circleEnabled = false)
        {
            InitializeComponent();

            try
            {
                _map = new Map(webBrowser);
                _map.SetDrawToolSettings(polylineEnabled, polylgonEnabled, markerEnabled, rectangleEnabled, circleEnabled);

                _map.SetDebugging();
                _map.ShapesUpdated += Map_OnShapesUpdated;
                _map.ShapeUpdated += Map_OnShapeUpdated;
                _map.ShapesRemoved += Map_OnShapesRemoved;
                _map.MapLoading += Map_OnStartsLoading;
                _map.OnMapLoaded += _map_OnMapLoaded;
                _map.LoadMapControl();
            }
            catch (PlatformNotSupportedException)
            {
                labelBrowserNotSupported.Visible = true;
            }
        }

        void _map_OnMapLoaded(object sender, EventArgs e)
        {
            OnMapLoaded(this, new EventArgs());
        }

        public void DrawShapes(IList<Shape> shapes, bool zoom)
        {
            _map?.DrawShapes(shapes, zoom);
        }

        public void DrawShape(Shape shape)
        {
            _map?.DrawShape(shape);
        }

        public void RemoveShapes()
        {
            _map?.RemoveShapes();
        }

        private void Map_OnStartsLoading(object sender, EventArgs e)
        {
            labelLoading.Visible = false;
        }

        private void MapControl_Load(object sender, EventArgs e)
        {
            // Without a map only the "not supported" label stays.
            labelLoading.Visible = _map != null;
            _map?.LoadMap();
        }

        /// <summary>
        /// Forwarded events get new argument objects holding the same shapes or ids, with this
        /// control as sender.
        /// </summary>
        private void Map_OnShapesUpdated(object sender, ShapesUpdatedEventArgs e)
        {
            ShapesUpdated(this, new ShapesUpdatedEventArgs(e.Shapes));
        }

        private void Map_OnShapesRemoved(object sender, ShapesRemovedEventArgs e)
        {
            ShapesRemoved(this, new ShapesRemovedEventArgs(e.ShapeIdArray));
        }

        private void Map_OnShapeUpdated(object sender, ShapeUpdatedEventArgs e)
        {
            ShapeUpdated(this, new ShapeUpdatedEventArgs(e.Shape));
        }

        /// <summary>
        /// Cancels every navigation except to about:blank, so the page written by ReloadDocument
        /// stays loaded instead of being replaced by another URL.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            if (e.Url.ToString() != "about:blank")
            {
                e.Cancel = true;
            }
        }
    }
}
