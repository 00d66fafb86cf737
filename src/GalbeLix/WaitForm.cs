/*
 * Downloads an agent file from a URL on a background task while this borderless dialog shows a
 * marquee bar, then closes itself. OnLoad takes the file name from the URL's last segment and
 * saves the download into the DebianAgent folder. It counts the download as good only if that
 * folder then holds a ".deb" file. The cancel button and the task share one cancellation token and
 * the live request. The public flags tell the caller afterwards whether the download was cancelled
 * or failed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalbeLix.CustomControls;
using GalbeLix.Enum;
using GalbeLix.Helpers;
using GalbeLix.Properties;

namespace GalbeLix
{
    public partial class WaitForm : Form
    {
        #region Private & Protected

        private readonly string _agentUrl;
        private string _agentName;

        /// <summary>
        /// Kept in a field so the cancel button can abort a request that is still in progress.
        /// </summary>
        private HttpWebRequest _request;

        private const string _debianAgentFolderName = "DebianAgent";

        #endregion

        #region Public Objects

        /// <summary>
        /// Both flags stay false after a good download.
        /// </summary>
        public bool DownloadCancelled = false;
        public bool DownloadFailed = false;

        private readonly CancellationTokenSource _tokenSource = new CancellationTokenSource();

        #endregion

        #region Contructor & Dispose

        /// <summary>
        /// A null or empty URL is logged and rejected here. The file name is worked out later, in
        /// OnLoad.
        /// </summary>
        public WaitForm(string agentUrl)
        {
            Logger.Log(LogMode.Verbose, Resources.txt_WaitFormConstrutorInitialised, DateTime.Now);

            InitializeComponent();

            if (string.IsNullOrEmpty(agentUrl))
            {
                Logger.Log(LogMode.Info, Resources.txt_InvalidAgentName, DateTime.Now);
                throw new ArgumentException("agentUrl");
            }

            _agentUrl = agentUrl;

            Logger.Log(LogMode.Verbose, Resources.txt_WaitFormConstrutorExit, DateTime.Now);
        }

        protected override void OnLoad(EventArgs e)
        {
            Logger.Log(LogMode.Verbose, Resources.txt_OnLoadInitialised, DateTime.Now);

            // The file name is the last '/'-separated segment, so "a/b/agent.deb" gives
            // "agent.deb". A URL ending in '/' gives an empty name and throws.
            _agentName = _agentUrl.Split('/').Last();
            
            if (string.IsNullOrEmpty(_agentName))
            {
                throw new ArgumentException(Resources.txt_InvalidAgentName);
            }

            // Raises Load, so WaitForm_Load sets the fonts only after the name has been checked.
            base.OnLoad(e);

            CancellationToken token = _tokenSource.Token;

            // The continuation runs on the UI context and closes the form whether the task
            // returns, fails or is cancelled.
            Task.Run(() =>
            {
                try
                {
                    if (token.IsCancellationRequested)
                        return;

                    _request = (HttpWebRequest)WebRequest.Create(_agentUrl);
                    WebResponse response = _request.GetResponse();
                    Stream responseStream = response.GetResponseStream();

                    if (token.IsCancellationRequested)
                        return;

                    DirectoryHelper.DeleteAndCreateNewFolder(_debianAgentFolderName);

                    using (Stream fileStream = File.OpenWrite(Path.Combine("DebianAgent", _agentName)))
                    {
                        using (Stream httpStream = responseStream)
                        {
                            httpStream?.CopyTo(fileStream);
                        }
                    }


                    response.Close();

                    // Passes if any file path contains ".deb", case-insensitively, after its first
                    // character.
                    if (Directory.EnumerateFiles(Path.Combine(Directory.GetCurrentDirectory(), "DebianAgent"))
                        .Any(f => f.IndexOf(".deb", StringComparison.OrdinalIgnoreCase) > 0))
                    {
                        return;
                    }
                    else
                    {
                        DeleteAgentFile();
                        // The token is checked again on the UI thread, because the user may have
                        // cancelled while the call was being marshalled.
                        Invoke(new Action(() =>
                        {
                            if (token.IsCancellationRequested)
                                return;

                            DownloadFailed = true;
                            CustomErrorMessageBox.ShowMessageBox(Resources.txt_Error, Resources.txt_DownloadAgentFailure, MessageIcon.Error, CustomMessageBoxButtons.Ok).ShowDialog(this);
                        }));
                        
                        Logger.Log(LogMode.Info, Resources.txt_DownloadAgentFailedForInvalidURL, DateTime.Now);
                    }
                }
                catch (Exception ex)
                {
                    // Aborting the request makes the download throw, so it lands here. The partial
                    // file is deleted first, and the token check then stops the error dialog after
                    // a cancel.
                    DeleteAgentFile();

                    if (token.IsCancellationRequested)
                        return;

                    DownloadFailed = true;
                    Invoke(new Action(() => CustomErrorMessageBox.ShowMessageBox(Resources.txt_Error, Resources.txt_DownloadAgentFailure, MessageIcon.Error, CustomMessageBoxButtons.Ok).ShowDialog(this)));
                    Logger.Log(LogMode.Info, string.Format(Resources.txt_DownloadAgentFailWithErrorMessage, ex.Message), DateTime.Now);
                }
            }, token).ContinueWith(t =>
            {
                Close();
            }, TaskScheduler.FromCurrentSynchronizationContext());

            Logger.Log(LogMode.Verbose, Resources.txt_OnLoadExit, DateTime.Now);
        }

        /// <summary>
        /// The steps run in order: set the flag, cancel the token, abort the request, delete the
        /// file. The form is disposed even if any of these steps throws.
        /// </summary>
        private void btn_CancelDownload_Click(object sender, EventArgs e)
        {
            try
            {
                DownloadCancelled = true;
                _tokenSource.Cancel();
                _request.Abort();
                DeleteAgentFile();
                Dispose();
            }
            catch (Exception)
            {
                Dispose();
            }
        }

        private void WaitForm_Load(object sender, EventArgs e)
        {
            lbl_DownloadAgent.Font = new System.Drawing.Font(GalbeLixForm.Pfc.Families[1], 10f);
            btn_CancelDownload.Font = new System.Drawing.Font(GalbeLixForm.Pfc.Families[1], 10f);
        }

        /// <summary>
        /// Failures are only logged, so the catch blocks that call this cannot throw a second time.
        /// </summary>
        private void DeleteAgentFile()
        {
            try
            {
                File.Delete(Path.Combine("DebianAgent", _agentName));
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, string.Format(Resources.txt_DeleteAgentFailure, ex.Message), DateTime.Now);
            }
        }
        #endregion
    }
}
