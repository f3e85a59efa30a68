/*
 * Derives the locations of three log files and their archived copies under a nested archives
 * folder, and supplies two diagnostic helpers. One floods the logger with test entries; the other
 * reads the previous session's archived log for upload, keeping only its last 1,000,000 bytes.
 * Every path is rebuilt on each read from the device's local directory, resolved through the IoC
 * container, so nothing is cached.
 */
using eDVIR.Infrastructure;
using MvvmCross;
using MvvmCross.Logging;
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public class LogHelperService : ILogHelperService
    {
        /// <summary>
        /// GetLogFillText repeats this 100 times to make each test entry bulky.
        /// </summary>
        private const string testLogFillString = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ013456789,.;:!@#$%^&*()_+";


        public string LogsDirectory
        {
            get 
            {
                return Path.Combine(Mvx.IoCProvider.Resolve<IDeviceInfo>().GetLocalDirectory(), "logs");
            }
        }
        public string LogsArchiveDirectory
        {
            get 
            { 
                return Path.Combine(LogsDirectory, "archives"); 
            }
        }
        public string LogName
        {
            get { return "eDVIRLog"; }
        }
        public string LogFilePath
        {
            get 
            {
                return Path.Combine(LogsDirectory, $"{LogName}.txt");
            }
        }
        /// <summary>
        /// Archived copies sit under the archives folder and use the live log's name with a -0
        /// suffix.
        /// </summary>
        public string LogFileArchivedPath
        {
            get
            {
                return Path.Combine(LogsArchiveDirectory, $"{LogName}-0.txt");
            }
        }
        public string DetailedLogName
        {
            get { return "eDVIRDetailedLog"; }
        }
        public string DetailedLogFilePath
        {
            get 
            {
                return Path.Combine(LogsDirectory, $"{DetailedLogName}.txt");
            }
        }
        public string DetailedLogFileArchivedPath
        {
            get
            {
                return Path.Combine(LogsArchiveDirectory, $"{DetailedLogName}-0.txt");
            }
        }
        /// <summary>
        /// Upper bound in bytes on the session log content returned for upload.
        /// </summary>
        public long SessionLogMaxUploadSize
        {
            get 
            {
                return 1000000;
            }
        }
        public string SessionLogName
        {
            get { return "eDVIRSessionLog"; }
        }
        public string SessionLogFilePath
        {
            get
            {
                return Path.Combine(LogsDirectory, $"{SessionLogName}.txt");
            }
        }
        public string SessionLogFileArchivedPath
        {
            get
            {
                return Path.Combine(LogsArchiveDirectory, $"{SessionLogName}-0.txt");
            }
        }

        /// <summary>
        /// Runs FillLogs on the thread pool so the caller is not blocked while 1,000 large entries
        /// are written.
        /// </summary>
        public Task<bool> FillDiagnosticLogs()
        {
            return Task.Run(() =>
            {
                return FillLogs();
            });
        }
        private bool FillLogs()
        {
            IMvxLog logger = Mvx.IoCProvider.Resolve<IMvxLog>();
            string logFillText = GetLogFillText();
            try
            {
                // Makes 500 passes, each writing one Error and one Debug entry that carry the
                // 100-line fill text.
                for (int i = 0; i < 500; i++)
                {
                    logger.Error($"Test Error Log entry: {i}\n{logFillText}");
                    logger.Debug($"Test Debug Log entry: {i}\n{logFillText}");
                }
            }
            catch (Exception ex)
            {
                logger.Error($"Error while attempting to fill log with test log entries: {ex.Message}");
            }
            // Returns true even when logging threw, because the catch only logs the message.
            return true;
        }
        private string GetLogFillText()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 100; i++)
            {
                sb.AppendLine(testLogFillString);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Throws FileNotFoundException when no archived session log exists. Otherwise it returns
        /// the file decoded as UTF-8, cut to its last SessionLogMaxUploadSize bytes so the newest
        /// entries are kept. A 1,250,000-byte file gives offset 250,000 and returns bytes 250,000
        /// through 1,249,999; a 300,000-byte file is returned whole from offset 0.
        /// </summary>
        public string GetPreviousSessionLogContentForUpload()
        {
            if (!File.Exists(SessionLogFileArchivedPath))
            {
                throw new FileNotFoundException($"Previous session log file does not exist at location: {SessionLogFileArchivedPath}");
            }
            long offset = 0;
            byte[] data = File.ReadAllBytes(SessionLogFileArchivedPath);
            byte[] buffer = new byte[SessionLogMaxUploadSize];
            if (data.Length > SessionLogMaxUploadSize)
            {
                offset = data.Length - SessionLogMaxUploadSize;
            }
            Array.Copy(data, offset, buffer, 0, data.Length - offset);
            // Decodes only the copied byte count, so the unused tail of the fixed-size buffer is
            // left out.
            return Encoding.UTF8.GetString(buffer, 0, (int)(data.Length - offset));
        }
    }
}
