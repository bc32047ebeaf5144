namespace ZenreTix.CRM.Services.Implementation.Util;


using System.IO;

internal sealed partial class ImageData
{
    /// <summary>
    ///     Prefix of the manifest names the images are embedded under (see ZenreTix.csproj).
    /// </summary>
    private const string ResourcePrefix = "ZenreTix.CRM.Services.Implementation.Util.Resources.";

    /// <summary>
    ///     The default flag image (PNG).
    /// </summary>
    internal static byte[] Flag_png => GetResourceBytes("Flag.png");

    /// <summary>
    ///     The default person image (JPEG).
    /// </summary>
    internal static byte[] Person_jpg => GetResourceBytes("Person.jpg");

    /// <summary>
    ///     The default project image (JPEG).
    /// </summary>
    internal static byte[] Project_jpg => GetResourceBytes("Project.jpg");

    /// <summary>
    ///     Reads an embedded image of this assembly into a new array.
    /// </summary>
    private static byte[] GetResourceBytes(string fileName)
    {
        using (Stream stream = typeof(ImageData).Assembly.GetManifestResourceStream(ResourcePrefix + fileName))
        {
            if (stream == null)
            {
                throw new FileNotFoundException("Embedded image not found.", ResourcePrefix + fileName);
            }

            using (MemoryStream buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}
