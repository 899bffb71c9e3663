// The map page's script: a plain drawing surface (no map library, no tiles) on which the host
// draws shapes and the user draws the tools the host enables. Longitude runs to the right and
// latitude up, both at view.scale pixels per degree. Shapes are the JSON of ShapeJsonSerializer:
// a circle is {"ShapeType":0,"Coordinates":[centre,{"Lat":radius in metres,"Lng":0}]}, a
// rectangle its four corners, a polygon its points. Shapes the page writes leave out "Radius"
// (Coordinates carries it) and round numbers to 6 decimals, so the host's collection reader
// (compact JSON, no exponents) takes them. Shapes are numbered in the order they are put on the
// page, from 0 after DrawShapes or RemoveShapes; ShapesRemovedOnMap reports those numbers.

var activePathOptions = { color: '#3388ff', weight: 2 }; // named by Map.GetDrawToolSettings
var METRES_PER_DEGREE = 111320;
var debugging = false, loaded = false;
var surface, context, view = { lat: 55, lng: 24, scale: 100 };
var shapes = [], nextId = 0, toolOptions = [], tool = null, drawing = null, dragging = null, pointer = null;

window.onload = LoadMapControl;

window.onerror = function (message, url, line) {
    window.external.LogError(message + ' (line ' + line + ')', 'MAP ERROR', debugging);
};

function LoadMapControl() {
    if (loaded) return;
    loaded = true;
    window.external.MapIsLoading();
    surface = document.getElementById('map');
    context = surface.getContext('2d');
    var toolbar = document.getElementById('toolbar'), names = ['Circle', 'Rectangle', 'Polygon'];
    for (var i = 0; i < names.length; i++) {
        var settings = window.external.GetDrawToolSettings(i);
        if (settings !== false) {
            toolOptions[i] = eval('(' + settings + ')').shapeOptions;
            addButton(toolbar, names[i], i);
        }
    }
    addButton(toolbar, 'Delete', -1);
    surface.onmousedown = mouseDown;
    surface.onmousemove = mouseMove;
    surface.onmouseup = mouseUp;
    surface.onmousewheel = function (e) {
        view.scale *= (e || window.event).wheelDelta > 0 ? 1.25 : 0.8;
        redraw();
        return false;
    };
    window.onresize = resize;
    resize();
    window.external.MapLoaded();
}

function SetDebugging(on) {
    debugging = on;
}

function DrawShapes(json, zoom) {
    RemoveShapes();
    var list = JSON.parse(json);
    for (var i = 0; i < list.length; i++) add(list[i]);
    if (zoom && shapes.length > 0) fit();
    redraw();
}

function DrawShape(json) {
    add(JSON.parse(json));
    redraw();
}

function RemoveShapes() {
    shapes = [];
    nextId = 0;
    redraw();
}

function addButton(toolbar, text, id) {
    var button = document.createElement('button');
    button.innerHTML = text;
    button.onclick = function () {
        tool = tool === id ? null : id;
        drawing = null;
        var buttons = toolbar.getElementsByTagName('button');
        for (var i = 0; i < buttons.length; i++) buttons[i].className = '';
        button.className = tool === null ? '' : 'active';
        redraw();
    };
    toolbar.appendChild(button);
}

function add(shape) {
    shape.id = nextId++;
    shapes.push(shape);
    return shape;
}

function toJson(shape) {
    return JSON.stringify({ ShapeType: shape.ShapeType, Coordinates: shape.Coordinates });
}

function round6(value) {
    return Math.round(value * 1e6) / 1e6;
}

function toPoint(c) {
    return { x: surface.width / 2 + (c.Lng - view.lng) * view.scale, y: surface.height / 2 - (c.Lat - view.lat) * view.scale };
}

function position(e) {
    e = e || window.event;
    var r = surface.getBoundingClientRect(), x = e.clientX - r.left, y = e.clientY - r.top;
    return { x: x, y: y, Lat: round6(view.lat - (y - surface.height / 2) / view.scale), Lng: round6(view.lng + (x - surface.width / 2) / view.scale) };
}

// Corners in the order of Rectangle: (Y1,X1), (Y2,X1), (Y1,X2), (Y2,X2).
function corners(a, b) {
    var y1 = Math.min(a.Lat, b.Lat), y2 = Math.max(a.Lat, b.Lat), x1 = Math.min(a.Lng, b.Lng), x2 = Math.max(a.Lng, b.Lng);
    return [{ Lat: y1, Lng: x1 }, { Lat: y2, Lng: x1 }, { Lat: y1, Lng: x2 }, { Lat: y2, Lng: x2 }];
}

function bounds(shape) {
    var c = shape.Coordinates, r = shape.ShapeType === 0 ? c[1].Lat / METRES_PER_DEGREE : 0;
    var b = { minLat: Infinity, maxLat: -Infinity, minLng: Infinity, maxLng: -Infinity };
    for (var i = 0; i < (shape.ShapeType === 0 ? 1 : c.length); i++) {
        b.minLat = Math.min(b.minLat, c[i].Lat - r);
        b.maxLat = Math.max(b.maxLat, c[i].Lat + r);
        b.minLng = Math.min(b.minLng, c[i].Lng - r);
        b.maxLng = Math.max(b.maxLng, c[i].Lng + r);
    }
    return b;
}

function fit() {
    var all = bounds(shapes[0]);
    for (var i = 1; i < shapes.length; i++) {
        var b = bounds(shapes[i]);
        all = { minLat: Math.min(all.minLat, b.minLat), maxLat: Math.max(all.maxLat, b.maxLat), minLng: Math.min(all.minLng, b.minLng), maxLng: Math.max(all.maxLng, b.maxLng) };
    }
    view.lat = (all.minLat + all.maxLat) / 2;
    view.lng = (all.minLng + all.maxLng) / 2;
    view.scale = 0.9 * Math.min(surface.width / (all.maxLng - all.minLng || 0.01), surface.height / (all.maxLat - all.minLat || 0.01));
}

// Draws the shape's outline as a path: a circle, the rectangle's bounds, or the polygon's ring.
function path(shape) {
    var c = shape.Coordinates, p = c.length && toPoint(c[0]);
    context.beginPath();
    if (!p) return;
    if (shape.ShapeType === 0) {
        context.arc(p.x, p.y, c[1].Lat / METRES_PER_DEGREE * view.scale, 0, 2 * Math.PI);
    } else if (shape.ShapeType === 1) {
        var b = bounds(shape), nw = toPoint({ Lat: b.maxLat, Lng: b.minLng }), se = toPoint({ Lat: b.minLat, Lng: b.maxLng });
        context.rect(nw.x, nw.y, se.x - nw.x, se.y - nw.y);
    } else {
        context.moveTo(p.x, p.y);
        for (var i = 1; i < c.length; i++) {
            p = toPoint(c[i]);
            context.lineTo(p.x, p.y);
        }
        if (shape !== drawing) context.closePath();
    }
}

function redraw() {
    if (!context) return;
    context.clearRect(0, 0, surface.width, surface.height);
    var list = drawing ? shapes.concat([drawing]) : shapes;
    for (var i = 0; i < list.length; i++) {
        var options = toolOptions[list[i].ShapeType] || activePathOptions;
        path(list[i]);
        context.strokeStyle = context.fillStyle = options.color;
        context.lineWidth = options.weight;
        context.globalAlpha = 0.2;
        context.fill();
        context.globalAlpha = 1;
        context.stroke();
    }
    if (drawing && drawing.ShapeType === 2 && pointer) {
        var last = toPoint(drawing.Coordinates[drawing.Coordinates.length - 1]);
        context.beginPath();
        context.moveTo(last.x, last.y);
        context.lineTo(pointer.x, pointer.y);
        context.stroke();
    }
}

function resize() {
    surface.width = document.documentElement.clientWidth;
    surface.height = Math.max(document.documentElement.clientHeight - document.getElementById('toolbar').offsetHeight, 1);
    redraw();
}

function hit(p) {
    for (var i = shapes.length - 1; i >= 0; i--) {
        path(shapes[i]);
        if (context.isPointInPath(p.x, p.y)) return shapes[i];
    }
    return null;
}

function finish() {
    var shape = add(drawing);
    drawing = null;
    redraw();
    window.external.ShapeUpdatedOnMap(toJson(shape));
}

function mouseDown(e) {
    var p = position(e);
    if (tool === 0) {
        drawing = { ShapeType: 0, Coordinates: [{ Lat: p.Lat, Lng: p.Lng }, { Lat: 0, Lng: 0 }] };
    } else if (tool === 1) {
        drawing = { ShapeType: 1, start: p, Coordinates: corners(p, p) };
    } else if (tool === 2) {
        var first = drawing && toPoint(drawing.Coordinates[0]);
        if (!drawing) {
            drawing = { ShapeType: 2, Coordinates: [{ Lat: p.Lat, Lng: p.Lng }] };
        } else if (drawing.Coordinates.length >= 3 && Math.abs(first.x - p.x) < 8 && Math.abs(first.y - p.y) < 8) {
            finish();
        } else {
            drawing.Coordinates.push({ Lat: p.Lat, Lng: p.Lng });
        }
    } else if (tool === -1) {
        var removed = hit(p);
        if (removed) {
            shapes.splice(shapes.indexOf(removed), 1);
            redraw();
            window.external.ShapesRemovedOnMap('[' + removed.id + ']');
        }
    } else {
        dragging = { shape: hit(p), from: p, moved: false };
    }
}

function mouseMove(e) {
    var p = position(e);
    pointer = p;
    if (drawing && tool === 0) {
        var c = drawing.Coordinates[0], dLng = (p.Lng - c.Lng) * METRES_PER_DEGREE, dLat = (p.Lat - c.Lat) * METRES_PER_DEGREE;
        drawing.Coordinates[1].Lat = Math.round(Math.sqrt(dLng * dLng + dLat * dLat));
    } else if (drawing && tool === 1) {
        drawing.Coordinates = corners(drawing.start, p);
    } else if (dragging && dragging.shape) {
        var list = dragging.shape.Coordinates;
        for (var i = 0; i < (dragging.shape.ShapeType === 0 ? 1 : list.length); i++) {
            list[i].Lat = round6(list[i].Lat + p.Lat - dragging.from.Lat);
            list[i].Lng = round6(list[i].Lng + p.Lng - dragging.from.Lng);
        }
        dragging.from = p;
        dragging.moved = true;
    } else if (dragging) {
        view.lat -= p.Lat - dragging.from.Lat;
        view.lng -= p.Lng - dragging.from.Lng;
    }
    redraw();
}

function mouseUp() {
    var c = drawing && drawing.Coordinates;
    if (drawing && drawing.ShapeType !== 2) {
        delete drawing.start;
        if (drawing.ShapeType === 0 ? c[1].Lat > 0 : c[0].Lat !== c[3].Lat && c[0].Lng !== c[3].Lng) finish(); else drawing = null;
    } else if (dragging && dragging.moved) {
        window.external.ShapesUpdatedOnMap('[' + toJson(dragging.shape) + ']');
    }
    dragging = null;
}
