using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GalbeLix.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager manager = new ResourceManager("GalbeLix.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        private static string GetText(string name)
        {
            return ResourceManager.GetString(name, resourceCulture);
        }

        internal static Bitmap CrossRed => GetBitmap("CrossRed");
        internal static Bitmap Error => GetBitmap("Error");
        internal static Bitmap Information => GetBitmap("Information");
        internal static Bitmap Installing => GetBitmap("Installing");
        internal static Bitmap mc_logo => GetBitmap("mc-logo");
        internal static Bitmap MobiControlLogo => GetBitmap("MobiControlLogo");
        internal static Bitmap PoweredBy => GetBitmap("PoweredBy");
        internal static Bitmap ReInstall => GetBitmap("ReInstall");
        internal static Bitmap ReInstallDisabled => GetBitmap("ReInstallDisabled");
        internal static Bitmap DRATAVOLogo => GetBitmap("DRATAVOLogo");
        internal static Bitmap TickGreen => GetBitmap("TickGreen");
        internal static Bitmap Transparent => GetBitmap("Transparent");

        internal static string txt_AgentInstallationFailed => GetText("txt_AgentInstallationFailed");
        internal static string txt_AgentInstalledFailure => GetText("txt_AgentInstalledFailure");
        internal static string txt_AgentInstalledSuccess => GetText("txt_AgentInstalledSuccess");
        internal static string txt_AgentInstallFailureWithErrorMessage => GetText("txt_AgentInstallFailureWithErrorMessage");
        internal static string txt_AgentMissingError => GetText("txt_AgentMissingError");
        internal static string txt_AgentServiceStartFailure => GetText("txt_AgentServiceStartFailure");
        internal static string txt_AgentServiceStartSuccess => GetText("txt_AgentServiceStartSuccess");
        internal static string txt_AgentStartedSuccessfully => GetText("txt_AgentStartedSuccessfully");
        internal static string txt_AgentStartFail => GetText("txt_AgentStartFail");
        internal static string txt_AgentStartFailWithErrorMessage => GetText("txt_AgentStartFailWithErrorMessage");
        internal static string txt_CopyAgentFailure => GetText("txt_CopyAgentFailure");
        internal static string txt_CopyAgentFailWithErrorMessage => GetText("txt_CopyAgentFailWithErrorMessage");
        internal static string txt_CreateSampleCSVError => GetText("txt_CreateSampleCSVError");
        internal static string txt_CreateSampleCSVSuccess => GetText("txt_CreateSampleCSVSuccess");
        internal static string txt_DeleteAgentFailure => GetText("txt_DeleteAgentFailure");
        internal static string txt_DeleteExistingAgentFailed => GetText("txt_DeleteExistingAgentFailed");
        internal static string txt_DeviceEnrollmentEnded => GetText("txt_DeviceEnrollmentEnded");
        internal static string txt_DeviceEnrollmentInitiated => GetText("txt_DeviceEnrollmentInitiated");
        internal static string txt_DeviceList => GetText("txt_DeviceList");
        internal static string txt_DoneMessage => GetText("txt_DoneMessage");
        internal static string txt_DownloadAgentFailedForInvalidURL => GetText("txt_DownloadAgentFailedForInvalidURL");
        internal static string txt_DownloadAgentFailure => GetText("txt_DownloadAgentFailure");
        internal static string txt_DownloadAgentFailWithErrorMessage => GetText("txt_DownloadAgentFailWithErrorMessage");
        internal static string txt_DownloadAgentSuccess => GetText("txt_DownloadAgentSuccess");
        internal static string txt_DownloadURL => GetText("txt_DownloadURL");
        internal static string txt_DuplicateEntriesDeviceList => GetText("txt_DuplicateEntriesDeviceList");
        internal static string txt_EnrollingDeviceNo => GetText("txt_EnrollingDeviceNo");
        internal static string txt_EnrollingFinishedDeviceNo => GetText("txt_EnrollingFinishedDeviceNo");
        internal static string txt_EnrollmentFailedWithErrorMessage => GetText("txt_EnrollmentFailedWithErrorMessage");
        internal static string txt_EnrollmentFailureWithErrorMessage => GetText("txt_EnrollmentFailureWithErrorMessage");
        internal static string txt_Error => GetText("txt_Error");
        internal static string txt_ErrorCode65535 => GetText("txt_ErrorCode65535");
        internal static string txt_ErrorCode65535_AppNotInstalled => GetText("txt_ErrorCode65535_AppNotInstalled");
        internal static string txt_FailedToDeleteFile => GetText("txt_FailedToDeleteFile");
        internal static string txt_FailedToDeleteFileErrorMessage => GetText("txt_FailedToDeleteFileErrorMessage");
        internal static string txt_FailedToDeleteFolder => GetText("txt_FailedToDeleteFolder");
        internal static string txt_FailedToOperateOnFolder => GetText("txt_FailedToOperateOnFolder");
        internal static string txt_FailedToSetAutoStartOnAgent => GetText("txt_FailedToSetAutoStartOnAgent");
        internal static string txt_FailedToStartAgent => GetText("txt_FailedToStartAgent");
        internal static string txt_FailedToUploadAgent => GetText("txt_FailedToUploadAgent");
        internal static string txt_FileTransferFailure => GetText("txt_FileTransferFailure");
        internal static string txt_FileTransferSuccess => GetText("txt_FileTransferSuccess");
        internal static string txt_InstallCompleted => GetText("txt_InstallCompleted");
        internal static string txt_InstallCompletedWithKnownError => GetText("txt_InstallCompletedWithKnownError");
        internal static string txt_InstallingAgent => GetText("txt_InstallingAgent");
        internal static string txt_InvalidAgentName => GetText("txt_InvalidAgentName");
        internal static string txt_InvalidPath => GetText("txt_InvalidPath");
        internal static string txt_InvalidUrl => GetText("txt_InvalidUrl");
        internal static string txt_Log => GetText("txt_Log");
        internal static string txt_LogFileCreationError => GetText("txt_LogFileCreationError");
        internal static string txt_LoggingInToReader => GetText("txt_LoggingInToReader");
        internal static string txt_LoggingInToReaderSuccess => GetText("txt_LoggingInToReaderSuccess");
        internal static string txt_LoginFailed => GetText("txt_LoginFailed");
        internal static string txt_MassEnrollmentError => GetText("txt_MassEnrollmentError");
        internal static string txt_McSetup => GetText("txt_McSetup");
        internal static string txt_MobicontrolAppName => GetText("txt_MobicontrolAppName");
        internal static string txt_NA => GetText("txt_NA");
        internal static string txt_NoDevicesInListError => GetText("txt_NoDevicesInListError");
        internal static string txt_OnLoadExit => GetText("txt_OnLoadExit");
        internal static string txt_OnLoadInitialised => GetText("txt_OnLoadInitialised");
        internal static string txt_PasswordFile => GetText("txt_PasswordFile");
        internal static string txt_PasswordFileTransferFailed => GetText("txt_PasswordFileTransferFailed");
        internal static string txt_PasswordFileTransferFailedWithErrorMessage => GetText("txt_PasswordFileTransferFailedWithErrorMessage");
        internal static string txt_Pdb => GetText("txt_Pdb");
        internal static string txt_PdbMissingError => GetText("txt_PdbMissingError");
        internal static string txt_PdbTransferFailed => GetText("txt_PdbTransferFailed");
        internal static string txt_PdbTransferFailedWithErrorMessage => GetText("txt_PdbTransferFailedWithErrorMessage");
        internal static string txt_PrintingGridData => GetText("txt_PrintingGridData");
        internal static string txt_SetAutoStartAgentSuccess => GetText("txt_SetAutoStartAgentSuccess");
        internal static string txt_SetAutostartForAgentFail => GetText("txt_SetAutostartForAgentFail");
        internal static string txt_SetAutostartForAgentFailWithErrorMessage => GetText("txt_SetAutostartForAgentFailWithErrorMessage");
        internal static string txt_SetAutoStartOnAgent => GetText("txt_SetAutoStartOnAgent");
        internal static string txt_StartingApp => GetText("txt_StartingApp");
        internal static string txt_StartingEnrollmentProcessForADevice => GetText("txt_StartingEnrollmentProcessForADevice");
        internal static string txt_StartingReEnrollment => GetText("txt_StartingReEnrollment");
        internal static string txt_Success => GetText("txt_Success");
        internal static string txt_UploadAgentFailedWithErrorMessage => GetText("txt_UploadAgentFailedWithErrorMessage");
        internal static string txt_UploadDeviceListError => GetText("txt_UploadDeviceListError");
        internal static string txt_UploadDeviceListFailedWithErrorMessage => GetText("txt_UploadDeviceListFailedWithErrorMessage");
        internal static string txt_UploadDeviceListSuccess => GetText("txt_UploadDeviceListSuccess");
        internal static string txt_UploadingPassword => GetText("txt_UploadingPassword");
        internal static string txt_UploadingPdbini => GetText("txt_UploadingPdbini");
        internal static string txt_UploadMCSetupError => GetText("txt_UploadMCSetupError");
        internal static string txt_UploadMCSetupFailedWithErrorMessage => GetText("txt_UploadMCSetupFailedWithErrorMessage");
        internal static string txt_UploadMCSetupSuccess => GetText("txt_UploadMCSetupSuccess");
        internal static string txt_UsernameMissing => GetText("txt_UsernameMissing");
        internal static string txt_UtilityStarted => GetText("txt_UtilityStarted");
        internal static string txt_UtilityStopped => GetText("txt_UtilityStopped");
        internal static string txt_WaitFormConstrutorExit => GetText("txt_WaitFormConstrutorExit");
        internal static string txt_WaitFormConstrutorInitialised => GetText("txt_WaitFormConstrutorInitialised");
        internal static string txt_Warning => GetText("txt_Warning");

        internal static Bitmap Warning => GetBitmap("Warning");
    }
}
