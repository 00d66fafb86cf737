/*
 * Enrolls a batch of RFID readers by pushing files over SSH, then installing, optionally starting
 * and optionally auto-starting an agent app through the Symbol.RFID3 reader management API,
 * showing progress in a status grid on the main form. EnrollDevices stores the form and agent file
 * name in static fields, adds one grid row per device, then runs Enroll for each device on its own
 * background task. Each Enroll calls the install, start and auto-start steps in that order, moves
 * the device's EnrollmentStatus forward, and always finishes by computing the final status and
 * redrawing that device's row. File transfers and grid updates are serialized across the
 * concurrent tasks by two separate locks.
 */
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalbeLix.CustomControls;
using GalbeLix.Enum;
using GalbeLix.Helpers;
using GalbeLix.Model;
using GalbeLix.Properties;
using ReaderManagement = Symbol.RFID3.ReaderManagement;

namespace GalbeLix.Enrollment
{
    internal class Enroller
    {
        /// <summary>
        /// Serializes UpdateGridPostInstallation across the per-device tasks, so only one task
        /// edits the shared grid at a time.
        /// </summary>
        private static readonly object GridUpdateLockObject = new object();
        /// <summary>
        /// Shared by the SFTP and SCP transfers, so only one device receives its files at a time,
        /// whichever protocol is chosen.
        /// </summary>
        private static readonly object FileTransferLockObject = new object();
        /// <summary>
        /// Value of OperationFailureException.Result that InstallAgent reports with the
        /// login-failed text instead of the vendor message.
        /// </summary>
        private const int LoginFailedResultCode = 103;
        /// <summary>
        /// Set by EnrollDevices and read by every task, including later restarts; a new
        /// EnrollDevices call replaces it for all of them.
        /// </summary>
        private static string _agentName;
        /// <summary>
        /// Shared form, read from the background tasks for the option flags, the SSH credentials
        /// and the status grid.
        /// </summary>
        private static GalbeLixForm _form;
        /// <summary>
        /// Folder holding the agent package and the ini file to upload. The install path is built
        /// under the executable's directory, while the upload paths are relative to the current
        /// working directory.
        /// </summary>
        private static string _debianAgentFolderName = "DebianAgent";


        #region ENROLL DEVICES

        /// <summary>
        /// Enroll the devices selected
        /// </summary>
        /// <param name="form"></param>
        /// <param name="agentName">The name of the file that needs to be uploaded</param>
        /// <param name="deviceList"></param>
        public static void EnrollDevices(GalbeLixForm form, string agentName, List<DeviceInfo> deviceList)
        {
            try
            {
                // Only the synchronous setup is inside this try; exceptions thrown later inside
                // the started tasks never reach this catch.
                Logger.Log(LogMode.Info, Resources.txt_DeviceEnrollmentInitiated, DateTime.Now);

                _agentName = agentName;
                _form = form;

                // Rows are added here on the calling thread before any task starts, so
                // UpdateGridPostInstallation can always find the row by IP address.
                InitialiseInstallStatusGrid(deviceList);

                foreach (DeviceInfo deviceInfo in deviceList)
                {
                    Logger.Log(LogMode.Verbose, String.Format(Resources.txt_EnrollingDeviceNo, deviceInfo.IpAddress), DateTime.Now);
                    // Fire-and-forget: the tasks are not awaited, so this method returns while the
                    // devices are still being enrolled concurrently.
                    Task.Run(() => Enroll(deviceInfo));
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, string.Format(Resources.txt_EnrollmentFailedWithErrorMessage, ex.Message), DateTime.Now);
                // Any setup failure shows an error dialog and closes the whole form.
                CustomErrorMessageBox.ShowMessageBox(Resources.txt_Error, Resources.txt_MassEnrollmentError, MessageIcon.Error, CustomMessageBoxButtons.Ok).ShowDialog(_form);
                _form.Close();
            }
        }

        /// <summary>
        /// Enroll a single device
        /// </summary>
        /// <param name="deviceInfo"></param>
        private static void Enroll(DeviceInfo deviceInfo)
        {
            if (deviceInfo == null) return;

            // Keeps the first step failure, which the finally block shows in the device's error
            // column; a null value shows the NA text instead.
            CustomException customException = null;
            try
            {
                var readerManagement = new ReaderManagement();
                // InstallAgent either returns true or throws, so a failed install skips straight
                // to the catch and leaves the status unchanged.
                if (InstallAgent(readerManagement, deviceInfo))
                {
                    deviceInfo.EnrollmentStatus = EnrollmentStatus.Installed;
                }

                // Starting is tried only after a successful install and only when the form asks
                // for it.
                if (deviceInfo.EnrollmentStatus == EnrollmentStatus.Installed && _form.StartAgent)
                {
                    // A start failure is recorded but not rethrown, so the auto-start step below
                    // still runs.
                    try
                    {
                        if (StartAgent(readerManagement, deviceInfo))
                        {
                            deviceInfo.EnrollmentStatus = EnrollmentStatus.Started;
                        }
                    }
                    catch (Exception ex)
                    {
                        customException = new CustomException(ex, Resources.txt_AgentStartFail);
                        Logger.Log(LogMode.Info, String.Format(Resources.txt_AgentStartFailWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                    }
                }

                // Returning here still runs the finally block, but it skips the finishing log line
                // at the end.
                if (deviceInfo.EnrollmentStatus == EnrollmentStatus.NotEnrollment || !_form.AutoStartAgent) return;

                try
                {
                    deviceInfo.AgentAutoStartSet = SetAutoStartOnAgent(readerManagement, deviceInfo);
                }
                catch (Exception ex)
                {
                    Logger.Log(LogMode.Info, String.Format(Resources.txt_SetAutostartForAgentFailWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                    // A failed auto-start is shown only when no earlier start failure was
                    // recorded; otherwise it is only logged and the start error stays visible.
                    if (customException == null)
                    {
                        throw new CustomException(ex, Resources.txt_SetAutostartForAgentFail);
                    }
                }
            }
            catch (CustomException ex)
            {
                // Install failures and the rethrown auto-start failure arrive here as
                // CustomException and become the error shown in the grid.
                customException = ex;
            }
            catch (Exception ex)
            {
                // Other exceptions are only logged, and the grid row then shows no error text.
                Logger.Log(LogMode.Info, string.Format(Resources.txt_EnrollmentFailureWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
            }
            finally
            {
                // Order matters: the status must be promoted to Enrolled before the grid is drawn,
                // because the reinstall button and the start tick depend on it.
                IsEnrollmentComplete(deviceInfo);
                UpdateGridPostInstallation(deviceInfo, false, customException);
            }

            Logger.Log(LogMode.Info, String.Format(Resources.txt_EnrollingFinishedDeviceNo, deviceInfo.IpAddress), DateTime.Now);
          
        }

        /// <summary>
        /// Install the agent on a RFID reader
        /// </summary>
        /// <param name="rm"></param>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        private static bool InstallAgent(Symbol.RFID3.ReaderManagement rm, DeviceInfo deviceInfo)
        {
            // Install pipeline: upload the files, log in, check any existing copy of the agent,
            // then install the package. Returns true or throws CustomException.
            Logger.Log(LogMode.Info, string.Format(Resources.txt_StartingEnrollmentProcessForADevice, deviceInfo.IpAddress), DateTime.Now);

            // The transfers run before the try below, so their CustomException passes through
            // unchanged instead of being wrapped as an install failure.
            if(_form.IsSftpProtocol)
                TransferFilesUsingSFTP(deviceInfo);
            else
                TransferFilesUsingSCP(deviceInfo);


            try
            {
                var loginfo = new Symbol.RFID3.LoginInfo
                {
                    HostName = deviceInfo.IpAddress,
                    UserName = deviceInfo.Username,
                    Password = deviceInfo.Password,
                    ForceLogin = true,
                    SecureMode = deviceInfo.SecureMode
                };

                Logger.Log(LogMode.Verbose, string.Format(Resources.txt_LoggingInToReader, deviceInfo.IpAddress), DateTime.Now);
                rm.Login(loginfo, Symbol.RFID3.READER_TYPE.FX);
                Logger.Log(LogMode.Verbose, string.Format(Resources.txt_LoggingInToReaderSuccess, deviceInfo.IpAddress), DateTime.Now);

                //Check for application status
                if (rm.UserApp.List() != null)
                    CheckApplicationStatus(rm);

                // The package is taken from the DebianAgent folder next to the executable, named
                // by the agent name passed to EnrollDevices.
                string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), _debianAgentFolderName);


                Logger.Log(LogMode.Verbose, string.Format(Resources.txt_InstallingAgent, deviceInfo.IpAddress), DateTime.Now);
                rm.UserApp.Install(Path.Combine(path, _agentName));

                Logger.Log(LogMode.Info, string.Format(Resources.txt_InstallCompleted, deviceInfo.IpAddress), DateTime.Now);
                return true;
            }
            catch (Symbol.RFID3.OperationFailureException ex)
            {
                // This one vendor message, matched against a resource string, is counted as a
                // successful install rather than a failure.
                if (ex.VendorMessage == Resources.txt_ErrorCode65535)
                {
                    Logger.Log(LogMode.Info, string.Format(Resources.txt_InstallCompletedWithKnownError, deviceInfo.IpAddress, ex.VendorMessage), DateTime.Now);
                    return true;
                }
                else
                {
                    // Example: a Result of 103 logs the login-failed text; any other result logs
                    // the vendor's own message.
                    string failReason = (int)ex.Result == LoginFailedResultCode ? Resources.txt_LoginFailed : ex.VendorMessage;
                    Logger.Log(LogMode.Info, string.Format(Resources.txt_AgentInstallFailureWithErrorMessage, deviceInfo.IpAddress, failReason), DateTime.Now);
                    throw new CustomException(ex, Resources.txt_AgentInstallationFailed);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, String.Format(Resources.txt_AgentInstallFailureWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                // Any other error, including those rethrown by CheckApplicationStatus, is reported
                // as an install failure.
                throw new CustomException(ex, Resources.txt_AgentInstallationFailed);
            }
        }

        /// <summary>
        /// Start agent on the RFID device
        /// </summary>
        /// <param name="rm"></param>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        private static bool StartAgent(Symbol.RFID3.ReaderManagement rm, DeviceInfo deviceInfo)
        {
            try
            {
                Logger.Log(LogMode.Verbose, String.Format(Resources.txt_StartingApp, deviceInfo.IpAddress), DateTime.Now);
                // Returns true on success and otherwise rethrows, so the bool result is never
                // false.
                rm.UserApp.Start(Resources.txt_MobicontrolAppName);
                Logger.Log(LogMode.Info, string.Format(Resources.txt_AgentStartedSuccessfully, deviceInfo.IpAddress), DateTime.Now);
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, string.Format(Resources.txt_FailedToStartAgent, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                throw;
            }
            return true;
        }

        /// <summary>
        /// Auto start agent on a RFID device
        /// </summary>
        /// <param name="rm"></param>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        private static bool SetAutoStartOnAgent(Symbol.RFID3.ReaderManagement rm, DeviceInfo deviceInfo)
        {
            try
            {
                Logger.Log(LogMode.Verbose, string.Format(Resources.txt_SetAutoStartOnAgent, deviceInfo.IpAddress), DateTime.Now);
                // Like StartAgent, this either returns true or rethrows. On failure,
                // AgentAutoStartSet keeps its previous value.
                rm.UserApp.AutoStart(Resources.txt_MobicontrolAppName, true);
                Logger.Log(LogMode.Info, string.Format(Resources.txt_SetAutoStartAgentSuccess, deviceInfo.IpAddress), DateTime.Now);
            }
            catch (Exception ex)
            {
                Logger.Log(LogMode.Info, string.Format(Resources.txt_FailedToSetAutoStartOnAgent, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                throw;
            }

            return true;
        }

        /// <summary>
        /// Restart the enrollment process
        /// </summary>
        /// <param name="deviceInfo"></param>
        public static void RestartEnroll(DeviceInfo deviceInfo)
        {
            // Resets the device's row to its pending look and focuses it, then reruns Enroll in
            // the background. EnrollmentStatus and AgentAutoStartSet are not reset here, so Enroll
            // starts from their current values.
            UpdateGridPostInstallation(deviceInfo, true, null);
            Task.Run(() => Enroll(deviceInfo));
        }

        /// <summary>
        /// Check if the enrollment is complete
        /// </summary>
        /// <param name="deviceInfo"></param>
        private static void IsEnrollmentComplete(DeviceInfo deviceInfo)
        {
            // Promotes the status to Enrolled only when every outcome matches what the form asked
            // for.
            bool isAgentInstallationProper = false;
            bool doesAgentHaveCorrectStatus = false;

            // Example: StartAgent true, AutoStartAgent false, status Started, AgentAutoStartSet
            // false gives true, true == true and false == false, so the device becomes Enrolled.
            // With status Installed, both steps requested and auto-start set, the start check
            // gives false != true, so the status stays Installed.
            if (deviceInfo.EnrollmentStatus == EnrollmentStatus.Started)
            {
                isAgentInstallationProper = true;
                doesAgentHaveCorrectStatus = true;
            }
            else if (deviceInfo.EnrollmentStatus == EnrollmentStatus.Installed)
            {
                isAgentInstallationProper = true;
            }

            //All the tasks are completed
            if (isAgentInstallationProper 
                && doesAgentHaveCorrectStatus == _form.StartAgent 
                && deviceInfo.AgentAutoStartSet == _form.AutoStartAgent)
            {
                deviceInfo.EnrollmentStatus = EnrollmentStatus.Enrolled;
            }
        }

        /// <summary>
        /// Initialise the installation status grid with the device status
        /// </summary>
        /// <param name="deviceList"></param>
        private static void InitialiseInstallStatusGrid(IEnumerable<DeviceInfo> deviceList)
        {
            foreach (DeviceInfo deviceInfo in deviceList)
            {
                // Column order matters to UpdateGridPostInstallation: blank, IP address, install,
                // start and auto-start icons, error text, then the action image in column 6.
                _form.dataGridView_InstallationStatus.Rows.Add(
                   new object[] {
                       "" ,
                       deviceInfo.IpAddress,
                       Resources.Transparent,
                       Resources.Transparent,
                       Resources.Transparent,
                       Resources.txt_NA,
                       Resources.Installing });

                _form.dataGridView_InstallationStatus.ClearSelection();
            }
        }

        /// <summary>
        /// Update grid post installation
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <param name="isRestart"></param>
        /// <param name="exception"></param>
        private static void UpdateGridPostInstallation(DeviceInfo deviceInfo, bool isRestart, CustomException exception)
        {
            lock(GridUpdateLockObject)
            {
                bool isInstalled = false;
                bool isAgentStarted = false;

                // Any status past NotEnrollment means the install step succeeded.
                if (deviceInfo.EnrollmentStatus != EnrollmentStatus.NotEnrollment)
                {
                    isInstalled = true;
                }
                // The start tick needs the StartAgent option, so Installed alone, or a run where
                // starting was not requested, shows a cross.
                if (_form.StartAgent && (deviceInfo.EnrollmentStatus == EnrollmentStatus.Started || deviceInfo.EnrollmentStatus == EnrollmentStatus.Enrolled))
                {
                    isAgentStarted = true;
                }

                int index = -1;

                // First throws if no row has this IP address, and the lock is released as the
                // exception leaves.
                DataGridViewRow gridViewRow = _form.dataGridView_InstallationStatus.Rows.Cast<DataGridViewRow>()
                    .First(r => r.Cells["DeviceIpAddress"].Value.ToString().Equals(deviceInfo.IpAddress));

                Logger.Log(LogMode.Verbose, string.Format(Resources.txt_PrintingGridData, deviceInfo.IpAddress), DateTime.Now);

                index = gridViewRow.Index;

                // Columns 2 to 4 show install, start and auto-start. On a restart they are
                // blanked, and the action column shows the installing image until the rerun
                // finishes.
                _form.dataGridView_InstallationStatus.Rows[index].Cells[2].Value = isRestart
                    ? Resources.Transparent
                    : isInstalled
                        ? Resources.TickGreen
                        : Resources.CrossRed;

                _form.dataGridView_InstallationStatus.Rows[index].Cells[3].Value = isRestart
                    ? Resources.Transparent
                    : isAgentStarted
                        ? Resources.TickGreen
                        : Resources.CrossRed;

                _form.dataGridView_InstallationStatus.Rows[index].Cells[4].Value = isRestart
                    ? Resources.Transparent
                    : deviceInfo.AgentAutoStartSet
                        ? Resources.TickGreen
                        : Resources.CrossRed;

                // An Enrolled device gets a disabled reinstall image; every other outcome offers
                // reinstall.
                _form.dataGridView_InstallationStatus.Rows[index].Cells[6].Value = isRestart
                    ? Resources.Installing
                    : deviceInfo.EnrollmentStatus == EnrollmentStatus.Enrolled
                        ? Resources.ReInstallDisabled
                        : Resources.ReInstall;

                // Any device that is not Enrolled has the Tag of its action cell set to true.
                if (!(deviceInfo.EnrollmentStatus == EnrollmentStatus.Enrolled))
                {
                    _form.dataGridView_InstallationStatus.Rows[index].Cells[6].Tag = true;
                }

                // The error column uses one color when an exception was recorded and a neutral
                // color otherwise.
                _form.dataGridView_InstallationStatus.Rows[index].Cells[5].Style.ForeColor =
                    exception != null
                        ? Color.FromArgb(236, 106, 102)
                        : Color.FromArgb(168, 178, 183);

                _form.dataGridView_InstallationStatus.Rows[index].Cells[5].Value = exception == null
                    ? Resources.txt_NA
                    : exception.CustomError;

                if (isRestart)
                {
                    // Moving the current cell and refreshing the grid are marshalled to the UI
                    // thread through Invoke.
                    _form.dataGridView_InstallationStatus.Invoke(new Action(() =>
                    {
                        _form.dataGridView_InstallationStatus.CurrentCell = _form.dataGridView_InstallationStatus.Rows[index].Cells[7];
                    }));
                }

                _form.dataGridView_InstallationStatus.Invoke(new Action(() =>
                {
                    _form.dataGridView_InstallationStatus.Update();
                }));
            }
        }

        /// <summary>
        /// Transfer pdb.ini and password.txt file using SFTP 
        /// </summary>
        /// <param name="deviceInfo"></param>
        private static void TransferFilesUsingSFTP(DeviceInfo deviceInfo)
        {
            lock (FileTransferLockObject)
            {
                // The SSH connection uses the form's username and password, with a null password
                // sent as empty. The uploaded password file carries the device's own password.
                using (SftpClient client = new SftpClient(deviceInfo.IpAddress, _form.Username, _form.Password ?? string.Empty))
                {
                    try
                    {
                        client.Connect();
                        Logger.Log(LogMode.Verbose, string.Format(Resources.txt_UploadingPdbini, deviceInfo.IpAddress), DateTime.Now);
                        // The local ini file is opened relative to the current working directory.
                        // Only its file name is used for the remote path, so it lands in the
                        // session's default remote directory.
                        using (var fileStream = new FileStream(Path.Combine(_debianAgentFolderName, Resources.txt_Pdb), FileMode.Open))
                        {
                            client.UploadFile(fileStream, Path.GetFileName(Path.Combine(_debianAgentFolderName, Resources.txt_Pdb)));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each stage disconnects, logs and rethrows as a CustomException whose
                        // text names the stage that failed, either the ini upload or the password
                        // upload.
                        client.Disconnect();
                        Logger.Log(LogMode.Info, string.Format(Resources.txt_PdbTransferFailedWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                        throw new CustomException(ex, Resources.txt_PdbTransferFailed);
                    }
                    try
                    {
                        Logger.Log(LogMode.Verbose, string.Format(Resources.txt_UploadingPassword, deviceInfo.IpAddress), DateTime.Now);
                        // The device password is sent as ASCII bytes; a null password makes
                        // GetBytes throw, which is reported as a password file failure.
                        client.UploadFile(new MemoryStream(Encoding.ASCII.GetBytes(deviceInfo.Password)), Resources.txt_PasswordFile);
                    }
                    catch (Exception ex)
                    {
                        client.Disconnect();
                        Logger.Log(LogMode.Info, string.Format(Resources.txt_PasswordFileTransferFailedWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                        throw new CustomException(ex, Resources.txt_PasswordFileTransferFailed);
                    }
                    client.Disconnect();
                }
            }
        }

        /// <summary>
        /// Transfer pdb.ini and password.txt file using SCP 
        /// </summary>
        /// <param name="deviceInfo"></param>
        private static void TransferFilesUsingSCP(DeviceInfo deviceInfo)
        {

            lock (FileTransferLockObject)
            {
                // Same two uploads as the SFTP path, with the same credentials, paths and error
                // texts, sent over SCP instead.
                using (ScpClient client = new ScpClient(deviceInfo.IpAddress, _form.Username, _form.Password ?? string.Empty))
                {
                    try
                    {
                        client.Connect();
                        Logger.Log(LogMode.Verbose, string.Format(Resources.txt_UploadingPdbini, deviceInfo.IpAddress), DateTime.Now);
                        client.Upload(new FileInfo(Path.Combine(_debianAgentFolderName, Resources.txt_Pdb)), Path.GetFileName(Path.Combine(_debianAgentFolderName, Resources.txt_Pdb)));
                    }
                    catch (Exception ex)
                    {
                        client.Disconnect();
                        Logger.Log(LogMode.Info, string.Format(Resources.txt_PdbTransferFailedWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                        throw new CustomException(ex, Resources.txt_PdbTransferFailed);
                    }
                    try
                    {
                        Logger.Log(LogMode.Verbose, string.Format(Resources.txt_UploadingPassword, deviceInfo.IpAddress), DateTime.Now);
                        // Uploads the device password as ASCII bytes to the remote file named by
                        // the password-file resource.
                        client.Upload(new MemoryStream(Encoding.ASCII.GetBytes(deviceInfo.Password)), Resources.txt_PasswordFile);
                    }
                    catch (Exception ex)
                    {
                        client.Disconnect();
                        Logger.Log(LogMode.Info, string.Format(Resources.txt_PasswordFileTransferFailedWithErrorMessage, deviceInfo.IpAddress, ex.Message), DateTime.Now);
                        throw new CustomException(ex, Resources.txt_PasswordFileTransferFailed);
                    }
                    client.Disconnect();
                }

            }
        }

        /// <summary>
        /// Finds MobiControl Agent in List and checks for Run Status
        /// </summary>
        /// <param name="readerManagement"></param>
        private static void CheckApplicationStatus(Symbol.RFID3.ReaderManagement readerManagement)
        {
            // Looks only at copies of the agent app that are installed but not running; a running
            // copy is left alone.
            List<Symbol.RFID3.UserAppInfo> result =
                readerManagement.UserApp.List().Where(app => app.AppName == Resources.txt_MobicontrolAppName && !app.RunStatus).ToList();

            if (result.Count > 0)
            {
                try
                {
                    // Turning auto-start on probes the stopped copy. If it succeeds, auto-start is
                    // switched back off below, so the probe leaves no setting behind.
                    readerManagement.UserApp.AutoStart(Resources.txt_MobicontrolAppName, true);
                }
                catch (Symbol.RFID3.OperationFailureException vmExc)
                {
                    // When the vendor message matches this resource, the stale copy is uninstalled
                    // before the fresh install. Any other vendor failure is ignored here.
                    if (vmExc.VendorMessage == Resources.txt_ErrorCode65535_AppNotInstalled)
                        readerManagement.UserApp.Uninstall(Resources.txt_MobicontrolAppName);
                    return;

                }
                catch (Exception exc)
                {
                    // Other errors are printed and rethrown, and InstallAgent then reports them as
                    // an install failure.
                    Console.WriteLine(exc);
                    throw;
                }
                readerManagement.UserApp.AutoStart(Resources.txt_MobicontrolAppName, false);
            }
        }


        #endregion
    }
}
