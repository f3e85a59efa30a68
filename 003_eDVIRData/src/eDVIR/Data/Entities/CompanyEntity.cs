/*
 * Holds one company's record: names, CompanyId, the Dmo username and password, an activation code
 * and three eDVIR settings. Nothing is marked required, so every string column accepts null.
 */
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class CompanyEntity : BaseEntity
    {
        public string CompanyName { get; set; }
        public string CompanyId { get; set; }
        public string DmoUsername { get; set; }
        public string DmoPassword { get; set; }
        public string ActivationCode { get; set; }

        public bool EdvirAllowDriversCompleteDVIR { get; set; }
        public bool EdvirAllowElectronicTimeEntry { get; set; }
        public int EdvirDefaultView { get; set; }
    }
}
