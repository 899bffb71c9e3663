/*
 * Connects a WinForms WebBrowser hosting a map page with .NET code. Host-side calls such as
 * DrawShapes, DrawShape and RemoveShapes turn shapes into JSON and pass it to named page functions
 * through InvokeScript. Public methods such as ShapesUpdatedOnMap are the callbacks the page
 * calls; they turn the page's JSON back into shapes and raise them as .NET events.
 * SetDrawToolSettings stores the draw tool switches in a settings object, and the page reads them
 * back through GetDrawToolSettings. In the two update callbacks, argument errors from reading the
 * JSON are shown with the page's alert rather than thrown.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalterex.Logging;
using Jalterex.MapControl.Serialization;
using Jalterex.MapControl.Shapes;
using Shape = Jalterex.MapControl.Shapes.Shape;

namespace Jalterex.MapControl.MapControl
{
    /// <summary>
    /// ComVisible(true) lets COM clients, such as script in a WebBrowser page that holds this
    /// object, reach its public members; the callback methods depend on that.
    /// </summary>
    [ComVisible(true)]
    public class Map : IMap
    {
        private static readonly ILog LogMap = LogManager.GetLogger("MapControl.Map");
        #region Global fields

        private readonly WebBrowser _browser;
        private readonly IShapeSerializer _shapeSerializer;
        private readonly IShapeDeserializer _shapeDeserializer;
        private readonly MapControlSettings _mapControlSettings;

        #endregion

        #region Ctor

        public Map(WebBrowser browser)
        {
            _mapControlSettings = new MapControlSettings();
            _browser = browser;

            // A null browser, or one whose major version is below 7, throws here, so later methods
            // use _browser without a null check.
            if (_browser == null || _browser.Version.Major < 7)
            {
                throw new PlatformNotSupportedException("Browser version lower than 7 is not supported.");
            }

            _shapeSerializer = new ShapeJsonSerializer();
            _shapeDeserializer = new ShapeJsonDeserializer();
        }

        #endregion

        #region IMap Members

        public event EventHandler<EventArgs> MapLoading = (sender, e) => { };

        #endregion
        #region Public methods - JavaScript Callbacks
        
        // called from javascript on MapLoaded event
        public void MapLoaded()
        {
            OnMapLoaded(this, new EventArgs());
        }

        public void LoadMap()
        {
            _browser.LoadMapResources(this, "OSM");
        }

        internal void SetDebugging()
        {
            // Passes the page a boolean telling it whether a debugger is attached to this process.
            _browser.InvokeScript("SetDebugging", Debugger.IsAttached);
        }

        /// <summary>
        /// Every switch defaults to false, so each call replaces the whole set:
        /// SetDrawToolSettings(rectangleEnabled: true) turns the rectangle on and all other tools
        /// off.
        /// </summary>
        internal void SetDrawToolSettings(bool polylineEnabled = false, bool polylgonEnabled = false, bool markerEnabled = false,
            bool rectangleEnabled = false, bool circleEnabled = false)
        {
            _mapControlSettings.PolyLineEnabled = polylineEnabled;
            _mapControlSettings.PolygonEnabled = polylgonEnabled;
            _mapControlSettings.MarkerEnabled = markerEnabled;
            _mapControlSettings.RectangleEnabled = rectangleEnabled;
            _mapControlSettings.CircleEnabled = circleEnabled;
        }

        /// <summary>
        /// Returns the options text when the tool is enabled and the boolean false otherwise, which
        /// is why the return type is object. Only the Circle, Rectangle and Polygon ids are
        /// checked. For example, id 1 with RectangleEnabled true gives the string, while id 1 with
        /// it off, or any id above 2, falls through to false. The marker and polyline switches are
        /// not read here.
        /// </summary>
        public object GetDrawToolSettings(int drawToolId)
        {
            const string settings = "{ shapeOptions: activePathOptions }";

            switch ((ShapeType)drawToolId)
            {
                case ShapeType.Circle:
                    if (_mapControlSettings.CircleEnabled)
                        return settings;
                    break;

                case ShapeType.Rectangle:
                    if (_mapControlSettings.RectangleEnabled)
                        return settings;
                    break;

                case ShapeType.Polygon:
                    if (_mapControlSettings.PolygonEnabled)
                        return settings;
                    break;
            }

            return false;
        }

        // emitted by javascript
        public void MapIsLoading()
        {
            OnStartsLoading();
        }

        /// <summary>
        /// Update shapes on host
        /// </summary>
        /// <param name="shapesJson">Shapes json</param>
        public void ShapesUpdatedOnMap(string shapesJson)
        {
            // Null or empty JSON from the page is ignored and raises no event.
            if (string.IsNullOrEmpty(shapesJson))
                return;

            System.Collections.Generic.ICollection<Shape> shapes = null;
            // Only ArgumentException and its subclass ArgumentNullException are caught, which is
            // what the deserializer throws for a bad or missing ShapeType; other exception types
            // still propagate to the caller.
            try
            {
                shapes = _shapeDeserializer.DeserializeShapeCollection(shapesJson);
            }
            catch (ArgumentNullException exception)
            {
                // ArgumentNullException has to be caught before its base class ArgumentException,
                // or the second clause would be unreachable and the code would not compile.
                _browser.InvokeScript("alert", exception.Message);
            }
            catch (ArgumentException exception)
            {
                _browser.InvokeScript("alert", exception.Message);
            }

            // No event is raised after a caught error, or when the collection deserializer finds
            // no shapes and returns null.
            if (shapes == null)
                return;

            OnShapesUpdated(shapes);
        }

        /// <summary>
        /// Update shape on host
        /// </summary>
        /// <param name="shapeJson">Shape json</param>
        public void ShapeUpdatedOnMap(string shapeJson)
        {
            // Works like ShapesUpdatedOnMap for a single shape: empty input and caught argument
            // errors end without raising ShapeUpdated.
            if (string.IsNullOrEmpty(shapeJson))
                return;

            Shape shape = null;
            try
            {
                shape = _shapeDeserializer.DeserializeShape(shapeJson);
            }
            catch (ArgumentNullException exception)
            {
                _browser.InvokeScript("alert", exception.Message);
            }
            catch (ArgumentException exception)
            {
                _browser.InvokeScript("alert", exception.Message);
            }

            if (shape == null)
                return;

            OnShapeUpdated(shape);
        }

        /// <summary>
        /// Remove shapes on host
        /// </summary>
        /// <param name="shapeIdArrayJson">Shape id json</param>
        public void ShapesRemovedOnMap(string shapeIdArrayJson)
        {
            if (string.IsNullOrEmpty(shapeIdArrayJson))
                return;

            // There is no try/catch here, so a deserialization failure propagates to the script
            // that called this method.
            ushort[] shapeIds = _shapeDeserializer.DeserializeShapeIdArray(shapeIdArrayJson);
            OnShapesRemoved(shapeIds);
        }

        /// <summary>
        /// Log Error on host
        /// </summary>
        /// <param name="message">Error message which will be shown in host</param>
        /// <param name="header">Error header, default value is "MAP ERROR"</param>
        /// <param name="show">Should message box be shown</param>
        public void LogError(string message, string header = null, bool show = false)
        {
            header = header ?? "MAP ERROR";
            // The error is logged at debug level whether or not show is set; the message box is
            // extra.
            LogMap.DebugFormat("\r\n{0}:\\r\n\tMessage: [{1}].", header, message);

            if (show)
            {
                // MessageBox.Show does not return until the user closes the box.
                MessageBox.Show(message, header);
            }
        }

        #endregion

        #region OnMap events

        /// <summary>
        /// Each event starts with an empty handler, so the private On methods invoke them without
        /// checking for null.
        /// </summary>
        public event EventHandler OnMapLoaded = (sender, e) => { };

        public event EventHandler<MapControlEventArgs.ShapesUpdatedEventArgs> ShapesUpdated = (sender, e) => { };

        public event EventHandler<MapControlEventArgs.ShapeUpdatedEventArgs> ShapeUpdated = (sender, e) => { };

        public event EventHandler<MapControlEventArgs.ShapesRemovedEventArgs> ShapesRemoved = (sender, e) => { };

        #endregion

        #region Public methods - Calling JavaScript

        /// <summary>
        /// Load MapControl in js
        /// </summary>
        public void LoadMapControl()
        {
            _browser.InvokeScript("LoadMapControl");
        }

        /// <summary>
        /// Draw shapes on map
        /// </summary>
        /// <param name="shapes">List of shapes</param>
        /// <param name="zoom">Does map need to be zoomed to shapes</param>
        public void DrawShapes(System.Collections.Generic.IList<Shape> shapes, bool zoom)
        {
            // An empty list skips the script call entirely; a null list makes Any throw
            // ArgumentNullException.
            var shapesJson = shapes.Any() ? _shapeSerializer.Serialize(shapes) : string.Empty;

            if (!string.IsNullOrEmpty(shapesJson))
            {
                _browser.InvokeScript("DrawShapes", shapesJson, zoom);
            }
        }

        /// <summary>
        /// Draw shape on map
        /// </summary>
        /// <param name="shape">Shape object which will be drawn on map</param>
        public void DrawShape(Shape shape)
        {
            // Unlike DrawShapes, this always calls the page with whatever JSON the serializer
            // returns.
            var shapeJson = _shapeSerializer.Serialize(shape);
            _browser.InvokeScript("DrawShape", shapeJson);
        }

        /// <summary>
        /// Remove shapes from map
        /// </summary>
        public void RemoveShapes()
        {
            _browser.InvokeScript("RemoveShapes");
        }

        #endregion

        #region Private On events

        private void OnStartsLoading()
        {
            MapLoading(this, EventArgs.Empty);
        }

        private void OnShapesUpdated(System.Collections.Generic.ICollection<Shape> shapes)
        {
            ShapesUpdated(this, new MapControlEventArgs.ShapesUpdatedEventArgs(shapes));
        }

        private void OnShapeUpdated(Shape shape)
        {
            ShapeUpdated(this, new MapControlEventArgs.ShapeUpdatedEventArgs(shape));
        }

        private void OnShapesRemoved(ushort[] shapeIds)
        {
            ShapesRemoved(this, new MapControlEventArgs.ShapesRemovedEventArgs(shapeIds));
        }

        #endregion
    }
}
