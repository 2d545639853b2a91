// Stands in for Silverlight's SaveFileDialog, the browser's save dialog: it asks for the file
// name on the console.
namespace System.Windows.Controls
{
    public class SaveFileDialog
    {
        private string fileName;

        public string DefaultExt { get; set; }

        public string Filter { get; set; }

        public int FilterIndex { get; set; }

        /// <summary>
        /// Asks for a file name, showing the filter, and adds DefaultExt where the name has no
        /// extension. An empty line is the user cancelling.
        /// </summary>
        public bool? ShowDialog()
        {
            Console.Write("Save as (" + Filter + "): ");
            fileName = Console.ReadLine();
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            if (!Path.HasExtension(fileName))
            {
                fileName += "." + DefaultExt;
            }
            return true;
        }

        /// <summary>Creates or empties the chosen file and opens it for writing.</summary>
        public Stream OpenFile()
        {
            return File.Create(fileName);
        }
    }
}
