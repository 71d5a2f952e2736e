using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SoltaRix.BimCore.Services.ElementProviders;
using SoltaRix.ElementExtentions;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using SoltaRix.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using SoltaRix.Revit.FramingDimensioning.DataAccess.Repositories;

// A stand-in document with a few framing elements, each placed along its location line.
var doc = new Document();
var view = doc.Add(new View { Name = "Level 1" });
var rule = new ElementMeasureRule { DimensionType = doc.Add(new DimensionType { Name = "Linear" }) };
foreach (var (name, start, end) in new[]
{
    ("Beam A", new XYZ(0, 0, 3), new XYZ(6, 0, 3)),
    ("Beam B", new XYZ(0, 4, 3), new XYZ(6, 4, 3)),
    ("Rafter", new XYZ(0, 0, 3), new XYZ(0, 4, 6)),
})
{
    doc.Add(new FamilyInstance { Name = name, Location = new LocationCurve(Line.CreateBound(start, end)) });
}

var framing = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
Console.WriteLine($"Framing elements: {string.Join(", ", framing.Select(e => e.Name))}");

Line LineOf(Element e) => (Line)((LocationCurve)e.Location).Curve;
foreach (var group in framing.GroupBy(LineOf, new ParallelLinesDirectionEqualityComparer()))
    Console.WriteLine($"Direction {group.Key.Direction}: {string.Join(", ", group.Select(e => e.Name))}");

var measurer = new SingleElementMeasurerGeneric(
    new DocumentContainer(new UIDocument(doc)), rule, new DimensionTypesRepository(doc), view);
foreach (var dimension in measurer.Measure(framing.Last()))
    Console.WriteLine($"{framing.Last().Name} measured in {dimension.View.Name} with {dimension.DimensionType.Name}: {dimension.Value:0.###}");
