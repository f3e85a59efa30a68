/*
 * Repository over the context's Companies set; GetCurrent treats the first row the query returns
 * as the current company and yields null when the table is empty.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using eDVIR.Data;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public class CompanyRepository : BaseRepository<CompanyEntity>, ICompanyRepository
    {
        protected override DbSet<CompanyEntity> Entities => DbContext.Companies;

        // Constructor
        public CompanyRepository(eDVIRDataContext dbContext) : base(dbContext) { }

        public Task<CompanyEntity> GetCurrent()
        {
            return Task.Run(() => Entities.FirstOrDefault());
        }
    }
}
