/*
 * Refit HTTP contract for the main service: signing users in, uploading files and defect
 * attachments, downloading units, inspections, templates and timesheets, and submitting
 * inspections and timesheets. Every method sends a QuadetorUserToken in the header named by
 * Constants.Api.QUADETORUserTokenHeader. Every method also takes a CancellationToken, so the
 * caller can abort the request. InitiateFileUpload returns a string and UploadFile takes an
 * uploadToken path segment, but nothing in the contract ties the two calls together or enforces
 * their order.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.API.Contracts;
using eDVIR.API.Contracts.Inspections;
using eDVIR.API.Contracts.Templates;
using eDVIR.API.Contracts.Timesheets;
using Refit;

namespace eDVIR.API
{
    public interface ILogCheckerApi
    {
        /// <summary>
        /// The username fills the URL path, while the password goes in the header named by
        /// Constants.Api.UserAuthPasswordHeader, so it stays out of the path and query string.
        /// </summary>
        [Get("/authenticate/{username}")]
        Task<AuthenticationInfo> Authenticate([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, string username, [Header(Constants.Api.UserAuthPasswordHeader)]string password, CancellationToken cancelToken);

        [Get("/fileupload/initiate")]
        Task<string> InitiateFileUpload([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, CancellationToken cancelToken);

        [Get("/uploadattachment/initiate")]
        Task<string> InitiateAttachmentUpload([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, CancellationToken cancelToken);

        /// <summary>
        /// uploadToken and filename fill the two path segments, byteSize is sent in a
        /// totalBytesToSend header, and the stream is sent as the request body.
        /// </summary>
        [Post("/uploadfile/{uploadToken}/{filename}")]
        [Headers("Content-Type: application/json", "Accepts: application/json")]
        Task UploadFile([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, string uploadToken, string filename, [Header("totalBytesToSend")] long byteSize, [Body]Stream content, CancellationToken cancelToken);

        /// <summary>
        /// The attachment object is serialized as the body, and its size is passed separately in
        /// the totalBytesToSend header.
        /// </summary>
        [Post("/uploadattachment")]
        [Headers("Content-Type: application/json", "Accepts: application/json")]
        Task UploadAttachment([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, [Body]UnitInspectionDefectAttachment attachment, [Header("totalBytesToSend")] long byteSize, CancellationToken cancelToken);

        [Get("/DownloadUnits")]
        Task<IEnumerable<Unit>> DownloadUnits([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, CancellationToken cancelToken);

        /// <summary>
        /// unitId fills the path; the endpoint returns a collection of inspections for that one
        /// unit.
        /// </summary>
        [Get("/DownloadRecentUnitInspections/{unitId}")]
        Task<IEnumerable<UnitInspection>> DownloadUnitInspections([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, string unitId, CancellationToken cancelToken);

        /// <summary>
        /// Fetches a single inspection by its id, unlike the per-unit collection above.
        /// </summary>
        [Get("/DownloadUnitInspection/{unitInspectionId}")]
        Task<UnitInspection> DownloadUnitInspection([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, string unitInspectionId, CancellationToken cancelToken);

        [Get("/DownloadDVIRTemplates")]
        Task<DVIRTemplateListWithUnitTypeMapping> DownloadDVIRTemplates([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, CancellationToken cancelToken);

        [Post("/SubmitUnitInspections")]
        [Headers("Content-Type: application/json", "Accepts: application/json")]
        Task SubmitUnitInspections([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, [Body]UnitInspectionList unitInspectionList, CancellationToken cancelToken);

        [Get("/DownloadTimesheets")]
        Task<IEnumerable<Timesheet>> DownloadTimesheets([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, CancellationToken cancelToken);

        /// <summary>
        /// SubmitUnitInspections returns no data, but this call returns a timesheet collection
        /// after the submission.
        /// </summary>
        [Post("/SubmitTimesheets")]
        [Headers("Content-Type: application/json", "Accepts: application/json")]
        Task<IEnumerable<Timesheet>> SubmitTimesheets([Header(Constants.Api.QUADETORUserTokenHeader)] QuadetorUserToken userToken, [Body] IEnumerable<Timesheet> timesheets, CancellationToken cancelToken);
    }
}
