/*
 * Tests the map control library from three sides: the JSON shape format exchanged with the map
 * page, the HTML page built from embedded resources, and the control's behaviour when no browser
 * can be shown. The JSON test serializes circles, rectangles and polygons and reads them back,
 * including the page's own circle form that has no Radius field. The page test reaches a
 * non-public static helper through reflection and checks that its markers were replaced by inlined
 * styles and scripts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalterex.MapControl.MapControl;
using Jalterex.MapControl.Serialization;
using Jalterex.MapControl.Shapes;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    /// <summary>
    /// Sharing the "Pages" collection keeps these tests from running in parallel with the other
    /// window tests that use the same UI thread.
    /// </summary>
    [Collection("Pages")]
    public class MapTests
    {
        [Fact]
        public void ShapesRoundTripThroughTheJsonThePageExchanges()
        {
            var circle = new Circle { X = 25.2797, Y = 54.6872, Radius = 500 };
            var rectangle = new Rectangle { X1 = 25.1, Y1 = 54.6, X2 = 25.3, Y2 = 54.8 };
            // The last coordinate has a negative longitude, so the round trip also covers the
            // sign.
            var polygon = new Polygon { Coordinates = new List<Coordinate>
            {
                new Coordinate { Lat = 54.6, Lng = 25.1 }, new Coordinate { Lat = 54.7, Lng = 25.2 }, new Coordinate { Lat = 54.6, Lng = -25.3 }
            } };
            var serializer = new ShapeJsonSerializer();
            var deserializer = new ShapeJsonDeserializer();
            // A circle is written as two coordinates: its centre, with Y as Lat and X as Lng, then
            // a second coordinate whose Lat repeats the radius, alongside a separate Radius field.
            Assert.Equal("{\"ShapeType\":0,\"Radius\":500,\"Coordinates\":[{\"Lat\":54.6872,\"Lng\":25.2797},{\"Lat\":500,\"Lng\":0}]}",
                serializer.Serialize(circle));

            // The collection keeps its order, so indices 0, 1 and 2 match circle, rectangle and
            // polygon.
            var shapes = deserializer.DeserializeShapeCollection(serializer.Serialize(new Shape[] { circle, rectangle, polygon })).ToList();

            var c = Assert.IsType<Circle>(shapes[0]);
            Assert.Equal(new[] { 25.2797, 54.6872, 500 }, new[] { c.X, c.Y, c.Radius });
            var r = Assert.IsType<Rectangle>(shapes[1]);
            Assert.Equal(new[] { 25.1, 54.6, 25.3, 54.8 }, new[] { r.X1, r.Y1, r.X2, r.Y2 });
            // The polygon is compared through its JSON, so the order and values of every
            // coordinate must survive.
            Assert.Equal(serializer.Serialize(polygon), serializer.Serialize(Assert.IsType<Polygon>(shapes[2])));
            Assert.Equal(500, ((Circle)deserializer.DeserializeShape(serializer.Serialize(circle))).Radius);
            // The page writes circles without "Radius": the second coordinate carries it.
            Assert.Equal(1124, ((Circle)deserializer.DeserializeShapeCollection(
                "[{\"ShapeType\":0,\"Coordinates\":[{\"Lat\":54.71,\"Lng\":25.08},{\"Lat\":1124,\"Lng\":0}]}]").Single()).Radius);
            // Ids are read as ushort; 65535 checks the top of that range.
            Assert.Equal(new ushort[] { 1, 65535 }, deserializer.DeserializeShapeIdArray("[1,65535]"));
        }

        [Fact]
        public void MapPageIsFoundWithStylesAndScriptInlined()
        {
            // The helper is non-public and static, hence the binding flags; if it is renamed,
            // GetMethod returns null and the Invoke below throws.
            MethodInfo getMapResources = typeof(Map).Assembly.GetType("Jalterex.MapControl.MapControl.BrowserExtensions")
                .GetMethod("GetMapResources", BindingFlags.NonPublic | BindingFlags.Static);

            var html = (string)getMapResources.Invoke(null, new object[] { "mapOSM" });

            // The markers and the links between them are gone, the resources stand in their place.
            Assert.DoesNotContain("Replacement", html);
            Assert.DoesNotContain("EmbeddedContent/", html);
            // The [^<]* parts keep the #map rule inside a single style block.
            Assert.Matches("<style type=\"text/css\">[^<]*#map \\{[^<]*</style>", html);
            foreach (var name in new[] { "LoadMapControl()", "SetDebugging(on)", "DrawShapes(json, zoom)", "DrawShape(json)", "RemoveShapes()" })
                Assert.Matches("(?s)<script type=\"text/javascript\">.*function " + Regex.Escape(name) + ".*</script>\\s*</head>", html);
        }

        [Fact]
        public void MapControlWithoutBrowserShowsNotSupportedAndStaysUp()
        {
            // On the UI thread of the other window tests: Mono's drawing is not safe across threads.
            ConfigurationTests.OnUi(() =>
            {
                using (var form = new Form())
                {
                    var control = new MapControl(rectangleEnabled: true, circleEnabled: true);
                    form.Controls.Add(control);
                    form.Show();
                    // DoEvents lets the shown control finish its start-up before its labels are
                    // checked.
                    Application.DoEvents();

                    Assert.True(control.Controls["labelBrowserNotSupported"].Visible);
                    Assert.False(control.Controls["labelLoading"].Visible);
                    // With no browser, these drawing calls must return without throwing.
                    control.DrawShapes(new List<Shape> { new Circle() }, true);
                    control.DrawShape(new Polygon());
                    control.RemoveShapes();
                }
            });
        }
    }
}
