/*
 * Company storage plus a lookup of the current company.
 */
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface ICompanyRepository : IBaseRepository<CompanyEntity>
    {
        Task<CompanyEntity> GetCurrent();
    }
}
