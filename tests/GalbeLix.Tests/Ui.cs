/*
 * Helpers that drive the main window from the test's UI thread. NewForm and WriteDeviceList fill
 * in the form and its input files, Serve hosts the agent on a loopback HttpListener, and Enroll
 * clicks Enroll and then waits for each row's result. WhenShown handles modal boxes: its WinForms
 * timer ticks inside the modal loop or inside PumpUntil's message pumping.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalbeLix.CustomControls;
using GalbeLix.Properties;
using Xunit;

// The forms, the log and the DebianAgent folder are shared: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalbeLix.Tests
{
    internal static class Ui
    {
        // The test sshd's user, made by tests/run.sh
        public const string SshUser = "galbelix";
        public const string SshPassword = "galbelix-test";
        public const string SshHome = "/home/galbelix";
        public const string Agent = "mobicontrol_1.0_all.deb";
        /// <summary>
        /// Written out as the mc-setup.ini that the form sends; the enrollment tests expect this
        /// same text back as pdb.ini.
        /// </summary>
        public const string Pdb = "[Setup]\nDeploymentServer=127.0.0.1\n";

        /// <summary>
        /// Pumps messages so that timers and grid updates run during the wait; the test fails once
        /// 60 seconds have passed.
        /// </summary>
        public static void PumpUntil(Func<bool> condition)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(stopwatch.Elapsed < TimeSpan.FromSeconds(60), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs the action on the first visible form of type T, from a timer of this UI thread.</summary>
        public static IDisposable WhenShown<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // Disposing the timer before the action makes the action run only once, even if it
                // pumps messages; the returned timer lets a caller stop waiting when no form
                // shows.
                timer.Dispose();
                action(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>The text of the message box that a click on Enroll shows, closed at once.</summary>
        public static string Refusal(GalbeLixForm form)
        {
            string message = null;
            // The timer can fire only while the click pumps messages, as a modal box does, so
            // message is set before PerformClick returns, or stays null if no box showed.
            WhenShown<CustomErrorMessageBox>(box =>
            {
                message = box.lbl_Message.Text;
                box.Close();
            });
            form.btn_Enroll.PerformClick();
            return message;
        }

        /// <summary>Serves the bytes as http://127.0.0.1:port/name, and 404 for anything else.</summary>
        public static HttpListener Serve(string name, byte[] body, out string url)
        {
            // Binding to port 0 lets the system pick a free port, which is released and then given
            // to the HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once the listener is stopped or disposed, and that ends
                    // this loop.
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    // Only the exact path matches: Serve("agent.txt", ...) answers /agent.txt with
                    // 200 and every other path with 404.
                    bool found = context.Request.Url.AbsolutePath == "/" + name;
                    context.Response.StatusCode = found ? 200 : 404;
                    if (found)
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            url = $"http://127.0.0.1:{port}/{name}";
            return listener;
        }

        /// <summary>A shown main window with the test sshd's login and the given options.</summary>
        public static GalbeLixForm NewForm(bool sftp = true, bool start = true, bool autoStart = true)
        {
            var form = new GalbeLixForm();
            form.Show();
            form.textBox_Username.Text = SshUser;
            form.textBox_Password.Text = SshPassword;
            form.radioButton_Scp.Checked = !sftp;
            form.radioButton_Sftp.Checked = sftp;
            form.checkBox_StartAgent.Checked = start;
            form.checkBox_AutoStartAgent.Checked = autoStart;
            File.WriteAllText("mc-setup.ini", Pdb);
            form.textBox_McSetup.Text = "mc-setup.ini";
            return form;
        }

        public static void WriteDeviceList(GalbeLixForm form, string contents)
        {
            File.WriteAllText("devices.csv", contents);
            form.textBox_DeviceList.Text = "devices.csv";
        }

        /// <summary>Clicks Enroll with the agent served here and waits until each row has its result.</summary>
        public static void Enroll(GalbeLixForm form, params string[] devices)
        {
            WriteDeviceList(form, "sep=,\nIPAddress,Username,Password,Protocol\n" + string.Join("\n", devices));
            // Removes files left by an earlier test, so the checks on pdb.ini and password.txt see
            // only this run's upload.
            File.Delete(Path.Combine(SshHome, "pdb.ini"));
            File.Delete(Path.Combine(SshHome, "password.txt"));
            using (Serve(Agent, new byte[] { 1, 2, 3 }, out string url))
            using (WhenShown<CustomErrorMessageBox>(box => box.Close()))
            {
                form.textBox_AgentUrl.Text = url;
                form.btn_Enroll.PerformClick();
            }
            // The rows are added during the click, before their results are known.
            Assert.Equal(devices.Length, form.dataGridView_InstallationStatus.Rows.Count);
            WaitForRows(form);
        }

        public static void WaitForRows(GalbeLixForm form)
        {
            // Waits until no re-install cell shows the Installing image, then pumps for half a
            // second more so that later updates to the rows can arrive.
            PumpUntil(() => form.dataGridView_InstallationStatus.Rows.Cast<DataGridViewRow>()
                .All(row => Pixel(row.Cells[6].Value) != Pixel(Resources.Installing)));
            Stopwatch stopwatch = Stopwatch.StartNew();
            PumpUntil(() => stopwatch.ElapsedMilliseconds > 500);
        }

        public static Color Pixel(object image)
        {
            // Images are compared by the pixel at (8, 8) and not by reference, since each read of
            // a Resources image can give a new Bitmap.
            return ((Bitmap)image).GetPixel(8, 8);
        }

        public static void AssertRow(DataGridViewRow row, Bitmap installed, Bitmap started, Bitmap autoStart, Bitmap reInstall)
        {
            Assert.Equal(new[] { installed, started, autoStart, reInstall }.Select(Pixel),
                new[] { 2, 3, 4, 6 }.Select(i => Pixel(row.Cells[i].Value)));
        }
    }
}
