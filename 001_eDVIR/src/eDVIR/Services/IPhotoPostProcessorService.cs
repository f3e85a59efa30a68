/*
 * Resizes a photo from a source path into a target path, returning a bool.
 */
namespace eDVIR.Services
{
    public interface IPhotoPostProcessorService
    {
        bool ResizePhoto(string sourcePath, string targetPath);
    }
}
