/*
 * Holds authentication state: an authenticated flag, employee id, name and code, an optional
 * password-change flag and an EmployeeRule.
 */
namespace eDVIR.API.Contracts
{
    public class AuthenticationInfo
    {
        public bool IsAuthenticated { get; set; }

        public string EmployeeId { get; set; }
        public string EmployeeFullName { get; set; }
        public string EmployeeCode { get; set; }
        public bool? RequiredToChangePassword { get; set; }
        public EmployeeRule EmployeeRule { get; set; }
        
    }
}
