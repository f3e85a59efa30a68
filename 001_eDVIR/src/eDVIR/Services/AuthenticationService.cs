/*
 * Signs a user in through the remote data service when the device has network connectivity, and
 * otherwise falls back to the user record already stored locally. Credentials come either from an
 * explicit username and password or from the stored current user's record. The company defaults to
 * the repository's current company. On a successful online sign-in the mapped user is upserted
 * locally, and on the stored-user path the current user is reset to it. The result carries a code,
 * the user and, whenever the API was called, its authentication info.
 */
using AutoMapper;
using eDVIR.API.Contracts;
using eDVIR.Data.Entities;
using eDVIR.Infrastructure;
using eDVIR.Repositories;
using MvvmCross;
using MvvmCross.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        private readonly IRepository _repository;
        private readonly IMapper _mapper;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IDataService _dataService;
        public ICurrentUser _currentUser;

        /// <summary>
        /// Every dependency is resolved from the MvvmCross IoC container here, so all five must be
        /// registered before this service is constructed.
        /// </summary>
        public AuthenticationService()
        {
            _repository = Mvx.IoCProvider.Resolve<IRepository>();
            _mapper = Mvx.IoCProvider.Resolve<IMapper>();
            _deviceInfo = Mvx.IoCProvider.Resolve<IDeviceInfo>();
            _dataService = Mvx.IoCProvider.Resolve<IDataService>();
            _currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
        }

        public async Task<AuthenticationResult> Authenticate(CancellationTokenSource cancelToken, string username = null, string password = null, CompanyEntity dbCompany = null)
        {
            var authenticationResult = new AuthenticationResult();
            // Both values must be non-null; a username without a password counts as no credentials
            // and falls back to the current user's record.
            var hasCredentials = username != null && password != null;
            if (_currentUser == null && !hasCredentials)
            {
                authenticationResult.ResultCode = AuthenticationResult.ResultCodeEnum.CurrentUserDoesNotExist;
                return authenticationResult;
            }

            var hasInternet = _deviceInfo.HasNetworkConnectivity();
            UserEntity dbUser = hasCredentials
                ? await _repository.Users.FindUser(username, password)
                : await _repository.Users.Get(_currentUser.UserId);

            if (dbCompany == null)
            {
                dbCompany = await _repository.Companies.GetCurrent();
            }

            // Offline with no local match, such as a first login on this device, there is nothing
            // to verify against.
            if (dbUser == null && !hasInternet)
            {
                authenticationResult.ResultCode = AuthenticationResult.ResultCodeEnum.FirstLoginAttemptFailed;
                return authenticationResult;
            }

            if (hasInternet)
            {
                if (dbUser == null)
                {
                    // A blank entity gives the mapper a target, so a successful online login
                    // creates a new local row on upsert.
                    dbUser = new UserEntity();
                }

                var userToken = _mapper.Map<QuadetorUserToken>(dbCompany);
                var authenticationInfo = await _dataService.Authenticate(userToken, hasCredentials ? username : dbUser.Username, hasCredentials ? password : dbUser.Password, cancelToken.Token);
                authenticationResult.AuthenticationInfo = authenticationInfo;
                if (authenticationInfo.IsAuthenticated)
                {
                    // Maps the API response onto the existing entity rather than replacing it.
                    dbUser = _mapper.Map<AuthenticationInfo, UserEntity>(authenticationInfo, dbUser);
                    if (hasCredentials)
                    {
                        // Storing the supplied credentials lets a later call without credentials
                        // reuse them from the record loaded by user id.
                        dbUser.Username = username;
                        dbUser.Password = password;
                    }

                    await _repository.Users.Upsert(dbUser);

                    // Only the stored-user path clears and re-sets the current user; an
                    // explicit-credential login leaves it unchanged.
                    if (!hasCredentials)
                    {
                        await _currentUser.Clear();
                        _currentUser.SetCurrentUser(dbCompany, dbUser);
                    }

                    authenticationResult.DbUser = dbUser;
                    authenticationResult.ResultCode = AuthenticationResult.ResultCodeEnum.Success;
                }
                else
                    authenticationResult.ResultCode = AuthenticationResult.ResultCodeEnum.NotAuthenticated;
            }
            else
                authenticationResult.DbUser = dbUser;

            // Offline with a local user, ResultCode is never assigned, so it keeps the enum
            // default Success and AuthenticationInfo stays null.
            return authenticationResult;
        }
    }

    public class AuthenticationResult
    {
        /// <summary>
        /// AuthenticationInfo will allways be null if the authentication did not occur via the API
        /// </summary>
        public AuthenticationInfo AuthenticationInfo { get; set; }

        /// <summary>
        /// DbUser will allways be the logged in user
        /// </summary>
        public UserEntity DbUser { get; set; }

        public ResultCodeEnum ResultCode { get; set; }

        /// <summary>
        /// Success is the first member, so it is also the default value of ResultCode.
        /// </summary>
        public enum ResultCodeEnum
        {
            Success,
            CurrentUserDoesNotExist,
            FirstLoginAttemptFailed,
            NotAuthenticated,
        }
    }
}
