/*
 * Runs full enrollments through the main window against the local sshd, then checks which files
 * land in its user's home and what each row of the status grid shows. Each test opens a form with
 * Ui.NewForm, enrolls through Ui.Enroll or by calling Enroller.EnrollDevices directly, and waits
 * with Ui.WaitForRows. Grid columns 2, 3, 4 and 6 hold the installed, started, auto-start and
 * re-install images, and column 5 holds the error text.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GalbeLix.Enrollment;
using GalbeLix.Helpers;
using GalbeLix.Model;
using GalbeLix.Properties;
using Xunit;

namespace GalbeLix.Tests
{
    public class EnrollmentTests
    {
        [Fact]
        public void Sftp_sends_the_files_and_installs_starts_and_auto_starts_the_agent_on_each_device()
        {
            using (GalbeLixForm form = Ui.NewForm(sftp: true, start: true, autoStart: true))
            {
                // Both addresses reach the same sshd and both entries have the same password, so
                // the files checked below are the same whichever device wrote them last.
                Ui.Enroll(form, "127.0.0.1,admin,secret", "localhost,admin,secret");

                Assert.Equal(Ui.Pdb, File.ReadAllText(Path.Combine(Ui.SshHome, "pdb.ini")));
                Assert.Equal("secret", File.ReadAllText(Path.Combine(Ui.SshHome, "password.txt")));
                foreach (DataGridViewRow row in form.dataGridView_InstallationStatus.Rows)
                {
                    Ui.AssertRow(row, Resources.TickGreen, Resources.TickGreen, Resources.TickGreen, Resources.ReInstallDisabled);
                    Assert.Equal(Resources.txt_NA, row.Cells[5].Value);
                }
            }
        }

        [Fact]
        public void Scp_sends_the_files_and_only_installs_the_agent_when_start_and_auto_start_are_off()
        {
            using (GalbeLixForm form = Ui.NewForm(sftp: false, start: false, autoStart: false))
            {
                Ui.Enroll(form, "127.0.0.1,admin,scp-secret");

                Assert.Equal(Ui.Pdb, File.ReadAllText(Path.Combine(Ui.SshHome, "pdb.ini")));
                Assert.Equal("scp-secret", File.ReadAllText(Path.Combine(Ui.SshHome, "password.txt")));
                // Only the installed column gets a tick; with both options off, the started and
                // auto-start columns show crosses.
                Ui.AssertRow(form.dataGridView_InstallationStatus.Rows[0], Resources.TickGreen, Resources.CrossRed, Resources.CrossRed, Resources.ReInstallDisabled);
            }
        }

        [Fact]
        public void An_unreachable_device_and_a_refused_login_get_crosses_their_error_and_re_install()
        {
            using (GalbeLixForm form = Ui.NewForm())
            {
                // The first entry is the unreachable device and fails while pdb.ini is being sent;
                // the second has no password, fails at agent install, and its login failure goes
                // to the log.
                Ui.Enroll(form, "127.0.0.2,admin,secret", "127.0.0.1,admin");

                DataGridViewRowCollection rows = form.dataGridView_InstallationStatus.Rows;
                Assert.StartsWith(Resources.txt_PdbTransferFailed, (string)rows[0].Cells[5].Value);
                Assert.StartsWith(Resources.txt_AgentInstallationFailed, (string)rows[1].Cells[5].Value);
                Assert.Contains(string.Format(Resources.txt_AgentInstallFailureWithErrorMessage, "127.0.0.1", Resources.txt_LoginFailed), File.ReadAllText(Resources.txt_Log));
                foreach (DataGridViewRow row in rows)
                {
                    Ui.AssertRow(row, Resources.CrossRed, Resources.CrossRed, Resources.CrossRed, Resources.ReInstall);
                    Assert.Equal(true, row.Cells[6].Tag);
                }
            }
        }

        [Fact]
        public void Re_install_enrolls_a_device_that_failed_for_a_missing_pdb_ini()
        {
            using (GalbeLixForm form = Ui.NewForm())
            {
                // Emptying DebianAgent and calling Enroller directly skips the download, so the
                // first attempt has no pdb.ini to send.
                DirectoryHelper.DeleteAndCreateNewFolder("DebianAgent");
                form.DeviceList = new List<DeviceInfo> { DeviceInfo.FromCsv("localhost,admin,secret") };
                Enroller.EnrollDevices(form, Ui.Agent, form.DeviceList);
                Ui.WaitForRows(form);
                DataGridViewRow row = form.dataGridView_InstallationStatus.Rows[0];
                Assert.StartsWith(Resources.txt_PdbTransferFailed, (string)row.Cells[5].Value);

                File.WriteAllText(Path.Combine("DebianAgent", Resources.txt_Pdb), Ui.Pdb);
                // OnCellClick is protected, so reflection calls it to raise CellClick on the
                // re-install cell of row 0, as a user's click would.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.dataGridView_InstallationStatus, new object[] { new DataGridViewCellEventArgs(6, 0) });
                Ui.WaitForRows(form);

                // row is the reference taken before the click, so this checks that re-install
                // updates the existing row in place.
                Ui.AssertRow(row, Resources.TickGreen, Resources.TickGreen, Resources.TickGreen, Resources.ReInstallDisabled);
                Assert.Equal(Resources.txt_NA, row.Cells[5].Value);
            }
        }
    }
}
