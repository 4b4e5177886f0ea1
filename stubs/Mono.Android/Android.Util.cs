// Stands in for Mono.Android's Android.Util.Base64 (decoding, as 002 uses it).
using System;

namespace Android.Util
{
    [Flags]
    public enum Base64Flags
    {
        Default = 0,
    }

    public class Base64 : Java.Lang.Object
    {
        public static byte[] Decode(string str, Base64Flags flags)
        {
            return Convert.FromBase64String(str);
        }
    }
}
