// Stand-in for the terminals' SDK: no device and no network is reached. The terminals it answers
// for are listed in the file that the environment variable ZKEM_DEVICES names, read at each
// Connect_Net, one a line: ip|port|commkey|mac|firmware|product|serial
using System;
using System.IO;

namespace zkemkeeper
{
    public class CZKEMClass
    {
        private int commKey;
        private string[] connected;

        public bool SetCommPassword(int commKey)
        {
            this.commKey = commKey;
            return true;
        }

        public bool Connect_Net(string ip, int port)
        {
            this.connected = null;
            string list = Environment.GetEnvironmentVariable("ZKEM_DEVICES");
            if (string.IsNullOrEmpty(list) || !File.Exists(list))
            {
                return false;
            }
            foreach (string line in File.ReadAllLines(list))
            {
                string[] fields = line.Trim().Split('|');
                if (fields.Length == 7 && fields[0] == ip && fields[1] == port.ToString() && fields[2] == this.commKey.ToString())
                {
                    this.connected = fields;
                    return true;
                }
            }
            return false;
        }

        public bool GetDeviceMAC(int machineNumber, ref string mac)
        {
            return this.Read(3, out mac);
        }

        public bool GetFirmwareVersion(int machineNumber, ref string version)
        {
            return this.Read(4, out version);
        }

        public bool GetProductCode(int machineNumber, out string code)
        {
            return this.Read(5, out code);
        }

        public bool GetSerialNumber(int machineNumber, out string serial)
        {
            return this.Read(6, out serial);
        }

        public void Disconnect()
        {
            this.connected = null;
        }

        /// <summary>
        /// The stub checks only for a connection and a non-empty file; the real SDK sends the file
        /// to the terminal.
        /// </summary>
        public bool UpdateFirmware(string path)
        {
            return this.connected != null && File.Exists(path) && new FileInfo(path).Length > 0;
        }

        public bool SendFile(int machineNumber, string path)
        {
            return this.UpdateFirmware(path);
        }

        public bool RestartDevice(int machineNumber)
        {
            bool restarted = this.connected != null;
            this.connected = null;
            return restarted;
        }

        private bool Read(int field, out string value)
        {
            value = this.connected == null ? "" : this.connected[field];
            return this.connected != null;
        }
    }
}
