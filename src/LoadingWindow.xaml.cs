/*
 * Shows a status message in a window kept off the taskbar. UpdateText can replace the text from
 * any thread, and updates are dropped once the window has closed.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Media.Animation;

namespace BKOfficeService
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
    public partial class LoadingWindow : Window
    {
        public bool IsDisposed { get; private set; }

        public LoadingWindow(string Text = "")
        {
            InitializeComponent();
            ShowInTaskbar = false;

            Dispatcher.Invoke(() =>
            {
                StatusText.Text = Text;
            });
        }

        public void UpdateText(string message)
        {
            // OnClosed sets this flag, so calls after closing return without reaching the
            // dispatcher.
            if (IsDisposed)
            {
                return;
            }

            // Invoke blocks the caller until the text is set on the window's thread.
            Dispatcher.Invoke(() =>
            {
                StatusText.Text = message;
            });
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            IsDisposed = true;
        }
    }
}
