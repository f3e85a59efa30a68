/*
 * A plain settings object for a company: Dmo name, id, username and password fields, two boolean
 * Edvir flags and an integer default-view value.
 */
namespace eDVIR.API.Contracts
{
    public class CompanyConfigSettings
    {
        public string DmoCompanyName { get; set; }
        public string DmoUsername { get; set; }
        public string DmoPasswordEncrypt { get; set; }
        public string DmoCompanyId { get; set; }
        public bool EdvirAllowDriversCompleteDVIR { get; set; }
        public bool EdvirAllowElectronicTimeEntry { get; set; }

        public int EdvirDefaultView { get; set; }
    }
}
