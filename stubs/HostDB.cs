// Stand-in for the CAD host's API (namespace Autodesk.Revit.DB): not the host program, only the
// members that this library calls, doing the plain work for real. Elements live in a Document that
// a caller fills with Add, as the host would create them in its own ways.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public static XYZ Zero { get; } = new XYZ(0, 0, 0);
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public XYZ Add(XYZ other) => new XYZ(X + other.X, Y + other.Y, Z + other.Z);
        public XYZ Subtract(XYZ other) => new XYZ(X - other.X, Y - other.Y, Z - other.Z);
        public XYZ Multiply(double factor) => new XYZ(X * factor, Y * factor, Z * factor);
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DistanceTo(XYZ other) => Subtract(other).GetLength();
        public XYZ Normalize() => Multiply(1 / GetLength());
        public bool IsZeroLength() => GetLength() <= Tolerance;
        public bool IsAlmostEqualTo(XYZ other) => DistanceTo(other) <= Tolerance;

        public static XYZ operator +(XYZ a, XYZ b) => a.Add(b);
        public static XYZ operator -(XYZ a, XYZ b) => a.Subtract(b);
        public static XYZ operator *(XYZ a, double factor) => a.Multiply(factor);

        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";

        /// <summary>The host's tolerance for comparing points and vectors.</summary>
        private const double Tolerance = 1e-9;
    }

    public class Transform
    {
        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = new XYZ(1, 0, 0);
        public XYZ BasisY { get; set; } = new XYZ(0, 1, 0);
        public XYZ BasisZ { get; set; } = new XYZ(0, 0, 1);

        public static Transform Identity => new Transform();
        public static Transform CreateTranslation(XYZ vector) => new Transform { Origin = vector };

        public XYZ OfPoint(XYZ p) => Origin + BasisX * p.X + BasisY * p.Y + BasisZ * p.Z;
    }

    public class Plane
    {
        public XYZ Normal { get; private set; }
        public XYZ Origin { get; private set; }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) =>
            new Plane { Normal = normal.Normalize(), Origin = origin };
    }

    public abstract class Curve
    {
        public abstract XYZ GetEndPoint(int index);
        public Reference GetEndPointReference(int index) => new Reference(GetEndPoint(index));
        public abstract Curve CreateTransformed(Transform transform);
    }

    public class Line : Curve
    {
        private readonly XYZ _start;
        private readonly XYZ _end;
        private Line(XYZ start, XYZ end) { _start = start; _end = end; }

        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end))
                throw new ArgumentException("The end points are too close.");
            return new Line(start, end);
        }

        public override XYZ GetEndPoint(int index) => index switch
        {
            0 => _start,
            1 => _end,
            _ => throw new ArgumentOutOfRangeException(nameof(index))
        };

        public XYZ Direction => (_end - _start).Normalize();
        public override Curve CreateTransformed(Transform transform) =>
            new Line(transform.OfPoint(_start), transform.OfPoint(_end));
    }

    public class Reference
    {
        internal Reference(XYZ globalPoint) { GlobalPoint = globalPoint; }
        public XYZ GlobalPoint { get; }
    }

    public class ReferenceArray : Collection<Reference>
    {
        public void Append(Reference reference) => Add(reference);
        public int Size => Count;
    }

    public class ElementId
    {
        public static ElementId InvalidElementId { get; } = new ElementId(-1);
        public ElementId(long value) { Value = value; }
        public long Value { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public abstract class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; set; }
    }

    public class Element
    {
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public Document Document { get; internal set; }
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class ElementType : Element { }
    public class FamilySymbol : ElementType { }
    public class DimensionType : ElementType { }
    public class FamilyInstance : Element { }
    public class View : Element { }

    public class Dimension : Element
    {
        public View View { get; internal set; }
        public Line Curve { get; internal set; }
        public ReferenceArray References { get; internal set; }
        public DimensionType DimensionType { get; internal set; }

        /// <summary>
        /// The distance between the first two references, measured along the dimension line;
        /// null when fewer than two references are measured.
        /// </summary>
        public double? Value => References.Size < 2
            ? null
            : Math.Abs((References[1].GlobalPoint - References[0].GlobalPoint).DotProduct(Curve.Direction));
    }

    public class Document
    {
        private readonly List<Element> _elements = new();
        private long _nextId = 1;

        public Document() { Create = new Creation.Document(this); }
        public Creation.Document Create { get; }

        /// <summary>Puts the element into this document and gives it its id.</summary>
        public T Add<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));
        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;
        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;
        internal Document(DB.Document document) { _document = document; }

        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            _document.Add(new Dimension { View = view, Curve = line, References = references, DimensionType = dimensionType });
    }
}
