/*
 * Looks up locally stored units by unit id, and finds units missing from an active list. Queries
 * run on a thread-pool thread via Task.Run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using eDVIR.Data;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public class UnitRepository : BaseRepository<UnitEntity>, IUnitRepository
    {
        protected override DbSet<UnitEntity> Entities => DbContext.Units;

        public UnitRepository(eDVIRDataContext dbContext) : base(dbContext)
        { }


        public async Task<UnitEntity> FindUnit(string unitDmoId)
        {
            // Exact match on UnitId; returns null when no unit has it.
            return await Task.Run(() => Entities.FirstOrDefault(x => x.UnitId == unitDmoId));
        }

        public async Task<List<UnitEntity>> FindInactiveUnits(List<string> activeUnitIds)
        {
            // Only the stored id is lowercased, so activeUnitIds must hold lowercase ids. Given
            // ["abc"], a unit "ABC" counts as active. Given ["ABC"], the same unit is returned as
            // inactive.
            return await Task.Run(() => Entities.Where(u => !activeUnitIds.Contains(u.UnitId.ToLower())).ToList());
        }
    }
}
