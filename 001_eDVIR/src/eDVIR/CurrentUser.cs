/*
 * Holds the signed-in user and company and persists both as JSON in the "user_container"
 * preferences store, so a new instance restores the session when it is constructed. SetCurrentUser
 * writes both records and updates memory, and Clear wipes the store and memory on a background
 * task. The selected-unit properties track the unit the driver picked. A tracked unit's id is kept
 * in preferences and survives restarts, while an untracked unit's code lives only in a field and
 * is lost when the process ends.
 */
using System;
using System.Threading.Tasks;
using AutoMapper;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using Newtonsoft.Json;
using eDVIR.Data.Entities;
using eDVIR.ViewModels.Popups;
using Xamarin.Essentials;

namespace eDVIR
{
    public class CurrentUser : MvvmCross.ViewModels.MvxNotifyPropertyChanged, ICurrentUser
    {
        private UserEntity _user;
        private CompanyEntity _company;

        private IEssentials _essentials;

        private string _untrackedUnitCode;

        public bool IsLoggedIn => _user != null;

        /// <summary>
        /// Zero means no user is loaded; the ternary avoids dereferencing a null _user.
        /// </summary>
        public long UserId => IsLoggedIn ? _user.Id : 0;

        public string Username => _user?.Username;

        public string FullName => _user?.FullName;

        public string DmoCompanyId => _company?.CompanyId;

        public string DmoEmployeeId => _user?.EmployeeId;

        /// <summary>
        /// With company "C1" and employee "E7" this yields two lines, "CompanyId: C1" and "UserId:
        /// E7"; a missing value leaves the text after its colon empty.
        /// </summary>
        public string IdentityText => $"CompanyId: {DmoCompanyId}{Environment.NewLine}UserId: {DmoEmployeeId}";

        public string SelectedUnitDmoId
        {
            get => _essentials.Preferences.Get("CurrentlySelectedUnit", null, "user_container");
            private set
            {
                // Skipping an equal value avoids a preferences write and repeated notifications.
                // IsUnitSelected is raised too because it is derived from this value.
                if (string.Equals(SelectedUnitDmoId, value, StringComparison.Ordinal))
                {
                    return;
                }

                _essentials.Preferences.Set("CurrentlySelectedUnit", value, "user_container");
                RaisePropertyChanged(() => IsUnitSelected);
                RaisePropertyChanged(() => SelectedUnitDmoId);
            }
        }

        public string UntrackedUnitCode
        {
            get => _untrackedUnitCode;
            private set
            {
                if (string.Equals(_untrackedUnitCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _untrackedUnitCode = value;
                RaisePropertyChanged(() => IsUnitSelected);
                RaisePropertyChanged(() => IsUntrackedUnitSelected);
                RaisePropertyChanged(() => UntrackedUnitCode);
            }
        }

        public void UpdateSelectedUnit(string id, string code, bool isUntracked)
        {
            // Only one of the two is kept: choosing an untracked unit clears the stored id, and
            // choosing a tracked one clears the code. With isUntracked false, id "42" is stored
            // and the code becomes null.
            SelectedUnitDmoId = isUntracked ? null : id;
            UntrackedUnitCode = isUntracked ? code : null;
        }

        public bool IsUnitSelected => !string.IsNullOrEmpty(SelectedUnitDmoId) || !string.IsNullOrEmpty(UntrackedUnitCode);

        public bool IsUntrackedUnitSelected => !string.IsNullOrEmpty(UntrackedUnitCode);

        public TimeZoneEnum HomeTerminalTimezone => (TimeZoneEnum)int.Parse(_user.HomeTerminalTimezone);

        public string DistanceUnits => _user?.DistanceUnits;

        public bool CanCompleteInspections => _company.EdvirAllowDriversCompleteDVIR;

        public bool CanCompleteTimeEntry => _user?.HoursOfServiceSource == null
            || _user.HoursOfServiceSource == (int)HoursOfServiceSourceEnum.TimesheetOnly;

        public bool InspectionIsDefault => _company.EdvirDefaultView == (int)EDVIRDefaultView.DVIR;

        public bool TimeEntryIsDefault => _company.EdvirDefaultView == (int)EDVIRDefaultView.Timesheet;

        /// <summary>
        /// Requires IEssentials to be registered in the IoC container. An absent or empty stored
        /// record leaves the matching field null, so IsLoggedIn reads false.
        /// </summary>
        public CurrentUser()
        {
            _essentials = Mvx.IoCProvider.Resolve<IEssentials>();

            var userJson = _essentials.Preferences.Get("CurrenUserId", null, "user_container");
            if (!string.IsNullOrEmpty(userJson))
            {
                _user = JsonConvert.DeserializeObject<UserEntity>(userJson);
            }

            var companyJson = _essentials.Preferences.Get("CurrentCompanyId", null, "user_container");
            if (!string.IsNullOrEmpty(companyJson))
            {
                _company = JsonConvert.DeserializeObject<CompanyEntity>(companyJson);
            }
        }

        public void SetCurrentUser(CompanyEntity companyEntity, UserEntity userEntity)
        {
            var mapper = Mvx.IoCProvider.Resolve<IMapper>();
            var user = mapper.Map<UserEntity>(userEntity);
            var company = mapper.Map<CompanyEntity>(companyEntity);

            // strip username/pw
            company.DmoUsername = null;
            company.DmoPassword = null;


            // Serializing after the credentials are set to null keeps them out of the persisted
            // JSON.
            var userJson = JsonConvert.SerializeObject(user);
            var companyJson = JsonConvert.SerializeObject(company);


            _essentials.Preferences.Set("CurrenUserId", userJson, "user_container");
            _essentials.Preferences.Set("CurrentCompanyId", companyJson, "user_container");

            _user = user;
            _company = company;

            RaiseAllPropertiesChanged();
        }

        public Task Clear()
        {
            // Runs on a thread-pool thread, so the property-changed events are raised from there.
            // Clearing the whole shared store also removes the persisted user, the company and the
            // selected unit id, which is why SelectedUnitDmoId reads null afterward without being
            // set.
            return Task.Run(() =>
            {
                this._user = null;
                this._company = null;

                _essentials.Preferences.Clear("user_container");
                UntrackedUnitCode = null;

                RaiseAllPropertiesChanged();
            });
        }
    }
}
