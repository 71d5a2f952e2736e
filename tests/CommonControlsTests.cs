using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Newtonsoft.Json;
using SoltaRix.CommonControls.HelperClasses;
using SoltaRix.CommonControls.LoadFamilies;
using Xunit;

namespace SoltaRix.Tests;

public class CommonControlsTests
{
    public class Point
    {
        public int X { get; set; }
        public Point Self { get; set; }
    }

    [Fact]
    public void JsonDeserializerReadsPathListStringAndUrl()
    {
        var file = Path.GetTempFileName();
        try
        {
            File.WriteAllText(file, "{\"X\":3}");
            Assert.Equal(3, JsonDeserializer<Point>.DeserializeJsonFromPath(file).X);
            Assert.Equal(3, JsonDeserializer<Point>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).X);
            Assert.Equal(5, JsonDeserializer<Point>.DeserializeJson("{\"X\":5}").X);

            File.WriteAllText(file, "[{\"X\":1},{\"X\":2}]");
            Assert.Equal(new[] { 1, 2 }, JsonDeserializer<Point>.DeserializeJsonFromPathList(file).ConvertAll(p => p.X));

            // Parse errors: the URL and string forms give default, the path forms throw.
            File.WriteAllText(file, "{not json");
            Assert.Null(JsonDeserializer<Point>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri));
            Assert.Null(JsonDeserializer<Point>.DeserializeJson("{not json"));
            Assert.ThrowsAny<JsonException>(() => JsonDeserializer<Point>.DeserializeJsonFromPath(file));
            Assert.ThrowsAny<JsonException>(() => JsonDeserializer<Point>.DeserializeJsonFromPathList(file));
        }
        finally
        {
            File.Delete(file);
        }

        // A download error propagates.
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Point>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri));
    }

    [Fact]
    public void SerializeGivesJsonOrNullWhenItFails()
    {
        Assert.Equal("{\"X\":1,\"Self\":null}", JsonDeserializer<Point>.Serialize(new Point { X = 1 }));
        var loop = new Point();
        loop.Self = loop;
        Assert.Null(JsonDeserializer<Point>.Serialize(loop));
    }

    [Fact]
    public void SelectItemModelKeepsAtMostOneFlag()
    {
        var both = new SelectItemModel<string>("a", true, true);
        Assert.False(both.IsSelectedLoad);
        Assert.True(both.IsSelectedWebLoad);

        var raised = new List<string>();
        both.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        both.IsSelectedLoad = true;
        Assert.True(both.IsSelectedLoad);
        Assert.False(both.IsSelectedWebLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised);

        both.IsSelectedWebLoad = false;
        Assert.True(both.IsSelectedLoad);
    }

    [Fact]
    public void ColumnCaptionsModelNotifiesWhenItemsAreReplaced()
    {
        var model = new MultiSelectItemsWithColumnCaptions<string>();
        var raised = new List<string>();
        model.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        ((INotifyPropertyChanged)model).PropertyChanged += (_, e) => raised.Add("via interface " + e.PropertyName);

        model.Items = new List<SelectItemModel<string>> { new("a", true, false) };

        Assert.Equal(new[] { "Items", "via interface Items" }, raised);
    }
}
