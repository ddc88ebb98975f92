/*
 * Checks two helpers against real files beside the test program: the INI reader against a
 * Config.ini the test writes, and the error log against today's log file.
 */
namespace BKOfficeService.Tests
{
    using System;
    using System.IO;
    using Library.Common;
    using Xunit;

    public class LibraryTests
    {
        [Fact]
        public void IniReadsTheSettingAndFallsBackToTheDefault()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");
            try
            {
                // The first InsertWebView sits under [Other], so getting 1 proves the section is
                // matched; the spaces around the key and value must be trimmed.
                File.WriteAllText(file, "[Other]\nInsertWebView=2\n[Rag]\nOtherKey=3\n InsertWebView = 1 \n");
                Assert.Equal("1", Ini.Gets("InsertWebView", "Rag", "0", "", ""));
                Assert.Equal("0", Ini.Gets("Missing", "Rag", "0", "", ""));
                Assert.Equal("0", Ini.Gets("InsertWebView", "Missing", "0", "", ""));
                // Deleting here checks the default for a missing file; the finally covers an
                // earlier failed assertion.
                File.Delete(file);
                Assert.Equal("0", Ini.Gets("InsertWebView", "Rag", "0", "", ""));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void LogErrWritesTheExceptionToTheDaysLog()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            Exception detailed = null;
            // Throwing gives the exception a stack trace, so its detailed text differs from its
            // message.
            try
            {
                throw new InvalidOperationException("navigation failed");
            }
            catch (Exception ex)
            {
                detailed = ex;
            }

            Log.Err(detailed, true);
            Log.Err(new ArgumentException("message only"), false);

            var lines = File.ReadAllText(file);
            Assert.Contains(detailed.ToString(), lines);
            Assert.Contains(" message only" + Environment.NewLine, lines);
            // Without detail, only the message follows the time, so the type name must not appear.
            Assert.DoesNotContain("ArgumentException", lines);
        }
    }
}
