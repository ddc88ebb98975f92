/*
 * Shows a message with a green or red icon, without taking focus or a taskbar entry. The toast
 * closes itself after Duration, then asks WindowManager to reposition toasts.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

namespace BKOfficeService
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = false)]
    public partial class ToastWindow : Window
    {
        /// <summary>
        /// Milliseconds between Loaded and Close, so 3000 gives three seconds.
        /// </summary>
        private const int Duration = 3000;

        /// <summary>
        /// Parsed once per type and shared by every toast instance.
        /// </summary>
        private static readonly Geometry SuccessIconData = Geometry.Parse("M12,2C6.5,2 2,6.5 2,12C2,17.5 6.5,22 12,22C17.5,22 22,17.5 22,12C22,6.5 17.5,2 12,2M10,17L5,12L6.41,10.59L10,14.17L17.59,6.58L19,8L10,17Z");

        private static readonly Geometry ErrorIconData = Geometry.Parse("M 12 2 C 6.5 2 2 6.5 2 12 C 2 17.5 6.5 22 12 22 C 17.5 22 22 17.5 22 12 C 22 6.5 17.5 2 12 2 M 8 18 L 6 16 L 10 12 L 6 8 L 8 6 L 12 10 L 16 6 L 18 8 L 14 12 L 18 16 L 16 18 L 12 14 Z Z");

        public bool IsDisposed { get; private set; }

        public ToastWindow(string message, bool isSuccess = true)
        {
            InitializeComponent();
            ShowInTaskbar = false;
            ShowActivated = false;

            MessageText.Text = message;
            // isSuccess picks both colour and shape: true gives green with SuccessIconData, and
            // false gives red with ErrorIconData.
            IconPath.Fill = isSuccess ? Brushes.Green : Brushes.Red;
            IconPath.Data = isSuccess ? SuccessIconData : ErrorIconData;

            // The delay counts from when the window loads, not from construction.
            Loaded += async (s, e) =>
            {
                await Task.Delay(Duration);
                Close();
            };

            Closed += (s, e) =>
            {
                // Runs on every close, whether from the timer or from another caller.
                WindowManager.RepositionToasts();
            };
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            IsDisposed = true;
        }
    }
}
