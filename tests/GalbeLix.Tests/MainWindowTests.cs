/*
 * Clicks Enroll on a fresh main window with bad input and checks that the error box shows the
 * right message and that no status row is added; it also checks both buttons of an OK/Cancel box.
 * Ui timers read and close each box from inside its modal loop.
 */
using System.Linq;
using System.Windows.Forms;
using GalbeLix.CustomControls;
using GalbeLix.Properties;
using Xunit;

namespace GalbeLix.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Enroll_without_an_ssh_username_is_refused_before_any_download()
        {
            using (GalbeLixForm form = Ui.NewForm())
            {
                form.textBox_Username.Text = "";
                // Nothing listens on loopback port 1, so a download could not succeed here.
                form.textBox_AgentUrl.Text = "http://127.0.0.1:1/" + Ui.Agent;
                Ui.WriteDeviceList(form, "127.0.0.1,admin,secret");

                // Starts true so the assertion fails if no error box ever appears.
                bool downloading = true;
                Ui.WhenShown<CustomErrorMessageBox>(box => downloading = Application.OpenForms.OfType<WaitForm>().Any());

                Assert.Equal(Resources.txt_UsernameMissing, Ui.Refusal(form));
                Assert.False(downloading);
                Assert.Equal(0, form.dataGridView_InstallationStatus.Rows.Count);
            }
        }

        public static TheoryData<string, string> DeviceLists => new TheoryData<string, string>
        {
            { "sep=,\nIPAddress,Username,Password,Protocol\n\n", nameof(Resources.txt_NoDevicesInListError) },
            { "IPAddress,Username,Password\n127.0.0.1,admin,secret\n\n127.0.0.1,admin,other\n", nameof(Resources.txt_DuplicateEntriesDeviceList) },
            { null, nameof(Resources.txt_UploadDeviceListError) },
        };

        [Theory]
        [MemberData(nameof(DeviceLists))]
        public void Enroll_refuses_a_device_list_without_devices_with_duplicates_or_unreadable(string deviceList, string expected)
        {
            using (GalbeLixForm form = Ui.NewForm())
            {
                form.textBox_AgentUrl.Text = "http://127.0.0.1:1/" + Ui.Agent;
                Ui.WriteDeviceList(form, deviceList ?? "");
                if (deviceList == null)
                    form.textBox_DeviceList.Text = "missing.csv";

                Assert.Equal(Resources.ResourceManager.GetString(expected), Ui.Refusal(form));
                Assert.Equal(0, form.dataGridView_InstallationStatus.Rows.Count);
            }
        }

        [Theory]
        [InlineData(false, DialogResult.OK)]
        [InlineData(true, DialogResult.Cancel)]
        public void OkCancel_message_box_has_two_buttons_that_close_it(bool cancel, DialogResult expected)
        {
            // ShowMessageBox returns the box without showing it; ShowDialog below shows it and
            // returns the result of the button that was clicked.
            using (var messageBox = CustomErrorMessageBox.ShowMessageBox(Resources.txt_Warning, "message", MessageIcon.Warning, CustomMessageBoxButtons.OkCancel))
            {
                bool bothShown = false;
                Ui.WhenShown<CustomErrorMessageBox>(box =>
                {
                    bothShown = box.btn_Ok.Visible && box.btn_Cancel.Visible;
                    (cancel ? box.btn_Cancel : box.btn_Ok).PerformClick();
                });

                Assert.Equal(expected, messageBox.ShowDialog());
                Assert.True(bothShown);
            }
        }
    }
}
