/*
 * Refit HTTP contract that trades an activation code, placed in the URL path, for company
 * configuration settings.
 */
using System.Threading;
using System.Threading.Tasks;
using eDVIR.API.Contracts;
using Refit;

namespace eDVIR.API
{
    public interface IActivationApi
    {
        [Get("/Activate/{activationCode}")]
        Task<CompanyConfigSettings> Authorize(string activationCode, CancellationToken cancelToken);
    }
}
