// Stands in for Telerik's RadGridView (Telerik.Windows.Controls): its columns build each row's
// cells, bound to the row's item, and ToHtml exports them through the Exporting event.
using System.Collections;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class RadGridView : FrameworkElement
    {
        public List<GridViewDataColumn> Columns { get; } = new List<GridViewDataColumn>();

        public object ItemsSource { get; set; }

        public bool AutoGenerateColumns { get; set; }

        public event EventHandler<GridViewExportEventArgs> Exporting;

        public IEnumerable<object> Items
        {
            get
            {
                return ((IEnumerable)ItemsSource ?? Array.Empty<object>()).Cast<object>();
            }
        }

        /// <summary>A row's cells: each column's cell element, with the item as its DataContext.</summary>
        public List<FrameworkElement> CreateCells(object item)
        {
            List<FrameworkElement> cells = new List<FrameworkElement>();
            foreach (GridViewDataColumn column in Columns)
            {
                FrameworkElement cell = column.CreateCellElement(new GridViewCell(), item);
                cell.DataContext = item;
                cells.Add(cell);
            }
            return cells;
        }

        /// <summary>
        /// A table of the headers, then a row an item: Exporting is raised for the row with the
        /// item, then for each cell with the text it shows, and the handlers' Value is written.
        /// </summary>
        public string ToHtml()
        {
            StringBuilder html = new StringBuilder("<table>\n<tr>");
            foreach (GridViewDataColumn column in Columns)
            {
                html.Append("<th>" + WebUtility.HtmlEncode(Convert.ToString(column.Header)) + "</th>");
            }
            html.Append("</tr>\n");
            foreach (object item in Items)
            {
                Exporting?.Invoke(this, new GridViewExportEventArgs(ExportElement.Row, item, null));
                List<FrameworkElement> cells = CreateCells(item);
                html.Append("<tr>");
                for (int i = 0; i < Columns.Count; i++)
                {
                    GridViewExportEventArgs args = new GridViewExportEventArgs(ExportElement.Cell, (cells[i] as TextBlock)?.Text, Columns[i]);
                    Exporting?.Invoke(this, args);
                    html.Append("<td>" + WebUtility.HtmlEncode(Convert.ToString(args.Value)) + "</td>");
                }
                html.Append("</tr>\n");
            }
            return html.Append("</table>").ToString();
        }
    }

    public abstract class GridViewDataColumn
    {
        public object Header { get; set; }

        public abstract bool CanSort();

        public abstract FrameworkElement CreateCellElement(GridViewCell cell, object dataItem);
    }

    public enum ExportElement
    {
        Row,
        Cell
    }

    public class GridViewExportEventArgs : EventArgs
    {
        public GridViewExportEventArgs(ExportElement element, object value, object context)
        {
            Element = element;
            Value = value;
            Context = context;
        }

        public ExportElement Element { get; }

        public object Value { get; set; }

        public object Context { get; }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewCell
    {
    }

    public class GridViewHeaderCell
    {
    }
}
