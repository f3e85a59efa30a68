/*
 * Android side of photo post-processing. Dimensions are read from the file header without decoding
 * pixels, and resizing decodes a power-of-two subsampled bitmap and writes it as JPEG at the
 * requested quality. The sample size comes from the header dimensions, and any resize failure is
 * logged and reported as false.
 */
using System;
using System.IO;
using Android.Graphics;
using eDVIR.Services;
using Java.Lang;
using MvvmCross.Logging;
using AndroidExif = Android.Media.ExifInterface;

namespace eDVIR.Droid.Services
{
    /// <summary>
    /// Android implementation of photo post processing.
    /// </summary>
    public class AndroidPhotoPostProcessorService : BasePhotoPostProcessorService
    {
        #region Protected Methods

        /// <summary>
        /// Retrieves details about the specified photo file.
        /// </summary>
        /// <param name="sourcePath">Fully-qualified path to the photo.</param>
        /// <returns>Photo file details.</returns>
        protected override PhotoFileInfo GetPlatformPhotoFileInfo(string sourcePath)
        {
            // With InJustDecodeBounds set, DecodeFile allocates no pixels and only fills OutWidth
            // and OutHeight.
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(sourcePath, options);


            var result = new PhotoFileInfo
            {
                Width = options.OutWidth,
                Height = options.OutHeight
            };

            return result;
        }


        protected override bool ExecutePlatformResizePhoto(string sourcePath, string targetPath, int newImageWidth, int newImageHeight, int compressionQualityPercent)
        {
            try
            {
                // A sample size of N keeps every Nth pixel in each dimension, so the result is the
                // source size divided by N, not the exact requested size.
                var bitmapOptions = new BitmapFactory.Options
                {
                    InJustDecodeBounds = false,
                    InSampleSize = CalculateInSampleSize(sourcePath, newImageWidth, newImageHeight)
                };

                using (var bitmap = BitmapFactory.DecodeFile(sourcePath, bitmapOptions))
                {
                    // FileMode.Create overwrites an existing target file.
                    using (var fileStream = File.Open(targetPath, FileMode.Create, FileAccess.ReadWrite))
                    {
                        bitmap.Compress(Bitmap.CompressFormat.Jpeg, compressionQualityPercent, fileStream);
                        fileStream.Close();
                    }

                    var exif = new AndroidExif(targetPath);
                    exif?.SetAttribute("PixelXDimension", Integer.ToString(newImageWidth));
                    exif?.SetAttribute("PixelYDimension", Integer.ToString(newImageHeight));

                    // Frees the native pixel memory right away rather than waiting for the wrapper
                    // to be collected.
                    bitmap.Recycle();

                    GC.Collect();

                    return true;
                }
            }
            catch (System.Exception exception)
            {
                // Every exception ends here, so callers see false instead of an exception.
                _logger.ErrorException("An exception occurred while resizing photo with Android.Graphics.Bitmap.", exception);
                return false;
            }
        }
        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Returns the largest power of two that keeps both halved dimensions at or above the
        /// target. For a 4000x3000 photo and a 1000x750 target, the halves are 2000x1500: the
        /// factor goes 1, 2, 4 and stops at 4 because 500 &lt; 1000, which decodes to 1000x750.
        /// </summary>
        private int CalculateInSampleSize(string sourcePath, int newImageWidth, int newImageHeight)
        {
            var photoInfo = GetPlatformPhotoFileInfo(sourcePath);

            int inSampleSize = 1;

            // A photo already within both limits keeps a factor of 1 and decodes at full size.
            if (photoInfo.Height > newImageHeight || photoInfo.Width > newImageWidth)
            {
                int halfHeight = photoInfo.Height / 2;
                int halfWidth = photoInfo.Width / 2;

                while ((halfHeight / inSampleSize) >= newImageHeight
                    && (halfWidth / inSampleSize) >= newImageWidth)
                {
                    inSampleSize *= 2;
                }
            }

            return inSampleSize;
        }

        #endregion Private Methods
    }
}
