/*
 * MD5 of a text (its UTF-8 bytes) as 32 lowercase hex digits, used to sign web requests.
 * FrameworkRes.Code.MD5Helper is the one that hashes files.
 */
using System.Text;

namespace Utility
{
    public static class MD5Helper
    {
        public static string GetMD5Hash(string _text)
        {
            return FrameworkRes.Code.MD5Helper.GetMD5Hash(Encoding.UTF8.GetBytes(_text ?? string.Empty));
        }
    }
}
