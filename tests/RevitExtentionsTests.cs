using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using SoltaRix.BimCore.Enums;
using SoltaRix.Revit.Extentions.Calculate.Heating;
using SoltaRix.Revit.Extentions.Common.Controls;
using SoltaRix.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using SoltaRix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using Xunit;

namespace SoltaRix.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void RowTextsNameTheirValues()
    {
        var symbol = new Document().Add(new FamilySymbol());
        Assert.Equal("symbolId=1;Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());

        var row = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", CalculatedSortMarkId = "7" };
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : , Last Sort Mark Id : , Calculated Index : 7, Last Calculated Index : ",
            row.ToString());
    }

    [Fact]
    public void FieldOrderIsRestoredByDefaultIndex()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(new ListViewItem("Width"), 0, 2, true),
            new(new ListViewItem("Mark"), 1, 0, false),
            new(new ListViewItem("Level"), 2, 1, true),
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal(new[] { "Mark", "Level", "Width" }, rows.ConvertAll(r => r.clone.Text));
    }

    [Fact]
    public void SpecialParameterEntriesAreBuiltAndRecognised()
    {
        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
        Assert.NotEqual(ParameterSource.Calculated, byConfig.Source);

        Assert.True(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Uid.IsCreateSharedParamGuid());
        var shared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        Assert.True(shared.Virtual);
        Assert.True(shared.Uid.IsCreateSharedParamGuid());
        Assert.False(shared.Uid.IsByConfigParam());

        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.Equal(ParameterSource.Calculated, sortMark.Source);
        Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
        Assert.True(sortMark.IsReadOnly);
        Assert.False(sortMark.Uid.ToLowerInvariant().IsCalculatedSortMarkParamGuid());
    }
}
