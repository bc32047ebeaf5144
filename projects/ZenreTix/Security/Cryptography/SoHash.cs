using System;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.Security.Cryptography
{
    /// <summary>
    /// Hashes data for one database: an HMAC-SHA256 keyed with the database's tag (its central
    /// database tag), over a number that salts the hash (e.g. the associate id) followed by the data.
    /// The same tag, number and data always give the same hash.
    /// </summary>
    public sealed class SoHash
    {
        private readonly byte[] _key;

        public SoHash(string key)
        {
            _key = Encoding.UTF8.GetBytes(key ?? string.Empty);
        }

        public byte[] HashData(int salt, byte[] data)
        {
            data = data ?? new byte[0];
            var buffer = new byte[sizeof(int) + data.Length];
            Buffer.BlockCopy(BitConverter.GetBytes(salt), 0, buffer, 0, sizeof(int));
            Buffer.BlockCopy(data, 0, buffer, sizeof(int), data.Length);
            using (var hmac = new HMACSHA256(_key))
            {
                return hmac.ComputeHash(buffer);
            }
        }
    }
}
