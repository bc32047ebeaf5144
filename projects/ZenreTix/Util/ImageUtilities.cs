using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Util
{
    /// <summary>
    /// Scaling of System.Drawing images, and of images given as text: an http(s) URL, a
    /// "data:...;base64," URI or plain base64. Images given as text come back as base64 PNG, or
    /// as an empty string when nothing could be read.
    /// </summary>
    public static class ImageUtilities
    {
        private static readonly HttpClient _http = new HttpClient();

        public enum ScaleStrategy
        {
            /// <summary>Keep the aspect ratio and fit inside the size, filling the rest.</summary>
            ScaleToFit,
        }

        public enum FallbackStrategy
        {
            /// <summary>Return null when the image can't be scaled.</summary>
            None,
            /// <summary>Return a plain image of the requested size in the default colour.</summary>
            CreateDefaultImage,
        }

        /// <summary>
        /// A requested image size, with how to scale into it and the colour of the uncovered area.
        /// </summary>
        public class ImageSize
        {
            public ImageSize(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; }
            public int Height { get; }
            public ScaleStrategy ScaleStrategy { get; set; }
            public Color FillColor { get; set; } = Color.Transparent;
        }

        /// <summary>
        /// A copy shrunk to fit width x height keeping the aspect ratio; never enlarged. A bound
        /// of zero or less leaves that side free.
        /// </summary>
        public static Image FitTo(Image image, int width, int height)
        {
            Size size = FitSize(image.Width, image.Height, width, height, false);
            return Resize(image, size.Width, size.Height);
        }

        /// <summary>
        /// A thumbnail fitting width x height, keeping the aspect ratio (small images are enlarged).
        /// </summary>
        public static Image GetThumbnail(Image image, int width, int height)
        {
            Size size = FitSize(image.Width, image.Height, width, height, true);
            return Resize(image, size.Width, size.Height);
        }

        /// <summary>
        /// A thumbnail (base64 PNG) of an image given as URL or base64; empty when unreadable.
        /// </summary>
        public static string GetThumbnail(string image, int width, int height)
        {
            return Transform(ReadBytes(image), img => GetThumbnail(img, width, height));
        }

        /// <summary>
        /// The image given as URL or base64, shrunk to fit maxSize x maxSize, as base64 PNG.
        /// </summary>
        public static string ResolveUrlOrBase64Image(string image, int maxSize)
        {
            return Transform(ReadBytes(image), img => FitTo(img, maxSize, maxSize));
        }

        public static async Task<string> ResolveUrlOrBase64ImageAsync(string image, int maxSize, CancellationToken cancellationToken)
        {
            byte[] bytes = IsUrl(image)
                ? await (await _http.GetAsync(image, cancellationToken).ConfigureAwait(false)).Content.ReadAsByteArrayAsync().ConfigureAwait(false)
                : ReadBytes(image);
            return Transform(bytes, img => FitTo(img, maxSize, maxSize));
        }

        /// <summary>
        /// The image given as URL or base64, at its own size, as base64.
        /// </summary>
        public static string ResolveUrlOrBase64ImageNoReduction(string image)
        {
            byte[] bytes = ReadBytes(image);
            return bytes == null ? string.Empty : Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// The image bytes shrunk to fit width x height, in their own format (PNG for a
        /// placeholder image); the given bytes when they can't be read as an image.
        /// </summary>
        public static byte[] TryFitImage(byte[] image, int width, int height, bool isPlaceholder)
        {
            try
            {
                using (var input = new MemoryStream(image))
                using (Image img = Image.FromStream(input))
                using (Image fitted = FitTo(img, width, height))
                using (var output = new MemoryStream())
                {
                    ImageFormat format = isPlaceholder || img.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : img.RawFormat;
                    fitted.Save(output, format);
                    return output.ToArray();
                }
            }
            catch (ArgumentException)
            {
                return image;
            }
        }

        /// <summary>
        /// The image scaled into the requested size (letterboxed with its fill colour); when that
        /// fails or there is no image, a plain image in <paramref name="defaultColor"/> with
        /// <paramref name="defaultText"/> centred, if the fallback asks for one, else null.
        /// </summary>
        public static Image GetScaledImageOrDefaultImage(Image image, ImageSize size, FallbackStrategy fallback,
            string defaultText, bool allowUpscale, Color defaultColor)
        {
            if (image != null)
            {
                try
                {
                    Size fit = FitSize(image.Width, image.Height, size.Width, size.Height, allowUpscale);
                    var result = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(result))
                    {
                        g.Clear(size.FillColor);
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(image, (size.Width - fit.Width) / 2, (size.Height - fit.Height) / 2, fit.Width, fit.Height);
                    }
                    return result;
                }
                catch (ArgumentException)
                {
                }
            }
            if (fallback != FallbackStrategy.CreateDefaultImage)
            {
                return null;
            }
            var defaultImage = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(defaultImage))
            {
                g.Clear(defaultColor);
                if (!string.IsNullOrEmpty(defaultText))
                {
                    using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(1, size.Height / 3f), GraphicsUnit.Pixel))
                    using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    {
                        g.DrawString(defaultText, font, Brushes.White, new RectangleF(0, 0, size.Width, size.Height), format);
                    }
                }
            }
            return defaultImage;
        }

        private static Size FitSize(int actualWidth, int actualHeight, int maxWidth, int maxHeight, bool allowUpscale)
        {
            double fx = maxWidth > 0 ? (double)maxWidth / actualWidth : double.MaxValue;
            double fy = maxHeight > 0 ? (double)maxHeight / actualHeight : double.MaxValue;
            double factor = Math.Min(fx, fy);
            if (factor == double.MaxValue || (!allowUpscale && factor >= 1))
            {
                factor = 1;
            }
            return new Size(Math.Max(1, (int)Math.Round(actualWidth * factor)), Math.Max(1, (int)Math.Round(actualHeight * factor)));
        }

        private static Image Resize(Image image, int width, int height)
        {
            var result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }

        private static bool IsUrl(string image)
        {
            return image != null && (image.StartsWith("http://", StringComparison.OrdinalIgnoreCase)
                || image.StartsWith("https://", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The bytes of an image given as URL, data URI or base64; null when empty or unreadable.
        /// </summary>
        private static byte[] ReadBytes(string image)
        {
            if (string.IsNullOrWhiteSpace(image))
            {
                return null;
            }
            image = image.Trim();
            if (IsUrl(image))
            {
                return _http.GetByteArrayAsync(image).GetAwaiter().GetResult();
            }
            int comma = image.IndexOf(',');
            if (image.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma > 0)
            {
                image = image.Substring(comma + 1);
            }
            try
            {
                return Convert.FromBase64String(image);
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private static string Transform(byte[] bytes, Func<Image, Image> change)
        {
            if (bytes == null)
            {
                return string.Empty;
            }
            try
            {
                using (var input = new MemoryStream(bytes))
                using (Image img = Image.FromStream(input))
                using (Image result = change(img))
                using (var output = new MemoryStream())
                {
                    result.Save(output, ImageFormat.Png);
                    return Convert.ToBase64String(output.ToArray());
                }
            }
            catch (ArgumentException)
            {
                return string.Empty;
            }
        }
    }
}
