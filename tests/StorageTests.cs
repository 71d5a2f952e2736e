using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SoltaRix.ElementExtentions.StorageClasses;
using SoltaRix.ElementExtentions.StorageClasses.CNC.DataClasses;
using SoltaRix.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using SoltaRix.GeometryAnalyzer.Models;
using SoltaRix.Revit.ExcelReader.Utils;
using Xunit;

namespace SoltaRix.Tests;

public class StorageTests
{
    [Fact]
    public void CncCommandInfoRoundTripsThroughXml()
    {
        var serializer = new XmlSerializer(typeof(CncCommandInfo));
        var writer = new StringWriter();
        serializer.Serialize(writer, new CncCommandInfo(new CncCommand(), "D1", 12.5, 40, 0.1));

        var read = (CncCommandInfo)serializer.Deserialize(new StringReader(writer.ToString()));

        Assert.NotNull(read.Command);
        Assert.Equal("D1", read.CommandCode);
        Assert.Equal(12.5, read.DimensionFromStartEnd);
        Assert.Equal(40, read.CommandLength);
        Assert.Equal(0.1, read.CommandTolerance);
        serializer.Serialize(new StringWriter(), new CncCommandInfo());

        string changed = null;
        read.PropertyChanged += (sender, e) => changed = e.PropertyName;
        read.CommandLength = 50;
        Assert.Equal(nameof(CncCommandInfo.CommandLength), changed);
    }

    [Fact]
    public void InsertedElementsAreDeletedByUniqueId()
    {
        var data = new InsertedElementData();
        var wall = new Element();
        var first = new Element();
        var second = new Element();
        data.AddItem(wall, first);
        data.AddItem(wall, second);

        data.Delete(first);
        Assert.Same(second, Assert.Single(data.Items).InsertedElement);

        data.Items = null;
        data.AddItem(wall, first);
        Assert.Same(wall, Assert.Single(data.Items).RelatedElement);
    }

    [Fact]
    public void EmptyPrecollectorAndArgumentHandBackWhatTheyHold()
    {
        var precollector = new CutsPrecollectorEmpty();
        precollector.CollectPossibleCuts(null, null).Add(new CutInfo());
        Assert.Single(precollector.CollectPossibleCuts(null, new()));

        IArgument<int> argument = new Argument<int>(4);
        Assert.Equal(4, argument.Value);
    }
}
