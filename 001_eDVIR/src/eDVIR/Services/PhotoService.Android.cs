/*
 * Wraps the media plugin to capture or pick photos and stores them in a Pictures folder under the
 * app's local directory. SavePhoto names each file by the home terminal time to the millisecond
 * and hands the copy-or-resize work to the photo post-processor off the calling thread. It then
 * returns the stored path. The removal and lookup methods take bare file names and resolve them
 * against the same folder.
 */
using eDVIR.Helpers;
using eDVIR.Infrastructure;
using MvvmCross;
using MvvmCross.Logging;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public class PhotoService : IPhotoService
    {
        /// <summary>
        /// Static, so the folder path is computed and created once and then shared by every
        /// PhotoService instance.
        /// </summary>
        private static string _appPhotosDirectoryPath;

        private readonly IMvxLog _logger;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IDateHelper _dateHelper;
        private readonly IPhotoPostProcessorService _photoPostProcessor;

        public PhotoService()
        {
            _logger = Mvx.IoCProvider.Resolve<IMvxLog>();
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfo>();
            _dateHelper = Mvx.IoCProvider.Resolve<IDateHelper>();
            _photoPostProcessor = Mvx.IoCProvider.Resolve<IPhotoPostProcessorService>();
        }
       

        public async Task Initialize()
        {
            await CrossMedia.Current.Initialize();
        }

        public bool CanTakePhoto { get { return CrossMedia.Current.IsCameraAvailable && CrossMedia.Current.IsTakePhotoSupported; } }
        public bool CanPickPhoto { get { return CrossMedia.Current.IsPickPhotoSupported; } }
        public async Task<MediaFile> TakePhoto()
        {
            return await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions());
        }
        public async Task<MediaFile> PickPhoto()
        {
            return await CrossMedia.Current.PickPhotoAsync(new PickMediaOptions());
        }       
        /// <summary>
        /// Returns the full stored path, or an empty string when the post-processor reports
        /// failure. The name is the timestamp digits in yyyyMMddHHmmssfff order followed by the
        /// source's own extension, such as .jpg.
        /// </summary>
        public async Task<string> SavePhoto(string sourcePath, bool deleteSourceFile)
        {
            string extension = Path.GetExtension(sourcePath);
            string filename = $"{_dateHelper.HomeTerminalTimezoneNow.ToString("yyyyMMddHHmmssfff")}{extension}";
            string targetPath = Path.Combine(AppPhotosDirectory, filename);
            await Task.Run(() =>
            {
                if (!_photoPostProcessor.ResizePhoto(sourcePath, targetPath))
                {
                    targetPath = string.Empty;
                }
                // The source is deleted whenever requested, whether or not the resize succeeded.
                if (deleteSourceFile)
                {
                    File.Delete(sourcePath);
                }
            });
            return targetPath;
        }
        /// <summary>
        /// Each name goes through RemovePhoto, so names with no matching file are skipped without
        /// error.
        /// </summary>
        public void RemovePhotos(List<string> filenames)
        {
            foreach (string filename in filenames)
            {
                RemovePhoto(filename);
            }
        }
        public void RemovePhoto(string filename)
        {
            string filePath = Path.Combine(AppPhotosDirectory, filename);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
                _logger.Info($"Photo Deleted: {filePath}");
            }
        }
        public string GetPhotoPath(string filename)
        {
            return Path.Combine(AppPhotosDirectory, filename);
        }

        /// <summary>
        /// Resolved lazily on first use: it builds the path, logs it and creates the folder if it
        /// is missing. Later reads return the cached value.
        /// </summary>
        private string AppPhotosDirectory
        {
            get
            {
                if (string.IsNullOrEmpty(_appPhotosDirectoryPath))
                {
                    _appPhotosDirectoryPath = Path.Combine(_deviceInfo.GetLocalDirectory(), "Pictures");
                    _logger.Info($"App Photos Directory: {_appPhotosDirectoryPath}");
                    if (!Directory.Exists(_appPhotosDirectoryPath))
                    {
                        Directory.CreateDirectory(_appPhotosDirectoryPath);
                    }
                }
                return _appPhotosDirectoryPath;
            }
        }
    }
}
