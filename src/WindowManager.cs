namespace BKOfficeService
{
    using System.Linq;
    using System.Windows;

    public static class WindowManager
    {
        /// <summary>
        /// Space between two notices, and between the notices and the work area's edge.
        /// </summary>
        private const double Gap = 10;

        /// <summary>
        /// Stacks the open notices upward from the bottom-right corner of the primary screen's work
        /// area, oldest at the bottom.
        /// </summary>
        public static void RepositionToasts()
        {
            var area = SystemParameters.WorkArea;
            var bottom = area.Bottom;
            foreach (var toast in Application.Current.Windows.OfType<ToastWindow>().Where(t => !t.IsDisposed && t.IsVisible))
            {
                bottom -= toast.ActualHeight + Gap;
                toast.Left = area.Right - toast.ActualWidth - Gap;
                toast.Top = bottom;
            }
        }
    }
}
