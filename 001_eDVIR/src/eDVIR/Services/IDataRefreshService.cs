/*
 * Exchanges data between the local store and the server. SyncAsync returns a DataRefreshResponse.
 * SubmitAsync and DownloadAsync report success for each DataRefreshType in a dictionary. The
 * narrower methods each return a single bool. Defect photos are submitted either for one local
 * inspection entity id or all together. Every method takes an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Services.Models;

namespace eDVIR.Services
{
    public interface IDataRefreshService
    {
        bool IsDataRefreshedForCurrentBuild { get; }

        Task<DataRefreshResponse> SyncAsync(CancellationToken cancelToken = default);

        Task<Dictionary<DataRefreshType, bool>> SubmitAsync(CancellationToken cancelToken = default);

        Task<Dictionary<DataRefreshType, bool>> DownloadAsync(CancellationToken cancelToken = default);

        Task<bool> DownloadInspections(string unitId, CancellationToken cancelToken = default);

        Task<bool> DownloadInspection(string unitInspectionId, CancellationToken cancelToken = default);

        Task<bool> SubmitInspections(CancellationToken cancelToken = default);

        Task<bool> SubmitInspectionDefectPhotos(long unitInspectionEntityId, CancellationToken cancelToken = default);

        Task<bool> SubmitAllInspectionDefectPhotos(CancellationToken cancelToken = default);

        Task<bool> SubmitTimesheets(CancellationToken cancelToken = default);
    }
}
