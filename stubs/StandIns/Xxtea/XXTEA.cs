// Stand-in for the Xxtea library: XXTEA block encryption of byte data (the data's length is stored in the last
// word), with a 16-byte key taken from the key string's UTF-8 bytes, and Base64 forms of it.
using System;
using System.Text;

namespace Xxtea
{
    public static class XXTEA
    {
        const uint DELTA = 0x9E3779B9;

        static uint MX(uint sum, uint y, uint z, int p, uint e, uint[] k)
        {
            return (((z >> 5) ^ (y << 2)) + ((y >> 3) ^ (z << 4))) ^ ((sum ^ y) + (k[(p & 3) ^ e] ^ z));
        }

        public static byte[] Encrypt(byte[] data, byte[] key)
        {
            if (data.Length == 0) return data;
            return ToBytes(Encrypt(ToUInts(data, true), ToUInts(FixKey(key), false)), false);
        }

        public static byte[] Encrypt(byte[] data, string key) { return Encrypt(data, Encoding.UTF8.GetBytes(key)); }

        public static byte[] Encrypt(string data, string key) { return Encrypt(Encoding.UTF8.GetBytes(data), key); }

        public static string EncryptToBase64String(byte[] data, string key) { return Convert.ToBase64String(Encrypt(data, key)); }

        public static string EncryptToBase64String(string data, string key) { return Convert.ToBase64String(Encrypt(data, key)); }

        /// <summary>Null when the data is not what Encrypt made with this key.</summary>
        public static byte[] Decrypt(byte[] data, byte[] key)
        {
            if (data.Length == 0) return data;
            return ToBytes(Decrypt(ToUInts(data, false), ToUInts(FixKey(key), false)), true);
        }

        public static byte[] Decrypt(byte[] data, string key) { return Decrypt(data, Encoding.UTF8.GetBytes(key)); }

        /// <summary>
        /// The library also has DecryptToString and DecryptBase64StringToString, which give the
        /// plaintext as a UTF-8 string; this stub has only the byte-array forms, so a caller
        /// decodes the bytes itself.
        /// </summary>
        public static byte[] DecryptBase64String(string data, string key) { return Decrypt(Convert.FromBase64String(data), key); }

        static uint[] Encrypt(uint[] v, uint[] k)
        {
            int n = v.Length - 1;
            if (n < 1) return v;
            uint z = v[n], y, sum = 0, e;
            int p, q = 6 + 52 / (n + 1);
            unchecked
            {
                while (0 < q--)
                {
                    sum += DELTA;
                    e = sum >> 2 & 3;
                    for (p = 0; p < n; p++)
                    {
                        y = v[p + 1];
                        z = v[p] += MX(sum, y, z, p, e, k);
                    }
                    y = v[0];
                    z = v[n] += MX(sum, y, z, p, e, k);
                }
            }
            return v;
        }

        static uint[] Decrypt(uint[] v, uint[] k)
        {
            int n = v.Length - 1;
            if (n < 1) return v;
            uint z, y = v[0], sum, e;
            int p, q = 6 + 52 / (n + 1);
            unchecked
            {
                sum = (uint)(q * DELTA);
                while (sum != 0)
                {
                    e = sum >> 2 & 3;
                    for (p = n; p > 0; p--)
                    {
                        z = v[p - 1];
                        y = v[p] -= MX(sum, y, z, p, e, k);
                    }
                    z = v[n];
                    y = v[0] -= MX(sum, y, z, p, e, k);
                    sum -= DELTA;
                }
            }
            return v;
        }

        static byte[] FixKey(byte[] key)
        {
            if (key.Length == 16) return key;
            byte[] fixedKey = new byte[16];
            Array.Copy(key, fixedKey, Math.Min(16, key.Length));
            return fixedKey;
        }

        static uint[] ToUInts(byte[] data, bool includeLength)
        {
            int length = data.Length;
            int n = (length & 3) == 0 ? length >> 2 : (length >> 2) + 1;
            uint[] result = new uint[includeLength ? n + 1 : n];
            if (includeLength) result[n] = (uint)length;
            for (int i = 0; i < length; i++) result[i >> 2] |= (uint)data[i] << ((i & 3) << 3);
            return result;
        }

        static byte[] ToBytes(uint[] data, bool includeLength)
        {
            int n = data.Length << 2;
            if (includeLength)
            {
                int m = (int)data[data.Length - 1];
                n -= 4;
                if (m < n - 3 || m > n) return null;
                n = m;
            }
            byte[] result = new byte[n];
            for (int i = 0; i < n; i++) result[i] = (byte)(data[i >> 2] >> ((i & 3) << 3));
            return result;
        }
    }
}
