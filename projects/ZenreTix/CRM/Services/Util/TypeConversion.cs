/*
 * Converts System.Drawing images to and from byte arrays, streams and base64 strings. Saving goes
 * through GetImageFormat, which keeps BMP, PNG, GIF and TIFF and uses JPEG for every other format,
 * including a null one. The stream helpers rely on ToByteArray and ToStream extension methods and
 * close the stream they are given.
 */
using System;
using System.IO;
using System.Linq;

namespace ZenreTix.CRM.Services.Util
{
    public static class TypeConversion
    {
        public static byte[] ConvertToSerializableType(System.Drawing.Image image)
        {
            // A null image gives an empty array, not null.
            if (image == null)
                return new byte[] { };

            using (var ms = new System.IO.MemoryStream())
            {
                image.Save(ms, GetImageFormat(image.RawFormat));
                // Rewinds after the save so the stream is read from its first byte.
                ms.Position = 0;

                return ConvertToSerializableType(ms);
            }
        }

        /// <summary>
        /// Returns the same encoded image bytes as ConvertToSerializableType; no base64 step is
        /// applied.
        /// </summary>
        public static byte[] ConvertToBase64String(System.Drawing.Image image)
        {
            if (image == null)
                return new byte[] { };

            using (var ms = new System.IO.MemoryStream())
            {
                image.Save(ms, GetImageFormat(image.RawFormat));
                ms.Position = 0;

                return ConvertToSerializableType(ms);
            }
        }

        private static System.Drawing.Imaging.ImageFormat GetImageFormat(System.Drawing.Imaging.ImageFormat sourceFormat)
        {
            if (sourceFormat == null)
                return System.Drawing.Imaging.ImageFormat.Jpeg;

            // Formats are matched by Guid. A PNG loaded from disk has RawFormat.Guid equal to
            // ImageFormat.Png.Guid and is saved as PNG, while an icon is saved as JPEG.
            Guid sourceGuid = sourceFormat.Guid;
            if (sourceGuid == System.Drawing.Imaging.ImageFormat.Bmp.Guid)
                return System.Drawing.Imaging.ImageFormat.Bmp;
            if (sourceGuid == System.Drawing.Imaging.ImageFormat.Png.Guid)
                return System.Drawing.Imaging.ImageFormat.Png;
            if (sourceGuid == System.Drawing.Imaging.ImageFormat.Gif.Guid)
                return System.Drawing.Imaging.ImageFormat.Gif;
            if (sourceGuid == System.Drawing.Imaging.ImageFormat.Tiff.Guid)
                return System.Drawing.Imaging.ImageFormat.Tiff;

            return System.Drawing.Imaging.ImageFormat.Jpeg;
        }

        public static string ImageToBase64(System.Drawing.Image image)
        {
            if (image == null)
                return string.Empty;
            
            using (var ms = new System.IO.MemoryStream())
            {
                image.Save(ms, GetImageFormat(image.RawFormat));
                // ToArray copies the whole buffer whatever the position, so no rewind is needed
                // here.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static System.Drawing.Image Base64ToImage(string base64String)
        {
            // Invalid base64 throws FormatException. The stream is left open because GDI+ needs
            // the source stream for the life of the returned image.
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            ms.Write(imageBytes, 0, imageBytes.Length);
            return System.Drawing.Image.FromStream(ms, true);
        }

        public static System.Drawing.Image ConvertToImage(byte[] buffer)
        {
            // A null or empty buffer gives null rather than throwing.
            if (buffer != null && buffer.Length > 0)
            {
                Stream stream = ConvertToStream(buffer);
                return System.Drawing.Image.FromStream(stream);
            }

            return null;
        }

        public static void SaveImage(this System.Drawing.Image image, MemoryStream ms, System.Drawing.Imaging.ImageFormat format)
        {
            try
            {
                image.Save(ms, format);
            }
            catch (Exception)
            {
                // If the direct save throws, the image is copied into a new Bitmap and that copy
                // is saved; a second failure propagates.
                System.Drawing.Bitmap bm = new System.Drawing.Bitmap(image);
                bm.Save(ms, format);
            }
        }

        public static byte[] ConvertToSerializableType(Stream stream)
        {
            if (stream == null)
                return new byte[] { };

            byte[] buffer = stream.ToByteArray();
            // Closes the caller's stream after reading it, so it cannot be used afterwards;
            // disposing it again in the image overloads has no further effect.
            stream.Close();

            return buffer;
        }

        public static byte[] ConvertToBase64String(Stream stream)
        {
            // Delegates unchanged, so the result is raw bytes rather than base64 text.
            byte[] buffer = ConvertToSerializableType(stream);

            return buffer;
        }

        public static Stream ConvertToStream(byte[] buffer)
        {
            return buffer.ToStream();
        }
    }
}
