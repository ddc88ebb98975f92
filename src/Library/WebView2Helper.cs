namespace Library
{
    using System;
    using System.IO;
    using System.Threading.Tasks;
    using Microsoft.Web.WebView2.Core;
    using Microsoft.Web.WebView2.Wpf;

    /// <summary>
    /// Starts the program's WebView2 controls on one shared environment.
    /// </summary>
    public class WebView2Helper
    {
        public static readonly WebView2Helper Instance = new WebView2Helper();

        private Task<CoreWebView2Environment> environment;

        /// <summary>
        /// Initializes the control on the shared environment, then calls onReady.
        /// </summary>
        public async Task InitializeWebViewBKServiceWebViewAsync(WebView2 webView, Action onReady)
        {
            if (this.environment == null)
            {
                // A normal user may not write beside the program, so the browser data lives under
                // the user's local application data.
                this.environment = CoreWebView2Environment.CreateAsync(null, Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BKOfficeService", "WebView2"));
            }

            await webView.EnsureCoreWebView2Async(await this.environment);
            onReady();
        }
    }
}
