/*
 * Names and paths for three logs, general, detailed and session, each with an archived path, plus
 * the logs and archive directories. It also returns the previous session's log text for upload,
 * exposes SessionLogMaxUploadSize, and fills the diagnostic logs asynchronously.
 */
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public interface ILogHelperService
    {
        string LogsDirectory { get; }

        string LogsArchiveDirectory { get; }

        string LogName { get; }

        string LogFilePath { get; }

        string LogFileArchivedPath { get; }

        string DetailedLogName { get; }

        string DetailedLogFilePath { get; }

        string DetailedLogFileArchivedPath { get; }

        long SessionLogMaxUploadSize { get; }

        string SessionLogName { get; }

        string SessionLogFilePath { get; }

        string SessionLogFileArchivedPath { get; }

        string GetPreviousSessionLogContentForUpload();

        Task<bool> FillDiagnosticLogs();
    }
}
