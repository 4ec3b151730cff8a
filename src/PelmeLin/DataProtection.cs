using System;
using System.Security.Cryptography;
using System.Text;

namespace PelmeLin
{
    /// <summary>
    /// Protects the lines of the profile file (FileHandler) with the user's data protection keys.
    /// The name only describes the data; the line is stored as Base64.
    /// </summary>
    public sealed class DataProtection
    {
        public static string ProtectData(string data, string name)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(data), null, DataProtectionScope.CurrentUser));
        }

        public static string UnprotectData(string data)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(data), null, DataProtectionScope.CurrentUser));
        }
    }
}
