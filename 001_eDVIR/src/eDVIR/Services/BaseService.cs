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
            if (properties == null)
            {
                properties = new Dictionary<string, string>();
            }

            foreach (var pair in GetServiceEventProperties())
            {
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
            string elvofenCompanyId = _currentUser.DmoCompanyId;
            if (!string.IsNullOrEmpty(elvofenCompanyId))
            {
                properties.Add("Company_Id", elvofenCompanyId);
            }
            string elvofenEmployeeId = _currentUser.DmoEmployeeId;
            if (!string.IsNullOrEmpty(elvofenEmployeeId))
            {
                properties.Add("Employee_Id", elvofenEmployeeId);
            }
            return properties;
        }
    }
}
