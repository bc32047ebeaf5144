/*
 * Issues and removes temporary keys stored as database rows. CreateTemporaryKeyAsync saves a row
 * with a fresh random key and returns a token built from the row id and that key, XORed with the
 * current CentralDbTag and base64-encoded. DeleteTemporaryKeysAsync removes all rows for a domain
 * and person in one batch. GeneratePassword and NextSecureInt supply the random characters from a
 * cryptographic generator.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;

namespace ZenreTix.CRM
{
    public static class TemporaryKeyHelper
    {
        public static async Task<string> CreateTemporaryKeyAsync(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires, string payload = "")
        {
            // Produces 64 characters, at least 16 of them punctuation.
            string randomKey = GeneratePassword(64, 16);

            var newRow = TemporaryKeyRow.CreateNew();
            await newRow.SetDefaultsAsync();
            newRow.Domain = domain;
            newRow.TargetId = targetId;
            newRow.PersonId = personId;
            newRow.Authkey = randomKey;
            newRow.Expires = expires;
            newRow.Payload = payload;
            await newRow.SaveAsync();

            // The token text is the id, a hyphen and the key. For id 42 that is 67 characters,
            // which base64 turns into 92.
            string txt = newRow.TemporaryKeyId + "-" + randomKey;

            // XOR encrypt txt with CentralDbTag
            var tag = QuadaDor.GetCurrent().CentralDbTag;
            // Gives one byte per character: each character is XORed with the tag character at the
            // same position modulo the tag length, and only the low 8 bits are kept.
            byte[] xorEncrypted = new byte[txt.Length];
            for (int i = 0; i < txt.Length; ++i)
                xorEncrypted[i] = (byte)(txt[i] ^ tag[i % tag.Length]);

            return Convert.ToBase64String(xorEncrypted);
        }

        public static async Task DeleteTemporaryKeysAsync(TemporaryKeyDomain domain, int personId, CancellationToken cancellationToken)
        {
            var select = S.NewSelect();
            var tb = TablesInfo.GetTemporaryKeyTableInfo();
            // Collects the ids of every key for this domain and person, whatever their expiry.
            select.Restriction = tb.Domain.Equal(domain).And(tb.PersonId.Equal(personId));
            select.ReturnFields.Add(tb.TemporaryKeyId);

            var delBatch = new BatchSave();
            using (var con = ConnectionFactory.GetConnection())
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.SqlCommand = select;

                    // Each id read becomes its own delete statement in the batch.
                    var reader = await cmd.ExecuteReaderAsync(cancellationToken);
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        var delObs = S.NewDelete();
                        delObs.SetPrimaryKey(tb.TemporaryKeyId);
                        delObs.SetPrimaryKeyValue(S.Parameter(reader.GetInt32(tb.TemporaryKeyId)));
                        delBatch.Add(delObs);
                    }
                    // The reader is closed before the same command is reused to run the batch.
                    reader.Close();

                    cmd.SqlCommand = delBatch;
                    // Do not cancel this part as it relies on the reader which has been closed by now.
                    await cmd.ExecuteNonQueryAsync(CancellationToken.None);
                }
            }
        }

        /// <summary>Generates a random password.</summary>
        /// <param name="length">length of generated password</param>
        /// <param name="numberOfNonAlphanumericCharacters">how many nonalphabetic chars to use</param>
        /// <returns></returns>
        private static string GeneratePassword(int length, int numberOfNonAlphanumericCharacters)
        {
            // length must be 1 to 128, and numberOfNonAlphanumericCharacters must be 0 to length.
            if (length < 1 || length > 128)
            {
                throw new ArgumentException(string.Format("Argument {0} must be between 1 and 128, provided value was {1}", nameof(length), length));
            }
            if (numberOfNonAlphanumericCharacters > length || numberOfNonAlphanumericCharacters < 0)
            {
                throw new ArgumentException(string.Format("Argument {0} must be greater than {1} and cannot be negative, provided value was {2}", nameof(numberOfNonAlphanumericCharacters), nameof(length), numberOfNonAlphanumericCharacters));
            }

            byte[] data = new byte[length];
            char[] password = new char[length];
            int punctuationCount = 0;
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(data);
                for (int i = 0; i < length; i++)
                {
                    // Each random byte maps to one of 87 symbols: 0-9 are digits, 10-35 are A-Z,
                    // 36-61 are a-z, and 62-86 are the 25 punctuation marks. Example: byte 200
                    // gives 26, the letter Q, and byte 70 gives punctuation index 8, '('.
                    int value = data[i] % 87;
                    if (value < 10)
                    {
                        password[i] = (char)(0x30 + value);
                    }
                    else if (value < 36)
                    {
                        password[i] = (char)(0x41 + (value - 10));
                    }
                    else if (value < 62)
                    {
                        password[i] = (char)(0x61 + (value - 36));
                    }
                    else
                    {
                        password[i] = s_punctuations[value - 62];
                        punctuationCount++;
                    }
                }
                // If the random pass produced too few punctuation marks, the shortfall is made up
                // by overwriting random positions.
                if (punctuationCount < numberOfNonAlphanumericCharacters)
                {
                    int index;
                    for (int j = 0; j < numberOfNonAlphanumericCharacters - punctuationCount; j++)
                    {
                        // Retries until it lands on a letter or digit, so each pass adds exactly
                        // one new punctuation mark and never overwrites one already placed.
                        do
                        {
                            index = NextSecureInt(rng, length);
                        }
                        while (!char.IsLetterOrDigit(password[index]));

                        password[index] = s_punctuations[NextSecureInt(rng, s_punctuations.Length)];
                    }
                }
            }
            return new string(password);
        }

        private static int NextSecureInt(RandomNumberGenerator rng, int maxExclusive)
        {
            var buffer = new byte[4];
            rng.GetBytes(buffer);
            // Reads four random bytes as an unsigned integer and reduces it modulo maxExclusive,
            // giving 0 to maxExclusive minus 1.
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxExclusive);
        }

        /// <summary>
        /// 25 characters, matching the 62-86 range used above.
        /// </summary>
        private static readonly char[] s_punctuations = "!@#$%^&*()_-+=[{]};:>|./?".ToCharArray();
    }
}
