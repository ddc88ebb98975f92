namespace Library.Common
{
    using System;
    using System.Drawing;

    public static class BKScreen
    {
        /// <summary>
        /// The primary screen's scale, its DPI divided by 96; axis 1 is horizontal, any other vertical.
        /// </summary>
        public static double GetDpiSize(int axis)
        {
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return (axis == 1 ? graphics.DpiX : graphics.DpiY) / 96.0;
            }
        }
    }
}
