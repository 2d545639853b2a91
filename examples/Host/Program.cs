// Does the Silverlight plug-in's part: creates App, starts it, shows the page as text, clicks
// Export, runs what the dispatcher holds, raises Exit and ends.
using System.Windows;
using System.Windows.Controls;
using SilverlightApplication3;
using Telerik.Windows.Controls;

App app = new App();
app.Start();
UserControl page = (UserControl)app.RootVisual;
foreach (FrameworkElement element in ((StackPanel)page.Content).Children)
{
    if (element is RadGridView grid)
    {
        PrintGrid(grid);
    }
    else if (element is Button button)
    {
        Console.WriteLine("[" + button.Content + "]");
    }
}
((Button)page.FindName("btnExport")).PerformClick();
Deployment.Current.Dispatcher.RunQueued();
app.End();

// The headers, then a line a row with the text of each cell that the columns built, padded to
// the column's width on the side that the cell's TextAlignment says.
static void PrintGrid(RadGridView grid)
{
    List<List<TextBlock>> rows = grid.Items.Select(item => grid.CreateCells(item).Cast<TextBlock>().ToList()).ToList();
    rows.Insert(0, grid.Columns.Select(column => new TextBlock { Text = Convert.ToString(column.Header) }).ToList());
    int[] widths = grid.Columns.Select((column, i) => rows.Max(row => (row[i].Text ?? "").Length)).ToArray();
    foreach (List<TextBlock> row in rows)
    {
        Console.WriteLine(string.Join(" | ", row.Select((cell, i) =>
            cell.TextAlignment == TextAlignment.Right ? (cell.Text ?? "").PadLeft(widths[i]) : (cell.Text ?? "").PadRight(widths[i]))));
    }
}
