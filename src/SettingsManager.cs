using System.Configuration;

namespace fanuc采集
{
    /// <summary>
    /// The open CNC connection and the program's settings, shared by ConDevice and the window.
    /// </summary>
    public static class SettingsManager
    {
        public static CncSession Session;

        public static CncSettings Settings = new CncSettings();
    }

    /// <summary>
    /// One FWLIB32 connection to the CNC at the address it was made with.
    /// </summary>
    public class CncSession
    {
        private readonly string ip;
        private readonly ushort port;
        private readonly int timeout;

        public ushort Handle;

        public CncSession(string ip, ushort port, int timeout)
        {
            this.ip = ip;
            this.port = port;
            this.timeout = timeout;
        }

        public bool Connect()
        {
            return Focas1.cnc_allclibhndl3(ip, port, timeout, out Handle) == (short)Focas1.focas_ret.EW_OK;
        }

        public void Disconnect()
        {
            Focas1.cnc_freelibhndl(Handle);
        }
    }

    /// <summary>
    /// Settings from App.config's appSettings.
    /// </summary>
    public class CncSettings
    {
        // 刀补值 shows the offset of this tool number.
        public string Tn = ConfigurationManager.AppSettings["Tn"];
    }
}
