/*
 * Runs WaitForm's download against a loopback server, then checks its flags, its error message and
 * what lands in DebianAgent.
 */
using System.IO;
using GalbeLix.CustomControls;
using GalbeLix.Properties;
using Xunit;

namespace GalbeLix.Tests
{
    public class WaitFormTests
    {
        [Fact]
        public void A_deb_url_downloads_the_agent_into_DebianAgent()
        {
            byte[] agent = { 0x21, 0x3c, 0x61, 0x72, 0x63, 0x68, 0x3e, 0x0a };
            using (Ui.Serve(Ui.Agent, agent, out string url))
            using (var waitForm = new WaitForm(url))
            using (Ui.WhenShown<CustomErrorMessageBox>(box => box.Close()))
            {
                // The dialog closes itself when the download ends; the timer above closes any
                // error box it shows.
                waitForm.ShowDialog();

                Assert.False(waitForm.DownloadFailed);
                Assert.False(waitForm.DownloadCancelled);
                Assert.Equal(agent, File.ReadAllBytes(Path.Combine("DebianAgent", Ui.Agent)));
            }
        }

        [Fact]
        public void A_url_that_gives_no_deb_fails_and_leaves_no_file()
        {
            string message = null;
            // The server answers this URL with 200, so the failure comes from a name that does not
            // end in .deb.
            using (Ui.Serve("agent.txt", new byte[] { 1 }, out string url))
            using (var waitForm = new WaitForm(url))
            {
                Ui.WhenShown<CustomErrorMessageBox>(box =>
                {
                    message = box.lbl_Message.Text;
                    box.Close();
                });
                waitForm.ShowDialog();

                Assert.True(waitForm.DownloadFailed);
                Assert.Equal(Resources.txt_DownloadAgentFailure, message);
                // GetFiles would throw if DebianAgent were missing, so this also checks that the
                // folder exists.
                Assert.Empty(Directory.GetFiles("DebianAgent"));
            }
        }
    }
}
