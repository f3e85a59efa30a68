/*
 * Camera and gallery access through Plugin.Media types, plus storage of photo files. Callers check
 * CanTakePhoto or CanPickPhoto, then save a photo by path, optionally deleting the source. Saved
 * photos are located or removed by filename.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace eDVIR.Services
{
    public interface IPhotoService
    {
        Task Initialize();

        bool CanTakePhoto { get; }

        bool CanPickPhoto { get; }

        Task<MediaFile> TakePhoto();

        Task<MediaFile> PickPhoto();

        Task<string> SavePhoto(string sourcePath, bool deleteSourceFile);

        void RemovePhoto(string filename);

        void RemovePhotos(List<string> filenames);

        string GetPhotoPath(string filename);
    }
}
