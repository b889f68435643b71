using System;
using System.IO;
using TaldaLor.Common.Utils.CommonLogging;
using SkiaSharp;

namespace GALNOTO.IconRepository.Helpers
{
    /// <summary>
    /// Image axis and icon conversion tool
    /// </summary>
    public class ImageHelper
    {
        /// <summary>
        /// Create logging manager
        /// </summary>
        private static readonly LogManagerFactory Logger = LogManager.GetLogger<ImageHelper>();

        /// <summary>
        /// Loads and resizes an image to the specified width and height.
        /// </summary>
        /// <param name="path">Path to the image file.</param>
        /// <param name="targetWidth">Target width.</param>
        /// <param name="targetHeight">Target height.</param>
        /// <returns>The resized image as SKBitmap.</returns>
        public static SKBitmap LoadAndResizeImage(string path, int targetWidth, int targetHeight)
        {
            try
            {
                using var stream = File.OpenRead(path);
                using var bitmap = SKBitmap.Decode(stream);

                if (bitmap == null)
                {
                    throw new FileLoadException(Resources.ErrorLoadingImageBitmap + path);
                }

                var resizedBitmap = bitmap.Resize(new SKImageInfo(targetWidth, targetHeight), new SKSamplingOptions(SKFilterMode.Linear));

                if (resizedBitmap == null)
                {
                    throw new Exception(Resources.ErrorResizeImageFailed);
                }

                return resizedBitmap;
            }
#pragma warning disable CS0168 // Exception should be unhandled.
            catch (Exception ex)
            {
                Logger.Error(Resources.ErrorImageHandling + ex.Message, ex);
                throw;
            }
#pragma warning restore CS0168 // Exception should be unhandled.
        }

        /// <summary>
        /// Resizes an image to the specified maximum width and height.
        /// </summary>
        /// <param name="imagePath">Path to the image file.</param>
        /// <param name="maxWidth">Maximum width.</param>
        /// <param name="maxHeight">Maximum height.</param>
        public static void ResizeImageIfTooLarge(string imagePath, int maxWidth, int maxHeight)
        {
            try
            {
                using var stream = new MemoryStream(File.ReadAllBytes(imagePath));
                using var bitmap = SKBitmap.Decode(stream);
                if (bitmap == null)
                {
                    throw new FileLoadException(Resources.ErrorCreatingThumbnail + imagePath);
                }

                if (bitmap.Width > maxWidth || bitmap.Height > maxHeight)
                {
                    using var resizedImage = SKImage.FromBitmap(LoadAndResizeImage(imagePath, maxWidth, maxHeight));
                    using var outputStream = File.Create(imagePath);
                    resizedImage.Encode(SKEncodedImageFormat.Jpeg, 20).SaveTo(outputStream);
                }
            }
#pragma warning disable CS0168 // Exception should be unhandled.
            catch (Exception ex)
            {
                Logger.Error(Resources.ErrorImageResizeIfToLargeFailed + ex.Message, ex);
                throw;
            }
#pragma warning restore CS0168 // Exception should be unhandled.
        }

        /// <summary>
        /// Creates a thumbnail from an image.
        /// </summary>
        /// <param name="inputPath">Path to the source image.</param>
        /// <param name="outputPath">Path where the thumbnail will be saved.</param>
        /// <param name="width">Width of the thumbnail.</param>
        /// <param name="height">Height of the thumbnail.</param>
        /// <returns>The path to the created thumbnail.</returns>
        public static string CreateThumbnail(string inputPath, string outputPath, int width, int height)
        {
            try
            {
                using var image = LoadAndResizeImage(inputPath, width, height);
                using var img = SKImage.FromBitmap(image);
                using var outputStream = File.Create(outputPath);
                img.Encode(SKEncodedImageFormat.Jpeg, 20).SaveTo(outputStream);
                return outputPath;
            }
#pragma warning disable CS0168 // Exception should be unhandled.
            catch (Exception ex)
            {
                Logger.Error(Resources.ErrorWhileCreatingThumbnail, ex);
                throw;
            }
#pragma warning restore CS0168 // Exception should be unhandled.
        }

        /// <summary>
        /// Creates a thumbnail with the same name as the original file, changing the extension to .jpg.
        /// </summary>
        /// <param name="itemPath">Path to the original image file.</param>
        /// <param name="thumbHeight">Height of the thumbnail.</param>
        /// <param name="thumbWidth">Width of the thumbnail.</param>
        /// <param name="extension">The file extension for the thumbnail.</param>
        /// <returns>The path to the created thumbnail.</returns>
        public static string MakeThumbnailChangeExtension(string itemPath, int thumbWidth, int thumbHeight, string extension = "jpg")
        {
            try
            {
                string thumbnailOutputPath = Path.ChangeExtension(itemPath, extension);
                return CreateThumbnail(itemPath, thumbnailOutputPath, thumbWidth, thumbHeight);
            }
#pragma warning disable CS0168 // Exception should be unhandled.
            catch (Exception ex)
            {
                Logger.Error(Resources.ErrorCreatingFileOnFolder, ex);
                throw;
            }
#pragma warning restore CS0168 // Exception should be unhandled.
        }

    }
}
