/*
 * Builds a grid with amount, text and date columns bound to the keys of two in-memory row
 * dictionaries, and lets the user save the grid's HTML as a UTF-8 .doc file. During export, the
 * Exporting handler stores each row's item in currentItem. For that row's cells, it then replaces
 * the exported value with the item's property, read by reflection. Row elements must therefore
 * arrive before their cells.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using ZenbeMex.DCMS.FrontEnd.SL.CustomControls;
using Telerik.Windows.Controls.GridView;
using System.Text;
using System.IO;
using System.Reflection;
using System.Collections;

namespace SilverlightApplication3
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();

            AddColumns();

            gvData.ItemsSource = GenerateDummyData();
        }

        private void AddColumns()
        {
            ColumnLayoutAmount columnAmount = new ColumnLayoutAmount();
            // Each binding path names a key of the row dictionaries built in GenerateDummyData.
            // Assigning Binding on this column also attaches an AmountConverter.
            columnAmount.Binding = new Binding("Amount");
            columnAmount.Header = "Amount";
            gvData.Columns.Add(columnAmount);

            ColumnLayoutText columnName = new ColumnLayoutText();
            columnName.Binding = new Binding("Name");
            columnName.Header = "Name";
            gvData.Columns.Add(columnName);

            ColumnLayoutDateTime columnDate = new ColumnLayoutDateTime();
            columnDate.Binding = new Binding("Date");
            columnDate.Header = "Date";
            gvData.Columns.Add(columnDate);
        }

        private object GenerateDummyData()
        {
            List<IDictionary<string, object>> list = new List<IDictionary<string, object>>();

            IDictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("Name", "ProductNo1");
            dic.Add("Amount", 30010);
            dic.Add("Date", DateTime.Now);
            list.Add(dic);

            dic = new Dictionary<string, object>();
            dic.Add("Name", "ProductNo2");
            dic.Add("Amount", 30011);
            dic.Add("Date", DateTime.Now);
            list.Add(dic);

            // GenerateData is lazy, so the rows are only enumerated when ToDataSource reads them.
            return DataSourceCreator.ToDataSource(GenerateData(list));
        }

        public IEnumerable<IDictionary> GenerateData(IEnumerable<IDictionary<string, object>> GridRowsDicList)
        {
            foreach (IDictionary<string, object> dic in GridRowsDicList)
            {
                // The cast succeeds for Dictionary<string, object>, which also implements the
                // non-generic IDictionary. A type implementing only the generic interface would
                // throw InvalidCastException here.
                yield return (IDictionary)dic;
            }
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = "doc";
            dialog.Filter = "Text files (*.doc)|*.doc|All files (*.*)|*.*";
            dialog.FilterIndex = 1;
            // ShowDialog returns a nullable bool, so false and null both count as a cancel and
            // nothing is written.
            if (dialog.ShowDialog() == true)
            {
                using (Stream stream = dialog.OpenFile())
                {
                    string exportString = gvData.ToHtml();
                    using (var writer = new StreamWriter(stream, UTF8Encoding.UTF8))
                    {
                        writer.Write(exportString);
                    }
                    stream.Close();
                }
            }
        }

        object currentItem = null;

        private void gvData_Exporting(object sender, GridViewExportEventArgs e)
        {
            if (e.Element == ExportElement.Row)
            {
                currentItem = e.Value;
            }
            if (e.Element == ExportElement.Cell)
            {
                // Only columns derived from ColumnLayoutBase pass this cast, so every exported
                // column must be one.
                ColumnLayoutBase column = ((ColumnLayoutBase)e.Context);
                Type type = currentItem.GetType();
                // The binding path, such as Amount, must name a public property on the row item's
                // runtime type. The cell's export value is replaced with that raw property value.
                PropertyInfo property = type.GetProperty(column.Binding.Path.Path);
                e.Value = property.GetValue(currentItem, null);
            }
        }
    }
}
