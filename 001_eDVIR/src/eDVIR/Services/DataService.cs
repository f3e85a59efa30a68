/*
 * Wraps each remote call the app makes in a common error-handling path. Every public method builds
 * a Refit proxy for one of two service endpoints, fetches a fresh user token from the local
 * database when the call needs one, and runs the request inside InvokeApiCall. That wrapper
 * rethrows cancellation unchanged and turns every other failure into a DataServiceException, using
 * the server's "Detail" text when the error body carries it. HttpClient instances are cached per
 * service path in httpClientLookup and shared by all later proxies for that path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using AutoMapper;
using eDVIR.API;
using eDVIR.API.Contracts;
using eDVIR.API.Contracts.Inspections;
using eDVIR.API.Contracts.Templates;
using eDVIR.API.Contracts.Timesheets;
using eDVIR.Config;
using eDVIR.Data.Entities;
using eDVIR.Infrastructure.Network;
using eDVIR.Repositories;
using MvvmCross;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Refit;

namespace eDVIR.Services
{
	public class DataService : IDataService
	{
		public Task<CompanyConfigSettings> Authorize(string activationCode, CancellationToken cancelToken = default)
		{
			// No user token is built here; the activation code is the only identifying input sent.
			return InvokeApiCall(() => CreateAuthorizationApi().Authorize(activationCode, cancelToken), cancelToken);
		}

		public Task<AuthenticationInfo> Authenticate(QuadetorUserToken tokenInfo, string username, string password, CancellationToken cancelToken = default)
		{
			// The token comes from the caller rather than being built by GetUserToken from the
			// stored company.
			return InvokeApiCall(() => CreateLogCheckerApi().Authenticate(tokenInfo, username, password, cancelToken), cancelToken);
		}


		public Task<string> InitiateFileUpload(CancellationToken cancelToken = default)
		{
			// Building the proxy and fetching the token inside the lambda means failures from
			// either are wrapped by InvokeApiCall too, not only failures of the request itself.
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.InitiateFileUpload(userToken, cancelToken);
				},
				cancelToken);
		}

		public Task<string> InitiateAttachmentUpload(CancellationToken cancelToken = default)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.InitiateAttachmentUpload(userToken, cancelToken);
				},
				cancelToken);
		}

		public Task UploadFile(string token, string filename, long totalSize, byte[] byteArray, CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					// The Base64 text is wrapped in double quotes so the body is a JSON string
					// literal. For example, bytes {1,2,3} become "AQID" with its quotes, sent as
					// UTF-8.
					var fileContent = String.Format("\"{0}\"", Convert.ToBase64String(byteArray, Base64FormattingOptions.None));
					var stream = new MemoryStream(Encoding.UTF8.GetBytes(fileContent));
					var logCheckerApi = CreateLogCheckerApi();

					var userToken = await GetUserToken();

					// totalSize is the whole file's length, passed unchanged with every chunk.
					await logCheckerApi.UploadFile(
						userToken,
						token,
						filename,
						totalSize,
						stream,
						cancelToken);
				},
				cancelToken);
		}

		public Task UploadAttachment(UnitInspectionDefectAttachment attachment, long totalSize, CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					await logCheckerApi.UploadAttachment(userToken, attachment, totalSize, cancelToken);
				},
				cancelToken);
		}

		public Task<IEnumerable<Unit>> DownloadUnits(CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.DownloadUnits(userToken, cancelToken);
				},
				cancelToken);
		}

		public Task<IEnumerable<UnitInspection>> DownloadUnitInspections(string unitId, CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.DownloadUnitInspections(userToken, unitId, cancelToken);
				},
				cancelToken);
		}

		public Task<UnitInspection> DownloadUnitInspection(string unitInspectionId, CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.DownloadUnitInspection(userToken, unitInspectionId, cancelToken);
				},
				cancelToken);
		}

		public Task<DVIRTemplateListWithUnitTypeMapping> DownloadDVIRTemplates(CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.DownloadDVIRTemplates(userToken, cancelToken);
				},
				cancelToken);
		}

		public Task SubmitUnitInspections(UnitInspectionList unitInspectionList, CancellationToken cancellationToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					await logCheckerApi.SubmitUnitInspections(userToken, unitInspectionList, cancellationToken);
				},
				cancellationToken);
		}

		public Task<IEnumerable<Timesheet>> DownloadTimesheets(CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.DownloadTimesheets(userToken, cancelToken);
				},
				cancelToken);
		}

		public Task<IEnumerable<Timesheet>> SubmitTimesheets(IEnumerable<Timesheet> timesheets, CancellationToken cancelToken)
		{
			return InvokeApiCall(
				async () =>
				{
					var logCheckerApi = CreateLogCheckerApi();
					var userToken = await GetUserToken();
					return await logCheckerApi.SubmitTimesheets(userToken, timesheets, cancelToken);
				},
				cancelToken);
		}

		#region API Calls

		private IActivationApi CreateAuthorizationApi()
		{
			// Service paths are appended straight onto ApiHost in CreateApiInstance.
			return CreateApiInstance<IActivationApi>("ActivationService.svc");
		}

		private ILogCheckerApi CreateLogCheckerApi()
		{
			return CreateApiInstance<ILogCheckerApi>("LogCheckerService.svc");
		}

		// These methods are defined to catch exceptions at the appropriate layer, so they can be logged appropriate and gracefully wrapped in
		// a DataServiceException type. See the DataServiceException type definition for info about how this exception type is been used.
		// 
		// These methods wrap API calls with a common exception handling process and should only wrap actual API calls. If there are multiple
		// API calls in a call block, these should be wrapped individually.

		// This method is for an API call that requires a return value.
		private async Task<T> InvokeApiCall<T>(Func<Task<T>> apiCall, CancellationToken cancellationToken)
		{
			try
			{
				// Checking first means an already-cancelled token stops the call before any proxy
				// is built or token is read.
				cancellationToken.ThrowIfCancellationRequested();
				return await apiCall();
			}
			catch (OperationCanceledException)
			{
				// OperationCanceledException, including HttpClient's TaskCanceledException
				// subclass, passes through unwrapped so callers can tell cancellation apart from
				// failure.
				throw;
			}
			// Catch Refit specific exception for better logging, then throw DataServiceException type
			catch (ApiException refitException)
			{
				string errorExceptionDetails;
				try
				{
					// Expects the error body to be a JSON object with a "Detail" property. A
					// non-JSON body or a missing property (the null indexer result makes ToString
					// throw) lands in the catch below.
					errorExceptionDetails = JObject.Parse(refitException.Content)["Detail"].ToString();
				}
				catch (Exception)
				{
					// A DataServiceException thrown from this nested catch leaves the whole try
					// statement; the sibling catch (Exception) below does not catch it again.
					throw new DataServiceException(refitException);
				}
				// Only the detail text is passed here, without the ApiException itself, unlike the
				// overload below.
				throw new DataServiceException(errorExceptionDetails);
			}
			// Catch all non-Refit specific exceptions and throw a DataServiceException
			catch (Exception exception)
			{
				// Any other failure, such as a network error or an exception from GetUserToken, is
				// wrapped with the original exception.
				throw new DataServiceException(exception);
			}
		}

		// This method is for an API call that does not require a return value.
		private async Task InvokeApiCall(Func<Task> apiCall, CancellationToken cancellationToken)
		{
			try
			{
				// Same early cancellation check as the generic overload.
				cancellationToken.ThrowIfCancellationRequested();
				await apiCall();
			}
			catch (OperationCanceledException)
			{
				throw;
			}
			// Catch Refit specific exception for better logging, then throw DataServiceException type
			catch (ApiException refitException)
			{
				string errorExceptionDetails;
				try
				{
					errorExceptionDetails = JObject.Parse(refitException.Content)["Detail"].ToString();
				}
				catch (Exception)
				{
					throw new DataServiceException(refitException);
				}
				// Passes both the detail text and the ApiException.
				throw new DataServiceException(errorExceptionDetails, refitException);
			}
			// Catch all non-Refit specific exceptions and throw a DataServiceException
			catch (Exception exception)
			{
				throw new DataServiceException(exception);
			}
		}

		/// <summary>
		/// Keyed by service path. Entries are never removed, so each path gets one HttpClient for
		/// the life of this DataService instance.
		/// </summary>
		private Dictionary<string, HttpClient> httpClientLookup = new Dictionary<string, HttpClient>();
		private TApi CreateApiInstance<TApi>(string servicePath) where TApi : class
		{
			HttpClient httpClient = null;
			if (httpClientLookup.ContainsKey(servicePath))
			{
				httpClient = httpClientLookup[servicePath];
			}
			else
			{
				// Settings and handler are resolved only on first use of a path, so a later change
				// to ApiHost does not affect an already cached client.
				var appSettings = Mvx.IoCProvider.Resolve<IAppSettings>();
				var httpHandlerResolver = Mvx.IoCProvider.Resolve<IHttpHandlerResolver>();
				var httpClientHandler = httpHandlerResolver.CreateHttpHandler();

				// This is plain string concatenation, so ApiHost must already end with a path
				// separator for the service name to form a separate segment.
				httpClient = new HttpClient(httpClientHandler)
				{
					BaseAddress = new Uri(appSettings.ApiHost + servicePath)
				};
				httpClientLookup[servicePath] = httpClient;
			}

			// A new Refit proxy is generated on every call while the underlying HttpClient is
			// reused. Bodies are serialized with Newtonsoft.Json.
			var api = RestService.For<TApi>(httpClient, new RefitSettings(new NewtonsoftJsonContentSerializer()));

			return api;
		}

		private async Task<QuadetorUserToken> GetUserToken()
		{
			// Read each time a token is built, so every call carries the employee id current at
			// that moment.
			var employeeId = Mvx.IoCProvider.Resolve<ICurrentUser>().DmoEmployeeId;
			// The repository is disposed once the company row has been read and mapped.
			using (var repo = Mvx.IoCProvider.Resolve<IRepository>())
			{
				var currentCompany = await repo.Companies.GetCurrent();
				// The employee id does not come from the company entity, so it is handed to the
				// AutoMapper mapping through the Items dictionary under the "EmployeeId" key.
				var userToken = Mvx.IoCProvider.Resolve<IMapper>().Map<QuadetorUserToken>(currentCompany, opts =>
				{
					opts.Items["EmployeeId"] = employeeId;
				});
				return userToken;
			}
		}
		#endregion
	}
}
