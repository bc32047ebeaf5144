using ZenreTix.Exceptions;
using System.IO;
using System.IO.Compression;

namespace ZenreTix.Util;

/// <summary>
/// Compresses or decompresses one stream as gzip or bzip2. Gzip decompression disposes the input
/// stream, while the bzip2 paths and gzip compression leave it open.
/// </summary>
public class Zip
{
    private readonly Stream _inputStream;
    public ZipType ZipType { get; set; }

    /// <summary>
    /// Implicitly determines the zip type from the input stream.
    /// </summary>
    public Zip(Stream inputStream)
    {
        _inputStream = inputStream;
        // Rewinds seekable input so that detection and the later read start at the first byte.
        // Non-seekable input is read from its current position.
        if (_inputStream is { CanSeek: true })
            _inputStream.Position = 0;

        ZipType = GetZipTypeFromContent();
    }


    /// <summary>
    /// Explicitly set the zip type of the stream
    /// </summary>
    public Zip(Stream inputStream, ZipType type)
    {
        _inputStream = inputStream;
        if (_inputStream is { CanSeek: true })
            _inputStream.Position = 0;

        ZipType = type;
    }


    /// <summary>
    /// Reads the first 4 bytes of the passed in stream and compares them to the hard coded magic numbers
    /// </summary>
    private ZipType GetZipTypeFromContent()
    {
        var zType = ZipType.Unknown;
        // Only seekable streams longer than 4 bytes are inspected; others stay Unknown.
        if (_inputStream is { CanSeek: true, Length: > 4 })
        {
            var toCheck = new byte[4];
            _inputStream.Read(toCheck, 0, toCheck.Length);
            // Rewinding keeps the header bytes available for the decompressor.
            if (_inputStream.CanSeek)
                _inputStream.Position = 0;
            if (CompareBytes([toCheck[0], toCheck[1], toCheck[2]], [0x1f, 0x8b, 0x08]))
            {
                zType = ZipType.GZip;
            }
            else if (CompareBytes(toCheck, [0x42, 0x5A, 0x68, 0x39]))
            {
                zType = ZipType.BZip;
            }
            else
            {
                zType = ZipType.Unknown;
            }
        }

        return zType;
    }

    /// <summary>
    /// Returns true if it's a valid zip stream, regardless of zip type
    /// </summary>
    public bool IsValidZip
    {
        get
        {
            // Reads the header again on every access and does not consult ZipType.
            var zType = GetZipTypeFromContent();
            return zType is ZipType.GZip or ZipType.BZip;
        }
    }

    /// <summary>
    /// Do a byte-for-byte compare.
    /// </summary>
    /// <returns>True if both byte arrays are the same length and contain the same values in the same order</returns>
    private bool CompareBytes(byte[] first, byte[] second)
    {
        if (first != second && first != null && first.Length == second.Length)
        {
            for (var i = 0; i < first.Length; i++)
            {
                if (first[i] != second[i])
                {
                    return false;
                }
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Decompress the passed in stream.
    /// </summary>
    /// <returns>If fails, it throws, otherwise returns the uncompressed stream</returns>
    public Stream GetDecompressedStream()
    {
        if (_inputStream == null)
            return null;

        MemoryStream outStream;
        if (ZipType == ZipType.BZip)
        {
            var tomem = new MemoryStream();
            // The false flag leaves the input open. The result is copied into a new stream, which
            // is positioned at 0 below.
            ICSharpCode.SharpZipLib.BZip2.BZip2.Decompress(_inputStream, tomem, false);
            outStream = new MemoryStream(tomem.ToArray());
        }
        else if (ZipType == ZipType.GZip)
        {
            // create a compression stream wrapper for the gzipped file.
            using (var gzip = new GZipStream(_inputStream, CompressionMode.Decompress))
            {
                // create a buffer for temporary storage.
                var tmpbuffer = new byte[102400];
                outStream = new MemoryStream();

                int readCount;
                while ((readCount = gzip.Read(tmpbuffer, 0, tmpbuffer.Length)) > 0)
                {
                    outStream.Write(tmpbuffer, 0, readCount);
                }
                outStream.Flush();
            }
        }
        else
        {
            throw new SoException("Unknown zip type: " + ZipType, true);
        }

        outStream.Position = 0;

        return outStream;
    }

    /// <summary>
    /// Compress a source  object.
    /// </summary>
    /// <returns>Compressed stream, remember to dispose it.</returns>
    public Stream GetCompressedStream()
    {
        if (_inputStream == null)
            return null;

        Stream retStream;
        if (ZipType == ZipType.BZip)
        {
            var tomem = new MemoryStream();
            // The false flag leaves the input open. Compression reads from the input's current
            // position.
            ICSharpCode.SharpZipLib.BZip2.BZip2.Compress(_inputStream, tomem, false, 921600);
            retStream = new MemoryStream(tomem.ToArray());
        }
        else
        {
            // GZip is the default.
            retStream = new MemoryStream();
            // create a compression stream wrapper for the gzipped file.
            var compressionStream = new GZipStream(retStream, CompressionMode.Compress, true);

            // write the source file. 
            int readCount;
            // create a buffer for temporary storage. 
            var tmpbuffer = new byte[102400];
            while ((readCount = _inputStream.Read(tmpbuffer, 0, tmpbuffer.Length)) > 0)
            {
                compressionStream.Write(tmpbuffer, 0, readCount);
            }
            // Closing writes the gzip trailer. It must happen before retStream is rewound and
            // returned, and leaveOpen keeps retStream usable afterwards.
            compressionStream.Close();
        }
        retStream.Position = 0;
        return retStream;
    }
}
