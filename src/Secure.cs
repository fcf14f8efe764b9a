using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace ZennoVio
{
    /// <summary>
    /// The licence check that Program.Main runs before any window is created. It shows no window.
    /// </summary>
    public class Secure
    {
        /// <summary>
        /// True when this PC is authorised: the registry key at regPoint under the current user holds
        /// a "Licence" value made from the program's key and this PC's name. A missing key, a
        /// missing value or any other value gives false.
        /// </summary>
        public bool Algorithm(string key, string regPoint)
        {
            using (RegistryKey protection = Registry.CurrentUser.OpenSubKey(regPoint))
            {
                string licence = protection == null ? null : protection.GetValue("Licence") as string;
                if (string.IsNullOrEmpty(licence)) return false;
                using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
                {
                    byte[] machine = hmac.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()));
                    return string.Equals(licence, BitConverter.ToString(machine).Replace("-", ""), StringComparison.OrdinalIgnoreCase);
                }
            }
        }
    }
}
