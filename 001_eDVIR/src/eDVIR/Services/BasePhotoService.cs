/*
 * Shrinks a photo file before it is stored. ResizePhoto picks a quality percent from the source
 * file's byte size, then either copies the file unchanged or asks the platform subclass to
 * re-encode it at that quality, with dimensions capped to fit 1920 x 1080. The two abstract hooks
 * supply pixel dimensions and do the actual re-encode, while the static calculators hold the size
 * thresholds and scaling math. Each step appends to one StringBuilder, so a single summary is
 * logged on success, or with the exception on failure.
 */
using eDVIR.Helpers;
using eDVIR.Infrastructure;
using MvvmCross;
using MvvmCross.Logging;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.IO;
using System.Text;

namespace eDVIR.Services
{
    public abstract class BasePhotoPostProcessorService : IPhotoPostProcessorService
    {
        #region Constants
        /// <summary>
        /// Byte-size thresholds, checked in ascending order by CalculateCompressionQualityPercent;
        /// a file under TargetFileSizeBytes is copied rather than re-encoded.
        /// </summary>
        protected const int TargetFileSizeBytes = 500000;
        protected const int SmallFileSizeBytes = 1000000;
        protected const int MediumFileSizeBytes = 2500000;
        protected const int LargeFileSizeBytes = 4500000;
        protected const int TargetWidth = 1920;
        protected const int TargetHeight = 1080;
        /// <summary>
        /// Width over height of the target box, about 1.778; compared with each photo's AspectRatio
        /// to decide which side is pinned to the box.
        /// </summary>
        protected const float TargetRatio = (float)TargetWidth / TargetHeight;
        #endregion
        protected readonly IMvxLog _logger;

        public BasePhotoPostProcessorService()
        {
            _logger = Mvx.IoCProvider.Resolve<IMvxLog>();
        }


        /// <summary>
        /// Returns false instead of throwing on any failure, including a missing source, so the
        /// caller only checks the flag. The summary is built step by step before any failure point,
        /// so a failed run still logs the source details gathered so far.
        /// </summary>
        public bool ResizePhoto(string sourcePath, string targetPath)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                if (!File.Exists(sourcePath))
                {
                    throw new Exception("Unable to find file to resize.");
                }
                FileInfo sourceFileInfo = new FileInfo(sourcePath);
                PhotoFileInfo sourcePhotoFileInfo = GetPlatformPhotoFileInfo(sourcePath);
                sb = BuildResizePhotoLogInformation(sb, "Start Post-Processing - Source Photo", sourcePath, sourceFileInfo, sourcePhotoFileInfo).AppendLine();
                // Size alone decides whether to resize. A 400,000-byte file gets 100 and is
                // copied, while a 1,200,000-byte file gets 80 and is re-encoded even when its
                // dimensions already fit the box.
                int qualityPercent = CalculateCompressionQualityPercent(sourceFileInfo.Length);
                if (qualityPercent < 100)
                {
                    var targetPhotoDimensions = CalculateTargetPhotoDimensions(sourcePhotoFileInfo);
                    sb.AppendLine($"Started Photo Resizing targeting {targetPhotoDimensions.Width.ToString("N0")} x {targetPhotoDimensions.Height.ToString("N0")} size and {qualityPercent}% quality.").AppendLine();
                    if (ExecutePlatformResizePhoto(sourcePath, targetPath, targetPhotoDimensions.Width, targetPhotoDimensions.Height, qualityPercent))
                    {
                        FileInfo targetFileInfo = new FileInfo(targetPath);
                        PhotoFileInfo targetPhotoInfo = GetPlatformPhotoFileInfo(targetPath);
                        sb = BuildResizePhotoLogInformation(sb, "Completed Photo Resizing - Target Photo", targetPath, targetFileInfo, targetPhotoInfo);
                    }
                    else
                    {
                        throw new Exception($"ExecutePlatformResizePhoto failed.");
                    }
                }
                else
                {
                    sb.AppendLine($"Copying original file from [{sourcePath}] to [{targetPath}].");
                    // File.Copy is called without the overwrite flag, so it throws if targetPath
                    // already exists; the exception lands in the catch and the method returns
                    // false.
                    File.Copy(sourcePath, targetPath);
                }
                _logger.Info(ResizeSummaryMessage(sb));
                return true;
            }
            catch (Exception e)
            {
                _logger.ErrorException($"An error occurred while trying to resize photo.  {ResizeSummaryMessage(sb)}", e);
                return false;
            }
        }
        
        /// <summary>
        /// Maps a byte count to a quality percent through a step table: under 500,000 gives 100,
        /// under 1,000,000 gives 90, under 2,500,000 gives 80, under 4,500,000 gives 65, and
        /// anything larger gives 40. The bounds are exclusive, so exactly 1,000,000 bytes gives 80.
        /// </summary>
        public static int CalculateCompressionQualityPercent(long fileSizeBytes)
        {
            int compressionQualityPercent;
            if (fileSizeBytes < TargetFileSizeBytes)
            {
                compressionQualityPercent = 100;
            }
            else if (fileSizeBytes < SmallFileSizeBytes)
            {
                compressionQualityPercent = 90;
            }
            else if (fileSizeBytes < MediumFileSizeBytes)
            {
                compressionQualityPercent = 80;
            }
            else if (fileSizeBytes < LargeFileSizeBytes)
            {
                compressionQualityPercent = 65;
            }
            else
            {
                compressionQualityPercent = 40;
            }
            return compressionQualityPercent;
        }

        /// <summary>
        /// Scales a photo down to fit inside 1920 x 1080 while keeping its aspect ratio; a photo
        /// within both limits keeps its own size. A ratio narrower than the box pins the height,
        /// and a wider one pins the width. For example, 4000 x 3000 (ratio 1.333) becomes 1440 x
        /// 1080, 3840 x 1600 (ratio 2.4) becomes 1920 x 800, and 1280 x 720 is unchanged. The int
        /// casts truncate toward zero.
        /// </summary>
        public static PhotoFileInfo CalculateTargetPhotoDimensions(PhotoFileInfo original)
        {
            PhotoFileInfo target = new PhotoFileInfo() { Width = original.Width, Height = original.Height };
            if (original.Height > TargetHeight || original.Width > TargetWidth)
            {
                if (original.AspectRatio < TargetRatio)
                {
                    target.Width = (int)((float)TargetHeight / original.Height * original.Width);
                    target.Height = TargetHeight;
                }
                else if (original.AspectRatio > TargetRatio)
                {
                    target.Width = TargetWidth;
                    target.Height = (int)((float)TargetWidth / original.Width * original.Height);
                }
                else
                {
                    // Reached only when the float ratios compare exactly equal, as with 3840 x
                    // 2160, which then maps straight to 1920 x 1080.
                    target.Width = TargetWidth;
                    target.Height = TargetHeight;
                }
            }
            return target;
        }

        /// <summary>
        /// Appends one block with the path, byte size, pixel size and ratio, and returns the same
        /// builder so calls can be chained.
        /// </summary>
        private StringBuilder BuildResizePhotoLogInformation(StringBuilder sb, string message, string path, FileInfo fileInfo, PhotoFileInfo photoInfo)
        {
            sb.AppendLine(message);
            sb.AppendLine($"Photo Path: {path}");
            sb.AppendLine($"File Size (Bytes): {fileInfo.Length.ToString("N0")}");
            sb.AppendLine($"Image Size (Pixels W x H): {photoInfo.Width.ToString("N0")} x {photoInfo.Height.ToString("N0")}");
            sb.AppendLine($"Aspect Ratio: {photoInfo.AspectRatio}");
            return sb;
        }
        private string ResizeSummaryMessage(StringBuilder sb)
        {
            return $"************** RESIZE SUMMARY **************{Environment.NewLine}{sb.ToString()}";
        }
        /// <summary>
        /// Must return the photo's pixel width and height for the given path; it is used for both
        /// the source and the finished target.
        /// </summary>
        protected abstract PhotoFileInfo GetPlatformPhotoFileInfo(string sourcePath);
        /// <summary>
        /// Must write the re-encoded photo to targetPath and return true on success; a false return
        /// makes ResizePhoto log an error and return false.
        /// </summary>
        protected abstract bool ExecutePlatformResizePhoto(string sourcePath, string targetPath, int newImageWidth, int newImageHeight, int compressionQualityPercent);

        public class PhotoFileInfo
        {
            public int Height { get; set; }
            public int Width { get; set; }
            /// <summary>
            /// Computed on each read from Width and Height, so it follows later changes to either.
            /// </summary>
            public float AspectRatio
            {
                get
                {
                    return (float)Width / Height;
                }
            }
        }
    }
}
