// Replacement for IdeaBlade's DES helper (written from its caller): DES-CBC under a key and IV taken from the MD5 of the key text, as Base64.
using System;
using System.Security.Cryptography;
using System.Linq;
using System.Text;

namespace IdeaBlade.Util
{
    public static class CryptoFns
    {
        public static string SimpleDESEncrypt(string text, string key)
        {
            using (var md5 = MD5.Create())
            using (var des = DES.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
                des.Key = hash.Take(8).ToArray();
                des.IV = hash.Skip(8).ToArray();
                var bytes = Encoding.UTF8.GetBytes(text);
                using (var enc = des.CreateEncryptor())
                    return Convert.ToBase64String(enc.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }
    }
}
