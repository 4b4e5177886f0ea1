using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Rendara.XamarinEncrypting
{
    public class MD5Encrypting
    {
        /// <summary>MD5 del texto en UTF-8, en hexadecimal en minusculas.</summary>
        public string Encrypt(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }
    }
}
