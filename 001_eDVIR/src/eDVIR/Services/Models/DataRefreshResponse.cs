/*
 * Per-refresh-type success flags, reported separately for download and submit phases.
 */
using System.Collections.Generic;

namespace eDVIR.Services.Models
{
    public class DataRefreshResponse
    {
        public Dictionary<DataRefreshType, bool> DownloadStatus { get; set; }
        public Dictionary<DataRefreshType, bool> SubmitStatus { get; set; }
    }
}
