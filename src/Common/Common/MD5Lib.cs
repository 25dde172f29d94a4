using System;
using System.Text;
using System.Security.Cryptography;

namespace Selnotec.Common
{
    public class MD5Lib
    {
        public static string Encrypt(String plainText)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider MD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] data = MD5.ComputeHash(System.Text.Encoding.Default.GetBytes(plainText));
            string result = string.Empty;
            for (int i = 0; i < data.Length; i++)
            {
                result += data[i].ToString("x2");
            }
            return result.ToUpper();
        }
    }
}
