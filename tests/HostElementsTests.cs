using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using SoltaRix.BimCore.Services.ElementProviders;
using SoltaRix.ElementExtentions;
using SoltaRix.Revit.ElementExtentions.Intersections;
using SoltaRix.Revit.ElementExtentions.Searching.ElementSearchers;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SoltaRix.Revit.FramingDimensioning.Common.Factories;
using SoltaRix.Revit.FramingDimensioning.DataAccess.Repositories;
using SoltaRix.Revit.InsertExtensions.Model;
using SoltaRix.Revit.InsertExtensions.Model.Base;
using Xunit;

namespace SoltaRix.Tests;

public class HostElementsTests
{
    private static Line L(double x1, double y1, double z1, double x2, double y2, double z2) =>
        Line.CreateBound(new XYZ(x1, y1, z1), new XYZ(x2, y2, z2));

    private static FamilyInstance Beam(Document doc, Line line) =>
        doc.Add(new FamilyInstance { Location = new LocationCurve(line) });

    private class Searcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Around = new();
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost elementHost)
        {
            Calls++;
            return Around.ToList();
        }
    }

    private class LightFinder : CachedIntersectionFinder
    {
        public LightFinder(IElementSearcher searcher) : base(null, null, searcher) { }
        public List<Tuple<Element, Transform>> Light() => GetIntersectingElementsLight().ToList();
    }

    [Fact]
    public void CachedFinderKeepsItsFirstResult()
    {
        var doc = new Document();
        var searcher = new Searcher();
        var crossing = Beam(doc, L(0, -1, 0, 0, 1, 0));
        var shift = Transform.CreateTranslation(new XYZ(2, 0, 0));
        searcher.Around.Add(Tuple.Create<Element, Transform>(crossing, shift));
        searcher.Around.Add(Tuple.Create<Element, Transform>(Beam(doc, L(0, 2, 0, 9, 2, 0)), Transform.Identity));
        searcher.Around.Add(Tuple.Create(new Element(), Transform.Identity));
        var finder = new CachedIntersectionFinder(new ElementHost(new Element(), Transform.Identity), null, searcher);
        var along = L(0, 0, 0, 5, 0, 0);

        var found = Assert.Single(finder.FindIntersectingElements(along));
        Assert.Same(crossing, found.Item1);
        Assert.Same(shift, found.Item2);
        Assert.True(found.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(2, -1, 0)));
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(2, 0, 0)));
        Assert.Same(along, found.Item5);

        Assert.Same(found, Assert.Single(finder.FindIntersectingElements(L(0, 5, 0, 1, 5, 0))));
        Assert.Equal(1, searcher.Calls);
    }

    [Fact]
    public void LightSearchIsCachedApart()
    {
        var searcher = new Searcher();
        searcher.Around.Add(Tuple.Create(new Element(), Transform.Identity));
        var finder = new LightFinder(searcher);

        Assert.Single(finder.Light());
        searcher.Around.Clear();
        Assert.Single(finder.Light());
        Assert.Empty(finder.FindIntersectingElements(L(0, 0, 0, 1, 0, 0)));
        Assert.Equal(1, searcher.Calls);
    }

    [Fact]
    public void PlanesAndDirectionsNarrowTheSearch()
    {
        var doc = new Document();
        var searcher = new Searcher();
        var vertical = Beam(doc, L(1, 0, -1, 1, 0, 1));
        var across = Beam(doc, L(3, -1, 0, 3, 1, 0));
        var touching = Beam(doc, L(5, 0, 0, 5, 2, 0));
        var missing = Beam(doc, L(7, 1, -1, 7, 1, 1));
        foreach (var beam in new[] { vertical, across, touching, missing })
            searcher.Around.Add(Tuple.Create<Element, Transform>(beam, Transform.Identity));
        var finder = new IntersectionsFinder(null, null, searcher);
        var along = L(0, 0, 0, 10, 0, 0);

        Assert.Equal(new Element[] { vertical, across, touching },
            finder.FindIntersectingElements(along, new(), new()).Select(r => r.Item1));
        Assert.Equal(new Element[] { vertical },
            finder.FindIntersectingElements(along, null, new() { new XYZ(0, 0, -2) }).Select(r => r.Item1));
        var plane = Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(3, 7, 7));
        Assert.Equal(new Element[] { across },
            finder.FindIntersectingElements(along, new() { plane }).Select(r => r.Item1));
    }

    [Fact]
    public void ProviderListsElementsOfTheClass()
    {
        var doc = new Document();
        var first = Beam(doc, L(0, 0, 0, 1, 0, 0));
        var type = doc.Add(new DimensionType());
        var second = Beam(doc, L(0, 0, 0, 0, 1, 0));

        Assert.Equal(new Element[] { first, second }, new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        Assert.Equal(new Element[] { type }, new ElementsProviderOfType(typeof(ElementType)).Provide(doc));
    }

    [Fact]
    public void ParallelLinesGroupTogether()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        var line = L(0, 0, 0, 1, 2, 0);
        var parallel = L(5, 5, 5, 7, 9, 5);
        var opposite = L(1, 2, 0, 0, 0, 0);
        var crossing = L(0, 0, 0, 2, 1, 0);

        Assert.True(comparer.Equals(line, parallel));
        Assert.True(comparer.Equals(line, opposite));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
        Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
        Assert.False(comparer.Equals(line, crossing));
        Assert.Equal(2, new[] { line, parallel, opposite, crossing }.GroupBy(l => l, comparer).Count());
    }

    [Fact]
    public void SingleElementIsMeasuredInTheView()
    {
        var doc = new Document();
        var uiDoc = new UIDocument(doc) { ActiveView = doc.Add(new View()) };
        var view = doc.Add(new View());
        var rule = new ElementMeasureRule { DimensionType = doc.Add(new DimensionType()) };
        var repository = new DimensionTypesRepository(doc);
        var beam = Beam(doc, L(0, 0, 0, 4, 0, 3));

        var dimension = Assert.Single(new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, view).Measure(beam));
        Assert.Same(view, dimension.View);
        Assert.Same(rule.DimensionType, dimension.DimensionType);
        Assert.Equal(5, dimension.Value.Value, 9);
        Assert.Same(dimension, doc.GetElement(dimension.Id));

        var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null);
        Assert.Same(uiDoc.ActiveView, Assert.Single(measurer.Measure(beam)).View);
        Assert.Empty(measurer.Measure(doc.Add(new FamilyInstance())));
        Assert.Null(measurer.Measure(null));
    }

    [Fact]
    public void MeasurementMovesAcrossItsLine()
    {
        var measurement = new MeasurementBase { MeasureLine = L(0, 0, 0, 10, 0, 0) };
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MoveTo(new XYZ(3, 5, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 1)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 1)));
        measurement.MeasurementCategoryType = Revit.FramingDimensioning.BusinessLogic.Measure.Enums.MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void SchemaHasAPublicMapFromGuid()
    {
        var id = Guid.NewGuid();
        var factory = new SchemaFactory("Settings");

        var schema = factory.Create(id);
        Assert.Equal(id, schema.GUID);
        Assert.Equal("Settings", schema.SchemaName);
        Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
        Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
        Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
        Assert.Equal(typeof(string), schema.GetField("name").ValueType);
        Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
    }
}
