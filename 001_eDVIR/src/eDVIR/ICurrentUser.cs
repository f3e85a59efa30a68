/*
 * Holds the signed-in user's identity, company and employee ids, selected unit, home time zone and
 * permissions. It raises PropertyChanged so bound views can update. SetCurrentUser fills it from
 * stored company and user entities, and the asynchronous Clear resets it. UpdateSelectedUnit sets
 * the unit by id and code, and its isUntracked flag marks a unit chosen by code only.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR
{
    public interface ICurrentUser : INotifyPropertyChanged
    {
        bool IsLoggedIn { get; }

        long UserId { get; }

        string Username { get; }

        string FullName { get; }

        string DmoCompanyId { get; }

        string DmoEmployeeId { get; }

        string IdentityText { get; }

        string SelectedUnitDmoId { get; }

        string UntrackedUnitCode { get; }

        void UpdateSelectedUnit(string id, string code, bool isUntracked);

        bool IsUnitSelected { get; }

        bool IsUntrackedUnitSelected { get; }

        TimeZoneEnum HomeTerminalTimezone { get; }

        string DistanceUnits { get; }

        bool CanCompleteInspections { get; }

        bool CanCompleteTimeEntry { get; }

        bool InspectionIsDefault { get; }

        bool TimeEntryIsDefault { get; }

        void SetCurrentUser(CompanyEntity companyEntity, UserEntity userEntity);

        Task Clear();
    }
}
