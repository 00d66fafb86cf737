// Stand-in for Zebra's RFID3 SDK (Symbol.RFID3.Host.dll): the types that GalbeLix uses.
using System;

namespace Symbol.RFID3
{
    public enum READER_TYPE
    {
        FX
    }

    public enum SECURE_MODE
    {
        SECURE_MODE_INSECURE,
        SECURE_MODE_SECURE
    }

    public class LoginInfo
    {
        public string HostName;
        public string UserName;
        public string Password;
        public bool ForceLogin;
        public SECURE_MODE SecureMode;
    }

    public class UserAppInfo
    {
        public string AppName;
        public bool RunStatus;
        internal bool AutoStart;
    }

    public class OperationFailureException : Exception
    {
        public int Result { get; }
        public string VendorMessage { get; }

        public OperationFailureException(int result, string vendorMessage) : base($"Operation failed with result {result}")
        {
            Result = result;
            VendorMessage = vendorMessage;
        }
    }
}
