// Stands in for Silverlight's System.Windows.Browser, the bridge to the hosting page.
namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        /// <summary>
        /// Stands in for the page's script engine: the script goes to standard error, the page's
        /// error console here.
        /// </summary>
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}
