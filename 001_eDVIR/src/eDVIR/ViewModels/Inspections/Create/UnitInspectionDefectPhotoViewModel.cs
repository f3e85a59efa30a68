/*
 * Holds a defect photo's file path and exposes the file-name part of it. Setting a different path
 * raises change notifications for both FileName and FilePath, while an ordinally identical path
 * changes nothing.
 */
using System;
using System.IO;
using MvvmCross.ViewModels;

namespace eDVIR.ViewModels.Inspections.Create
{
    public class UnitInspectionDefectPhotoViewModel : MvxNotifyPropertyChanged
    {
        private string filePath;

        public string FileName => Path.GetFileName(FilePath);

        public string FilePath
        {
            get => filePath;
            set
            {
                if (string.Equals(
                        filePath,
                        value,
                        StringComparison.Ordinal))
                {
                    return;
                }

                filePath = value;
                RaisePropertyChanged(() => FileName);
                RaisePropertyChanged(() => FilePath);
            }
        }
    }
}
