/*
 * Gives derived services a logger and a current-user object, both resolved from the MvvmCross
 * container at construction. It also provides an event-tracking helper that adds the user's
 * company and employee identifiers to the caller's properties before sending them to App Center
 * Analytics.
 */
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using MvvmCross.Logging;

namespace eDVIR.Services
{
    public abstract class BaseService
    {
        protected readonly IMvxLog _logger;
        protected readonly ICurrentUser _currentUser;

        protected BaseService()
        {
            _logger = Mvx.IoCProvider.Resolve<IMvxLog>();
            _currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
        }

        protected void TrackEvent(string eventName, IDictionary<string, string> properties = null)
        {
            // A null dictionary is replaced so the user identifiers can still be attached; a
            // caller's own dictionary is modified in place.
            if (properties == null)
            {
                properties = new Dictionary<string, string>();
            }

            foreach (var pair in GetServiceEventProperties())
            {
                // Caller-supplied values win: a key the caller already set, such as Company_Id,
                // keeps its value and the user-derived one is dropped.
                if (!properties.ContainsKey(pair.Key))
                {
                    properties.Add(pair.Key, pair.Value);
                }
            }

            Analytics.TrackEvent(eventName, properties);
        }

        private IDictionary<string, string> GetServiceEventProperties()
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            string companyId = _currentUser.DmoCompanyId;
            if (!string.IsNullOrEmpty(companyId))
            {
                properties.Add("Company_Id", companyId);
            }
            string employeeId = _currentUser.DmoEmployeeId;
            if (!string.IsNullOrEmpty(employeeId))
            {
                properties.Add("Employee_Id", employeeId);
            }
            return properties;
        }
    }
}
