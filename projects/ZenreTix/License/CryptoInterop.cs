using System.Security.Cryptography;
using System.Xml;

namespace ZenreTix.License;

/// <summary>
/// Helpers for turning DSA key XML into DSAParameters and checking SHA1 signatures against them.
/// </summary>
internal static class CryptoInterop
{
    /// <summary>
    /// An all-null key with a zero counter means no key was found in the XML, so verification
    /// treats it as a failure.
    /// </summary>
    internal static bool IsKeyEmpty(this DSAParameters dsa)
    {
        return dsa.Counter == 0 && dsa.X == null && dsa.Y == null && dsa.P == null && dsa.Q == null && dsa.G == null && dsa.Seed == null;
    }

    /// <summary>
    /// Returns false for an empty key and never throws for that case; other bad input such as a
    /// malformed signature length can still throw from the provider.
    /// </summary>
    internal static bool VerifyHash(this DSAParameters publicKey, byte[] theHash, byte[] theSign)
    {
        var verify = false;
        if (IsKeyEmpty(publicKey))
        {
            return false;
        }

        var orig = theSign;
        // The signature is tried first with each 20-byte block reversed, then as given, so both
        // byte orders of a 40-byte r||s signature are accepted.
        theSign = Swap20Bytes(theSign);

        using (var dsa = new DSACryptoServiceProvider())
        {
            dsa.ImportParameters(publicKey);
            verify = dsa.VerifyHash(theHash, "SHA1", theSign);
        }

        // Falls back to the unswapped bytes only when the swapped form fails; either match counts
        // as valid.
        if (!verify)
        {
            using (var dsa = new DSACryptoServiceProvider())
            {
                dsa.ImportParameters(publicKey);
                verify = dsa.VerifyHash(theHash, "SHA1", orig);
            }
        }

        return verify;
    }

    /// <summary>
    /// Fields absent from the XML stay null, and a root element not named DSAKeyValue returns an
    /// empty key.
    /// </summary>
    internal static DSAParameters GetPublicKeyFromXml(string dsaXml)
    {
        var dsaParameter = new DSAParameters();
        var xmlDoc = new XmlDocument();
        // A null resolver keeps the loader from fetching external entities or DTDs.
        xmlDoc.XmlResolver = null;
        xmlDoc.LoadXml(dsaXml);
        XmlNode keyValue = xmlDoc.FirstChild;
        if (keyValue.Name == "DSAKeyValue")
        {
            dsaParameter.P = GetPublicKeyNodeFromXml(keyValue, "P");
            dsaParameter.Q = GetPublicKeyNodeFromXml(keyValue, "Q");
            dsaParameter.J = GetPublicKeyNodeFromXml(keyValue, "J");
            dsaParameter.G = GetPublicKeyNodeFromXml(keyValue, "G");
            dsaParameter.X = GetPublicKeyNodeFromXml(keyValue, "X");
            dsaParameter.Y = GetPublicKeyNodeFromXml(keyValue, "Y");
            dsaParameter.Seed = GetPublicKeyNodeFromXml(keyValue, "Seed");
            var pgenCounterBA = GetPublicKeyNodeFromXml(keyValue, "PgenCounter");
            // PgenCounter is read as a big-endian unsigned number, e.g. bytes 01 00 give 256.
            dsaParameter.Counter = ConvertByteArrayToInt(pgenCounterBA);
        }

        return dsaParameter;
    }

    private static byte[] GetPublicKeyNodeFromXml(XmlNode keyVal, string xpath)
    {
        XmlNode node = keyVal.SelectSingleNode(xpath);
        if (node != null && !string.IsNullOrEmpty(node.InnerText))
        {
            return System.Convert.FromBase64String(node.InnerText);
        }

        return null;
    }

    /// <summary>
    /// Null gives 0. More than four bytes wraps around in int arithmetic.
    /// </summary>
    private static int ConvertByteArrayToInt(byte[] input)
    {
        var result = 0;
        if (input == null)
        {
            return result;
        }

        for (var i = 0; i < input.Length; i++)
        {
            result *= 256; //2^8=256
            result += input[i];
        }

        return result;
    }

    private static byte[] GetPublicKeyBytes(DSAParameters dsaKey)
    {
        using (var stream = new System.IO.MemoryStream())
        using (var writer = new System.IO.BinaryWriter(stream))
        {
            writer.Write((byte)0x06); //PUBLIC KEY
            writer.Write((byte)0x02); //DSS1
            writer.Write((short)0x0000);
            writer.Write(0x00002200);
            writer.Write(0x31415344); //DSA
            writer.Write(0x00000400);
            writer.Write(WriteBytesBackwards(dsaKey.P));
            writer.Write(WriteBytesBackwards(dsaKey.Q));
            writer.Write(WriteBytesBackwards(dsaKey.G));
            writer.Write(WriteBytesBackwards(dsaKey.Y));
            writer.Write(dsaKey.Counter);
            writer.Write(WriteBytesBackwards(dsaKey.Seed));
            writer.Flush();

            return stream.ToArray();
        }
    }

    /// <summary>
    /// Reverses each 20-byte block in place order. The length must be a multiple of 20, or the
    /// inner loop reads and writes past the end.
    /// </summary>
    private static byte[] Swap20Bytes(byte[] data)
    {
        var result = new byte[data.Length];
        for (var i = 0; i < data.Length; i += 20)
        {
            for (var j = 0; j < 20; j++)
            {
                result[i + j] = data[i + 19 - j];
            }
        }

        return result;
    }

    /// <summary>
    /// Same as Swap20Bytes with 4-byte blocks; the length must be a multiple of 4.
    /// </summary>
    private static byte[] Swap4Bytes(byte[] data)
    {
        var result = new byte[data.Length];
        for (var i = 0; i < data.Length; i += 4)
        {
            for (var j = 0; j < 4; j++)
            {
                result[i + j] = data[i + 3 - j];
            }
        }

        return result;
    }

    /// <summary>
    /// Returns a full reversal, e.g. 01 02 03 becomes 03 02 01. A null input throws.
    /// </summary>
    private static byte[] WriteBytesBackwards(byte[] p)
    {
        var result = new byte[p.Length];
        for (var i = p.Length; i > 0; i--)
        {
            result[p.Length - i] = p[i - 1];
        }

        return result;
    }
}
