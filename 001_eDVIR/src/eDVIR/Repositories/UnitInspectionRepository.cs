/*
 * Queries unit inspections, mostly eager-loading each inspection's defects and each defect's
 * photos, so callers get the whole graph. Some methods are truly asynchronous through EF Core's
 * async operators. Others wrap synchronous queries in Task.Run. Lookups return null, or an empty
 * list, when nothing matches.
 */
using eDVIR.Data;
using eDVIR.Data.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace eDVIR.Repositories
{
    public class UnitInspectionRepository : BaseRepository<UnitInspectionEntity>, IUnitInspectionRepository
    {
        protected override DbSet<UnitInspectionEntity> Entities => DbContext.UnitInspections;

        public UnitInspectionRepository(eDVIRDataContext dbContext) : base(dbContext)
        { }


        public override Task<UnitInspectionEntity> Get(long id)
        {
            return Task.Run(() => Entities.Include(i => i.Defects).ThenInclude(d=>d.Photos).FirstOrDefault(x => x.Id == id));
        }

        public Task<List<UnitInspectionEntity>> FindInspections(string unitId)
        {
            return Entities.Include(i => i.Defects).ThenInclude(d=>d.Photos).Where(x => x.UnitId == unitId).ToListAsync();
        }

        public Task<UnitInspectionEntity> FindInspection(string inspectionDmoId)
        {
            // Matches the InspectionId column, not the numeric primary key used by Get.
            return Entities.Include(i => i.Defects).ThenInclude(d=>d.Photos).FirstOrDefaultAsync(x => x.InspectionId == inspectionDmoId);
        }

        public Task<List<UnitInspectionEntity>> GetUnsubmittedInspections()
        {
            // Loads no related rows in GetDistinctUnitIds below; only inspections with IsSubmitted
            // false are returned here.
            return Entities.Include(i => i.Defects).ThenInclude(d=>d.Photos).Where(x => x.IsSubmitted == false).ToListAsync();
        }

        public Task<string[]> GetDistinctUnitIds()
        {
            return Task.Run(() =>
            {
                // Projects to the unit id column only, so each distinct unit with any stored
                // inspection appears once.
                return Entities.Select(x => x.UnitId).Distinct().ToArray();
            });
        }
    }
}
