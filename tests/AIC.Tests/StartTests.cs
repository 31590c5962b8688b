/*
 * Checks that a start with no board files shows the Left board as not connected and that closing
 * writes Config.ini, then that a start with a Left board file shows it connected.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AIC.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsFindsTheBoardsAndWritesConfigOnClose()
        {
            using (var host = new ProgramHost())
            {
                host.Start();
                Assert.Equal("Left Device Not Connected", host.Get<Label>("LeftDeviceState").Text);
                host.Close();
                Assert.True(File.Exists(Path.Combine(host.ProgramPath, "Config.ini")));
            }
            using (var host = new ProgramHost("Left"))
            {
                host.Start();
                Assert.Equal("Left Device Connected", host.Get<Label>("LeftDeviceState").Text);
            }
        }
    }
}
