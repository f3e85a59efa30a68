/*
 * Collects the local database file, the current and detailed log files and matching archived logs
 * into one zip file and uploads it to the server in 32 KB chunks. UploadDiagnostics drives the
 * flow: it obtains an upload token through IDataService, builds the zip from a temporary folder
 * that is then removed, and hands the zip to UploadFile. UploadFile makes up to two attempts. Each
 * attempt copies the zip into a "Backups" folder, streams that copy chunk by chunk through
 * IDataService.UploadFile, then deletes the copy. Progress messages go to the caller's IProgress,
 * and failures other than cancellation surface only as a false result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Infrastructure;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Logging;

namespace eDVIR.Services
{
	public class DiagnosticsService : IDiagnosticsService
	{
		#region Diagnostics properties

		private const string diagnosticFolderName = "DiagnosticFiles";
		/// <summary>
		/// \d matches exactly one digit, so "eDVIRLog-3.txt" matches while "eDVIRLog-12.txt" does
		/// not. The pattern is unanchored and can match anywhere in the name.
		/// </summary>
		private const string eDVIRLogArchiveFileNamePattern = @"eDVIRLog-\d[.]txt";
		private const string eDVIRDetailedLogArchiveFileNamePattern = @"eDVIRDetailedLog-\d[.]txt";

		#endregion

		#region Constructors

		private IDataService _dataService;
		private IMvxLog _logger;

		public DiagnosticsService()
		{
			_dataService = Mvx.IoCProvider.Resolve<IDataService>();
			_logger = Mvx.IoCProvider.Resolve<IMvxLog>();
		}

		#endregion

		#region IDiagnosticsService methods

		public async Task<bool> UploadDiagnostics(IProgress<string> progress, CancellationToken token = default(CancellationToken))
		{
			try
			{
				this.LogMethodEnter();

				token.ThrowIfCancellationRequested();

				progress.Report("Preparing for Upload");
				var fileUploadToken = await _dataService.InitiateFileUpload();
				// Any double-quote characters are stripped from the returned token before it is
				// sent with each chunk.
				fileUploadToken = fileUploadToken.Replace("\"", string.Empty);

				progress.Report("Uploading Diagnostic Zip File");
				var diagnosticZipFilePath = PrepareDiagnosticZipFileForUpload();
				// The same upload token is reused if UploadFile retries.
				await UploadFile(diagnosticZipFilePath, "Diagnostic zip file", fileUploadToken, token);

				progress.Report("Diagnostic Upload Completed");

				// Delete the zip file after upload is completed
				DeleteFileIfExists(diagnosticZipFilePath);

				// Reached only after the upload succeeds. If an earlier step throws, the zip stays
				// on disk until CompressZipDirectory deletes it on the next run.
				return true;
			}
			catch (OperationCanceledException exc)
			{
				_logger.WarnException("Upload diagnostics was cancelled", exc);
				// Cancellation is logged and rethrown to the caller rather than being turned into
				// false.
				throw exc;
			}
			catch (Exception exc)
			{
				_logger.ErrorException("Failed to upload diagnostics", exc);
				// Any other failure, including zip-creation errors rethrown by
				// PrepareDiagnosticZipFileForUpload, is reported as false.
				return false;
			}
			finally
			{
				this.LogMethodExit();
			}
		}

		#endregion

		#region File Upload Flow

		private async Task UploadFile(string filePath, string fileDescription, string uploadToken, CancellationToken cancellationToken, bool shouldRetry = true)
		{
			try
			{
				this.LogMethodEnter(MvxLogLevel.Trace, nameof(UploadFile), filePath, fileDescription);
				await ProcessFileUpload(uploadToken, filePath, cancellationToken);
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			catch (Exception exc)
			{
				_logger.ErrorException($"Failed to upload {fileDescription}", exc);
				// The first failure triggers one more attempt with shouldRetry false, and a second
				// failure is rethrown to UploadDiagnostics. The retry starts again from the first
				// byte of a fresh backup copy.
				if (shouldRetry)
				{
					await UploadFile(filePath, fileDescription, uploadToken, cancellationToken, false);
				}
				else
				{
					throw;
				}
			}
			finally
			{
				this.LogMethodExit();
			}
		}

		private async Task ProcessFileUpload(string uploadToken, string currentFilePath, CancellationToken cancellationToken)
		{
			this.LogMethodEnter(MvxLogLevel.Trace, nameof(ProcessFileUpload), currentFilePath);

			// The upload reads from a copy in the Backups folder. The copy is deleted only after a
			// successful submission; after a failure it stays and is overwritten by the next
			// attempt's copy.
			var backupPath = GetBackupPathForFile(currentFilePath);
			var fileName = Path.GetFileName(currentFilePath);
			// FileMode.Open requires the backup to exist, which GetBackupPathForFile ensures by
			// throwing otherwise.
			using (var backupFile = File.Open(backupPath, FileMode.Open))
			{
				await SubmitFileToDMO(uploadToken, backupFile, fileName, cancellationToken);
			}

			File.Delete(backupPath);

			this.LogMethodExit();
		}

		#endregion

		#region Helper methods

		private string PrepareDiagnosticZipFileForUpload()
		{
			// Get platform specific file paths for zip file and zip directory
			IDeviceInfo deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfo>();
			// Any existing temporary folder is removed first, so only files from this run are
			// zipped.
			string zipDirectoryPath = CreateZipDirectory(deviceInfo);
			var logHelper = Mvx.IoCProvider.Resolve<ILogHelperService>();

			var zipFilePath = GetZipFilePath(deviceInfo);

			var allLogFilesToUpload = new List<string>();

			try
			{
				// Add log file, database and root and detailed log file paths to list of files to upload.
				allLogFilesToUpload.Add(Mvx.IoCProvider.Resolve<IRepository>().DatabaseFilePath);
				allLogFilesToUpload.Add(logHelper.LogFilePath);
				allLogFilesToUpload.Add(logHelper.DetailedLogFilePath);

				// Add all log archive files that exist in the archive folder
				if (Directory.Exists(logHelper.LogsArchiveDirectory)
					&& Directory.GetFiles(logHelper.LogsArchiveDirectory).Length > 0)
				{
					foreach (string archiveFile in Directory.GetFiles(logHelper.LogsArchiveDirectory))
					{
						if (IsLogArchiveFile(archiveFile))
						{
							allLogFilesToUpload.Add(archiveFile);
						}
					}
				}

				// Add database file, current day log file path and archived log file paths to zip directory
				foreach (string filePath in allLogFilesToUpload)
				{
					// File.Copy is called without overwrite, so two sources sharing a file name
					// make the second copy throw.
					AddFileToZipDirectory(zipDirectoryPath, filePath);
				}

				// Create zip file from zip directory, then delete the zip directory
				CompressZipDirectory(zipDirectoryPath, zipFilePath);
				// The temporary folder is deleted only after the zip is written. The zip sits
				// beside the folder in the local directory, not inside it.
				DeleteZipDirectory(deviceInfo);
			}
			catch (Exception exc)
			{
				_logger.ErrorException("Failed to create diagnostic zip archive", exc);
				throw;
			}

			return zipFilePath;
		}

		private bool IsLogArchiveFile(string filePath)
		{
			// Takes the text from the last '/' onward, so the tested name keeps its leading slash;
			// the unanchored patterns still match it.
			var fileName = filePath.Substring(filePath.LastIndexOf('/'));
			return Regex.IsMatch(fileName, eDVIRLogArchiveFileNamePattern) || Regex.IsMatch(fileName, eDVIRDetailedLogArchiveFileNamePattern);
		}

		private string CreateZipDirectory(IDeviceInfo device)
		{
			string zipDirectoryPath = GetZipDirectoryPath(device);

			if (Directory.Exists(zipDirectoryPath))
			{
				DeleteZipDirectory(device);
			}

			// Create folder for zipping all diagnostic files up
			Directory.CreateDirectory(zipDirectoryPath);
			return zipDirectoryPath;
		}

		private void DeleteZipDirectory(IDeviceInfo device)
		{
			string zipDirectoryPath = GetZipDirectoryPath(device);

			if (Directory.Exists(zipDirectoryPath))
			{
				Directory.Delete(zipDirectoryPath, true);
			}
		}

		private string GetZipDirectoryPath(IDeviceInfo device)
		{
			return Path.Combine(device.GetLocalDirectory(), diagnosticFolderName);
		}

		private string GetZipFilePath(IDeviceInfo device)
		{
			var localDirectory = device.GetLocalDirectory();
			string platform = device.IsIOS ? "iOS" : "Android";
			// For example, iOS produces "eDVIR_iOS_DiagnosticPack.zip"; any non-iOS device is
			// labelled "Android".
			return Path.Combine(localDirectory, $"eDVIR_{platform}_DiagnosticPack.zip");
		}

		private string AddFileToZipDirectory(string directoryPath, string filePath)
		{
			var copyDestination = Path.Combine(directoryPath, Path.GetFileName(filePath));
			File.Copy(filePath, copyDestination);
			return copyDestination;
		}

		private void CompressZipDirectory(string directoryPath, string zipFilePath)
		{
			// ZipFile.CreateFromDirectory fails if the target exists, so a zip left by an earlier
			// failed run is removed first.
			DeleteFileIfExists(zipFilePath);
			ZipFile.CreateFromDirectory(directoryPath, zipFilePath);
		}

		private void DeleteFileIfExists(string filePath)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
		}

		private string GetBackupPathForFile(string filePath)
		{
			try
			{
				this.LogMethodEnter(MvxLogLevel.Trace, nameof(GetBackupPathForFile), filePath);

				if (File.Exists(filePath))
				{
					var fileName = Path.GetFileName(filePath);
					var backupFolder = "Backups";

					var localDirectory = Mvx.IoCProvider.Resolve<IDeviceInfo>().GetLocalDirectory();
					var backupPath = Path.Combine(localDirectory, backupFolder, fileName);

					var backupDirectoryPath = Path.Combine(localDirectory, backupFolder);
					if (!Directory.Exists(backupDirectoryPath))
					{
						Directory.CreateDirectory(backupDirectoryPath);
					}

					// Overwrite is true, so a backup left by a failed attempt is replaced.
					File.Copy(filePath, backupPath, true);

					return backupPath;
				}
				else
				{
					// A missing source file fails the attempt, which UploadFile treats as a
					// retryable failure.
					throw new Exception($"Unable to get or create backup of {filePath}.");
				}
			}
			finally
			{
				this.LogMethodExit();
			}
		}

		private async Task SubmitFileToDMO(
			string uploadToken,
			FileStream fileStream,
			string fileName,
			CancellationToken cancellationToken)
		{
			this.LogMethodEnter();
			// Every chunk except the last is exactly this size.
			var chunkSize = 32 * 1024; // 32kb
			var isLastChunk = false;
			var totalBytesRead = 0;

			while (!isLastChunk)
			{
				var buffer = new byte[chunkSize];
				var bytesRead = fileStream.Read(buffer, 0, buffer.Length);
				totalBytesRead += bytesRead;

				// A full buffer is sent as-is only while more bytes remain. For example, a
				// 70,000-byte file sends 32,768, 32,768, then a trimmed 4,464-byte last chunk. A
				// 65,536-byte file reaches total == Length on the second read, so that full chunk
				// takes the else branch and ends the loop.
				if (bytesRead == buffer.Length && totalBytesRead < fileStream.Length)
				{
					// fileStream.Length is sent as the total size with every chunk.
					await _dataService.UploadFile(uploadToken, fileName, fileStream.Length, buffer, cancellationToken);
				}
				else
				{
					// The chunk is trimmed to bytesRead so trailing zeros from the buffer are not
					// sent. An empty file sends one zero-length chunk.
					var bytesToUpload = new byte[bytesRead];
					for (int i = 0; i < bytesRead; i++)
					{
						bytesToUpload[i] = buffer[i];
					}

					isLastChunk = true;

					await _dataService.UploadFile(uploadToken, fileName, fileStream.Length, bytesToUpload, cancellationToken);
				}
			}

			this.LogMethodExit();
		}

		#endregion
	}
}
