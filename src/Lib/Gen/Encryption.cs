/*
 * Encrypts strings with ProtectedData under the current user's scope and stores the bytes as
 * Base64 text for the settings; Decrypt undoes these steps in reverse order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CopyToSmartphone.Lib.Gen
{
    /// <summary>
    /// Protects stored user data with a key that belongs to the current user account.
    /// </summary>
    public static class Encryption
    {
        public static string Encrypt(string text)
        {
            if (text == null)
                return null;

            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        public static string Decrypt(string cipherText)
        {
            // A null or empty setting is returned unchanged, so an unset value never reaches
            // FromBase64String or Unprotect.
            if (string.IsNullOrEmpty(cipherText))
                return cipherText;

            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(cipherText), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
