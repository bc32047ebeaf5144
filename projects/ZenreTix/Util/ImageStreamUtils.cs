/*
 * Stream extensions built on ImageSharp that shrink an encoded image to fit a bounding box,
 * keeping its aspect ratio and format, and detect an image's MIME type. FitToAsync clamps the
 * requested bounds to the image size and asks NewDimensions whether scaling is needed. When no
 * scaling is needed, it rewinds and returns the caller's stream. Otherwise it returns a new
 * in-memory stream positioned at its start.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Processing;
using SixLabors.ImageSharp.Formats;

namespace ZenreTix.Util
{
    public static class ImageStreamUtils
    {
        /// <summary>
        /// Never enlarges: a bound of zero, a negative bound or one larger than the image is
        /// replaced by the image's own size.
        /// </summary>
        public static async Task<Stream?> FitToAsync(this Stream imageStream, int width, int height, CancellationToken cancellationToken)
        {
            if (imageStream == null)
                return null;

            Image? image;
            IImageFormat format;

            (image, format) = await Image.LoadWithFormatAsync(imageStream, cancellationToken);
            using (image)
            {
                if (width <= 0 || width > image.Width)
                    width = image.Width;

                if (height <= 0 || height > image.Height)
                    height = image.Height;

                // After clamping, this is false only when both bounds equal the image size.
                if (!NewDimensions(image.Width, image.Height, width, height, out int newWidth, out int newHeight))
                {
                    // image is actually smaller than the supplied bounds, return the provided stream unscaled
                    imageStream.Seek(0, SeekOrigin.Begin);
                    return imageStream;
                }

                var resizeOptions = new ResizeOptions()
                {
                    Mode = ResizeMode.Max,
                    Size = new Size(newWidth, newHeight)
                };

                // ResizeMode.Max fits the image within the computed size while keeping its aspect
                // ratio.
                image.Mutate(x => x.Resize(resizeOptions));

                MemoryStream resultStream = new();
                // Re-encoded in the format detected on load, so a PNG stays a PNG.
                await image.SaveAsync(resultStream, format, cancellationToken);

                resultStream.Seek(0, SeekOrigin.Begin);
                return resultStream;
            }
        }

        /// <summary>
        /// Scales by the larger of the two ratios so both sides fit, for example 4000x3000 into
        /// 800x800 gives max(5, 3.75) = 5 and so 800x600.
        /// </summary>
        private static bool NewDimensions(float actualX, float actualY, float maxX, float maxY, out int newX, out int newY)
        {
            // Zero is treated like a negative bound, meaning that side has no limit.
            if (maxX == 0) maxX = -1;
            if (maxY == 0) maxY = -1;

            if (maxX < 0 && maxY < 0)
            {
                // no restrictions, don't change the image.
                newX = (int)actualX;
                newY = (int)actualY;
                return false;
            }

            if (actualX <= maxX && actualY <= maxY)
            {
                // the image size already fits within the constraints
                newX = (int)actualX;
                newY = (int)actualY;
                return false;
            }

            float factorByMax = Math.Max(actualX / maxX, actualY / maxY);

            newX = (int)Math.Round(actualX / factorByMax, 0);
            newY = (int)Math.Round(actualY / factorByMax, 0);

            return true;
        }

        public static async Task<string?> GetDefaultMimeTypeAsync(this Stream imageStream, CancellationToken cancellationToken)
        {
            if (imageStream == null)
                return null;

            IImageFormat format = await Image.DetectFormatAsync(imageStream, cancellationToken);

            // Gives the format's default MIME type, for example image/png.
            return format.DefaultMimeType;
        }
    }
}
