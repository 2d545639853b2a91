using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Telerik.Windows.Controls;
using ZenbeMex.DCMS.FrontEnd.SL.Converters;
using ZenbeMex.DCMS.FrontEnd.SL.CustomControls;

public class ConverterTests
{
    [Fact]
    public void AmountConverterReadsDotOrCommaAndFollowsTheTargetType()
    {
        AmountConverter converter = new AmountConverter();

        Assert.Equal(12.50m, converter.Convert("12.50", typeof(decimal), null, null));
        Assert.Equal(12.50m, converter.Convert("12,50", typeof(decimal), null, null));
        Assert.Equal(12, converter.Convert("12.75", typeof(int), null, null));
        Assert.Equal(12.50m, converter.ConvertBack("12,50", typeof(decimal), null, null));
        Assert.Equal(12.50m, converter.ConvertBack("12.50", typeof(decimal), null, null));
        Assert.Null(converter.Convert("", typeof(string), null, null));
        Assert.Throws<FormatException>(() => converter.Convert("twelve", typeof(string), null, null));
    }

    [Fact]
    public void ColorConverterReadsSixOrEightDigitsAndWritesAarrggbb()
    {
        ColorConverter converter = new ColorConverter();

        Color opaque = ((SolidColorBrush)converter.Convert("#336699", null, null, null)).Color;
        Color translucent = ((SolidColorBrush)converter.Convert("80336699", null, null, null)).Color;

        Assert.Equal(new byte[] { 255, 0x33, 0x66, 0x99 }, new[] { opaque.A, opaque.R, opaque.G, opaque.B });
        Assert.Equal(0x80, translucent.A);
        Assert.Equal("#FF336699", converter.ConvertBack(new SolidColorBrush(opaque), null, null, null));
    }

    [Fact]
    public void DateTimeConverterReadsTheDayBeforeTheMonthAndGivesEmptyOnFailure()
    {
        DateTimeConverter converter = new DateTimeConverter();

        string expected = new DateTime(2026, 4, 3, 0, 0, 0, DateTimeKind.Utc).ToLocalTime().ToShortDateString();
        Assert.Equal(expected, converter.Convert("03-04-2026", typeof(string), null, null));
        Assert.Equal("", converter.Convert("not a date", typeof(string), null, null));
    }

    [Fact]
    public void VisibilityConverterFlipsUnderInverseBothWays()
    {
        VisibilityConverter converter = new VisibilityConverter();

        Assert.Equal(Visibility.Visible, converter.Convert(true, null, null, null));
        Assert.Equal(Visibility.Collapsed, converter.Convert(true, null, "Inverse", null));
        Assert.Equal(true, converter.ConvertBack(Visibility.Visible, null, null, null));
        Assert.Equal(false, converter.ConvertBack(Visibility.Visible, null, "Inverse", null));
    }

    [Fact]
    public void IntegerColumnCellShowsItsNumber()
    {
        RadGridView grid = new RadGridView { ItemsSource = new[] { new { Count = 5 } } };
        grid.Columns.Add(new ColumnLayoutInteger { Binding = new Binding("Count") });

        Assert.Equal("5", ((TextBlock)grid.CreateCells(grid.Items.First()).Single()).Text);
    }
}
