using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace SmartHotel
{
    /// <summary>
    /// This machine's code, which the user quotes to obtain a licence, and the registration code
    /// that the licence must equal: a one-way hash of the machine code.
    /// </summary>
    public class clsCreate
    {
        public static string Rcode = "";

        public string MachineCode;

        public clsCreate()
        {
            string mac = "";
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    mac += adapter.GetPhysicalAddress().ToString();
                }
            }
            MachineCode = Hash(Environment.MachineName + mac);
            Rcode = Hash("Smart Hotel licence for " + MachineCode);
        }

        private static string Hash(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text)), 0, 10).Replace("-", "");
            }
        }
    }
}
