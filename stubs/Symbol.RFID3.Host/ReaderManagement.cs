// Stand-in for Zebra's RFID3 SDK (Symbol.RFID3.Host.dll) and the FX reader behind it:
// each reader's user apps live in this process, per host name.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Symbol.RFID3
{
    public class ReaderManagement
    {
        private static readonly Dictionary<string, Dictionary<string, UserAppInfo>> Readers = new Dictionary<string, Dictionary<string, UserAppInfo>>();

        public UserApp UserApp { get; } = new UserApp();

        public void Login(LoginInfo loginInfo, READER_TYPE readerType)
        {
            if (string.IsNullOrEmpty(loginInfo.UserName) || string.IsNullOrEmpty(loginInfo.Password))
                throw new OperationFailureException(103, "Login refused: user name and password are required");

            lock (Readers)
            {
                if (!Readers.TryGetValue(loginInfo.HostName, out var apps))
                    Readers[loginInfo.HostName] = apps = new Dictionary<string, UserAppInfo>();
                UserApp.Apps = apps;
            }
        }
    }

    public class UserApp
    {
        internal Dictionary<string, UserAppInfo> Apps;

        public UserAppInfo[] List()
        {
            lock (Reader())
                return Apps.Values.Select(a => new UserAppInfo { AppName = a.AppName, RunStatus = a.RunStatus }).ToArray();
        }

        public void Install(string path)
        {
            string name = Path.GetFileName(path).Split('_')[0];
            lock (Reader())
                Apps[name] = new UserAppInfo { AppName = name };
        }

        public void Start(string name)
        {
            lock (Reader())
                Installed(name).RunStatus = true;
        }

        public void AutoStart(string name, bool on)
        {
            lock (Reader())
                Installed(name).AutoStart = on;
        }

        public void Uninstall(string name)
        {
            lock (Reader())
                Apps.Remove(Installed(name).AppName);
        }

        private Dictionary<string, UserAppInfo> Reader()
        {
            return Apps ?? throw new OperationFailureException(100, "Not logged in to a reader");
        }

        private UserAppInfo Installed(string name)
        {
            return Apps.TryGetValue(name, out var app) ? app : throw new OperationFailureException(65535, $"{name} is not installed");
        }
    }
}
