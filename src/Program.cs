namespace BKOfficeService
{
    using System;
    using System.Globalization;
    using System.Windows;

    internal static class Program
    {
        /// <summary>
        /// Arguments: PPTName Width Height Left Top Url PageId Hwnd, in the order of the WebView constructor.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            var culture = CultureInfo.InvariantCulture;
            new Application().Run(new WPF.WebView(
                args[0],
                double.Parse(args[1], culture),
                double.Parse(args[2], culture),
                double.Parse(args[3], culture),
                double.Parse(args[4], culture),
                args[5],
                args[6],
                int.Parse(args[7], culture)));
        }
    }
}
