/*
 * Holds one reader's connection details and parses them from a device-list CSV line of IP address,
 * username, password and protocol.
 */
using Symbol.RFID3;
using GalbeLix.Enum;


namespace GalbeLix.Model
{
    internal class DeviceInfo
    {
        public string IpAddress;
        public string Username;
        public string Password;
        public bool AgentAutoStartSet;
        public SECURE_MODE SecureMode;
        public EnrollmentStatus EnrollmentStatus;
        public static DeviceInfo FromCsv(string csvLine)
        {
            var values = new DeviceInfo();

            // An empty line yields a blank object, while a header line ("sep=" or "IPAddress") or
            // a missing first field yields null.
            if (string.IsNullOrEmpty(csvLine))
                return values;
            var values1 = csvLine.Split(',');
            if (values1[0] == "sep=" || values1[0] == "IPAddress" || string.IsNullOrEmpty(values1[0]))
            {
                return null;
            }
            values.IpAddress = values1[0];
            values.Username = values1.Length > 1 ? values1[1] ?? string.Empty: string.Empty;
            values.Password = values1.Length > 2 ? values1[2] ?? string.Empty : string.Empty;
            // Only a fourth field that reads "https" in any letter case selects secure mode, so
            // "a,b,c,HTTPS" is secure and "a,b,c" or "a,b,c,http" is insecure.
            values.SecureMode = values1.Length > 3 ? values1[3].ToLower() == "https" ? SECURE_MODE.SECURE_MODE_SECURE : SECURE_MODE.SECURE_MODE_INSECURE : SECURE_MODE.SECURE_MODE_INSECURE;
            return values;
        }
    }
}
