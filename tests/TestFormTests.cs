namespace BKOfficeService.Tests
{
    using System.Drawing;
    using System.Windows.Forms;
    using Library.Common;
    using Xunit;

    public class TestFormTests
    {
        [Fact]
        public void ShowsTheUrlInsideTheShowWindowAtItsOffset()
        {
            using (var show = new Form { Text = "WPS Presentation Slide Show - [Demo]", StartPosition = FormStartPosition.Manual, Location = new Point(200, 150), Size = new Size(640, 480) })
            using (var test = new WinFrom.Test("Demo", 300, 200, 40, 30, "https://example.org/page", "1", (int)show.Handle))
            {
                show.Show();
                test.Show();
                Application.DoEvents();
                var position = Win32.GetWindowPosition(show.Handle);

                Assert.Equal("https://example.org/page", test.Controls[0].Text);
                Assert.Equal(new Size(300, 200), test.Size);
                // A child's left and top count from the show window, so on screen it stands at the
                // show's corner plus the offset.
                Assert.Equal(new Point(position.X + 40, position.Y + 30), Win32.GetWindowPosition(test.Handle));
            }
        }
    }
}
