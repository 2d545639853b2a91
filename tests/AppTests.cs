using System.Windows;
using System.Windows.Controls;
using SilverlightApplication3;
using Telerik.Windows.Controls;
using ZenbeMex.DCMS.FrontEnd.SL.CustomControls;

// The tests share the console, the current folder and the dispatcher.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AppTests
{
    // As the host joins them: App starts and sets the page as its RootVisual.
    private static MainPage Start()
    {
        App app = new App();
        app.Start();
        return (MainPage)app.RootVisual;
    }

    // As the host clicks Export and answers the save prompt.
    private static void ClickExport(MainPage page, string answer)
    {
        Console.SetIn(new StringReader(answer + "\n"));
        ((Button)page.FindName("btnExport")).PerformClick();
        Deployment.Current.Dispatcher.RunQueued();
    }

    [Fact]
    public void StartShowsThreeColumnsAndTwoRowsOfCells()
    {
        RadGridView grid = (RadGridView)Start().FindName("gvData");

        Assert.Collection(grid.Columns,
            column => Assert.IsType<ColumnLayoutAmount>(column),
            column => Assert.IsType<ColumnLayoutText>(column),
            column => Assert.IsType<ColumnLayoutDateTime>(column));
        List<List<TextBlock>> rows = grid.Items.Select(item => grid.CreateCells(item).Cast<TextBlock>().ToList()).ToList();
        string today = DateTime.SpecifyKind(DateTime.Now, DateTimeKind.Utc).ToLocalTime().ToShortDateString();
        Assert.Equal(2, rows.Count);
        Assert.Equal(new[] { "30010", "ProductNo1", today }, rows[0].Select(cell => cell.Text));
        Assert.Equal(new[] { "30011", "ProductNo2", today }, rows[1].Select(cell => cell.Text));
        Assert.Equal(TextAlignment.Right, rows[0][0].TextAlignment);
    }

    [Fact]
    public void ExportWritesTheRawValuesToTheTypedFileAndNothingOnAnEmptyLine()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string current = Directory.GetCurrentDirectory();
        Directory.SetCurrentDirectory(folder);
        try
        {
            MainPage page = Start();
            ClickExport(page, "out");
            string html = File.ReadAllText("out.doc");
            object item = ((RadGridView)page.FindName("gvData")).Items.First();
            Assert.Contains("<tr><th>Amount</th><th>Name</th><th>Date</th></tr>", html);
            Assert.Contains("<tr><td>30010</td><td>ProductNo1</td><td>" + item.GetType().GetProperty("Date").GetValue(item) + "</td></tr>", html);
            Assert.Contains("<td>30011</td><td>ProductNo2</td>", html);

            File.Delete("out.doc");
            ClickExport(page, "");
            Assert.Empty(Directory.GetFileSystemEntries(folder));
        }
        finally
        {
            Directory.SetCurrentDirectory(current);
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void AnExceptionThatEscapesTheClickIsReportedToThePageAndTheAppGoesOn()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "out.doc");
        string message = Assert.Throws<DirectoryNotFoundException>(() => File.Create(path)).Message;
        StringWriter error = new StringWriter();
        TextWriter standardError = Console.Error;
        Console.SetError(error);
        try
        {
            MainPage page = Start();
            ClickExport(page, path);
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application " + message, error.ToString());

            ClickExport(page, "");
        }
        finally
        {
            Console.SetError(standardError);
        }
    }
}
