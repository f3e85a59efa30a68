// Stand-in for Plugin.Media (the camera and the photo picker): the device's camera is the screen, where
// the user types the path of an image file. A photo taken is a new file in the app's pictures folder
// (a copy of that image); a photo picked is the file itself. An empty line cancels.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using Xamarin.Forms.Platform.Android;

namespace Plugin.Media.Abstractions
{
    public class StoreCameraMediaOptions
    {
    }

    public class PickMediaOptions
    {
    }

    public class MediaFile
    {
        public string Path { get; }

        public MediaFile(string path)
        {
            Path = path;
        }
    }

    public interface IMedia
    {
        Task<bool> Initialize();
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new MediaImplementation();

        private class MediaImplementation : IMedia
        {
            public Task<bool> Initialize() => Task.FromResult(true);

            public bool IsCameraAvailable => true;

            public bool IsTakePhotoSupported => true;

            public bool IsPickPhotoSupported => true;

            public async Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
            {
                var source = await DeviceScreen.Ask("[Camera] the path of an image file:");
                if (string.IsNullOrWhiteSpace(source))
                    return null;

                var folder = global::Android.App.Application.Context.GetExternalFilesDir("Pictures").AbsolutePath;
                var photo = System.IO.Path.Combine(folder, $"IMG_{DateTime.Now:yyyyMMdd_HHmmss_fff}{System.IO.Path.GetExtension(source)}");
                File.Copy(source, photo);
                return new MediaFile(photo);
            }

            public async Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
            {
                var source = await DeviceScreen.Ask("[Photos] the path of an image file:");
                return string.IsNullOrWhiteSpace(source) ? null : new MediaFile(source);
            }
        }
    }
}
