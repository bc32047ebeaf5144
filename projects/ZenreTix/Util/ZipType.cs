namespace ZenreTix.Util;

/// <summary>
/// Compression format of a stream, as <see cref="Zip"/> tells it from the stream's first bytes.
/// </summary>
public enum ZipType
{
    Unknown,
    GZip,
    BZip
}
