/*
 * Declares an internal class with only an empty parameterless constructor and no other members.
 */
namespace BKOfficeService.Class
{
    using Library.Common;
    using System.Windows.Threading;
    using System.Windows.Forms;

    internal class WebViewFunctions
    {
        public WebViewFunctions()
        {
        }
    }
}
