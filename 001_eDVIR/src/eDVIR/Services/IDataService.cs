/*
 * Mirrors the endpoints of IActivationApi and ILogCheckerApi. Only Authenticate here takes a
 * QuadetorUserToken; every other method drops that parameter, so an implementation must supply the
 * token for those calls itself. Every method takes a cancellation token, and some default it.
 * Upload size is passed as an explicit long next to the payload.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.API.Contracts;
using eDVIR.API.Contracts.Inspections;
using eDVIR.API.Contracts.Templates;
using eDVIR.API.Contracts.Timesheets;

namespace eDVIR.Services
{
    public interface IDataService
    {
        Task<CompanyConfigSettings> Authorize(string activationCode, CancellationToken token = default);

        /// <summary>
        /// The token is passed in explicitly here, since authentication happens before any stored
        /// token can be used.
        /// </summary>
        Task<AuthenticationInfo> Authenticate(QuadetorUserToken tokenInfo, string username, string password, CancellationToken token = default);

        Task<string> InitiateFileUpload(CancellationToken cancelToken = default);

        Task<string> InitiateAttachmentUpload(CancellationToken cancelToken = default);

        /// <summary>
        /// Takes a byte array where ILogCheckerApi.UploadFile takes a Stream; totalSize corresponds
        /// to the byteSize argument there.
        /// </summary>
        Task UploadFile(string token, string filename, long totalSize, byte[] byteArray, CancellationToken cancelToken);

        Task UploadAttachment(UnitInspectionDefectAttachment attachment, long totalSize, CancellationToken cancelToken);

        Task<IEnumerable<Unit>> DownloadUnits(CancellationToken cancelToken);

        Task<IEnumerable<UnitInspection>> DownloadUnitInspections(string unitId, CancellationToken cancelToken);

        Task<UnitInspection> DownloadUnitInspection(string unitInspectionId, CancellationToken cancelToken);

        Task<DVIRTemplateListWithUnitTypeMapping> DownloadDVIRTemplates(CancellationToken cancelToken);

        Task SubmitUnitInspections(UnitInspectionList unitInspectionList, CancellationToken cancellationToken);

        Task<IEnumerable<Timesheet>> DownloadTimesheets(CancellationToken cancellationToken);

        Task<IEnumerable<Timesheet>> SubmitTimesheets(IEnumerable<Timesheet> timesheets, CancellationToken cancellationToken);
    }
}
