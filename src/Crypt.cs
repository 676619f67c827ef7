/*
 * Returns the MD5 of a string's UTF-8 bytes as 32 lowercase hex digits, with BitConverter's
 * hyphens stripped.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TALSATO
{
    public static class Crypt
    {
        public static string CreateMD5(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "").ToLower();
            }
        }
    }
}
