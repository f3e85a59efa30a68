/*
 * Uploads diagnostics, reporting progress as text and returning a bool result.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public interface IDiagnosticsService
    {
        Task<bool> UploadDiagnostics(IProgress<string> progress, CancellationToken token = default);
    }
}
