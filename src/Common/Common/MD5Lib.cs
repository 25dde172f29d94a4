/*
 * Computes the MD5 hash of a string's bytes in the system default encoding and returns it as 32
 * uppercase hexadecimal characters.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Selnotec.Common
{
    public class MD5Lib
    {
        public static string Encrypt(String plainText)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] data = md5.ComputeHash(Encoding.Default.GetBytes(plainText));
            string result = string.Empty;
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, and the whole string is uppercased
                // at the end.
                result += data[i].ToString("x2");
            }
            return result.ToUpper();
        }
    }
}
