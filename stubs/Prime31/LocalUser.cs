// Part of the Prime31 Facebook stand-ins: the local user who "signs in" in place of a Facebook
// account: name is the OS user name, id that name hashed (FNV-1a, 64 bit) to decimal digits.
using System;
using System.Text;

namespace Prime31
{
    internal static class LocalUser
    {
        public static string Name
        {
            get
            {
                string name = Environment.UserName;
                return string.IsNullOrEmpty(name) ? "player" : name;
            }
        }

        public static string Id
        {
            get
            {
                ulong hash = 14695981039346656037UL;
                foreach (byte b in Encoding.UTF8.GetBytes(Name))
                {
                    hash ^= b;
                    hash *= 1099511628211UL;
                }
                return hash.ToString();
            }
        }
    }
}
