/*
 * Boolean configuration switches for photo capture, timesheet editing, Canadian fields and
 * inspection review download optimization.
 */
namespace eDVIR.Config
{
    public class FeatureToggles
    {
        public bool PhotoCapture { get; set; }
        public bool EditTimesheets { get; set; }
        public bool CanadianFields { get; set; }
        public bool OptimizeInspReviewDownload { get; set; }
    }
}
