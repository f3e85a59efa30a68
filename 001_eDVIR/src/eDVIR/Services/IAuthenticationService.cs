/*
 * Signs a user in. Credentials and company default to null, and the method takes a
 * CancellationTokenSource rather than a token.
 */
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Services
{
    public interface IAuthenticationService
    {
        Task<AuthenticationResult> Authenticate(CancellationTokenSource cancelToken, string username = null, string password = null, CompanyEntity dbCompany = null);
    }
}
