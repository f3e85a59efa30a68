/*
 * Groups company, Dmo account and employee identifiers with a version string; ToString renders the
 * public properties as JSON via Json.NET.
 */
using Newtonsoft.Json;

namespace eDVIR.API.Contracts
{
    public class QuadetorUserToken
    {
        public string QuadetorVersionNumber { get; set; }
        public string CompanyId { get; set; }
        public string DmoUsername { get; set; }
        public string DmoPassword { get; set; }
        public string CompanyName { get; set; }
        public string DmoEmployeeId { get; set; }

        public override string ToString() => JsonConvert.SerializeObject(this);
    }
}
