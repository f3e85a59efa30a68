/*
 * Unit storage: look up a unit by unitDmoId, or pass the active unit ids to FindInactiveUnits.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IUnitRepository : IBaseRepository<UnitEntity>
    {
        Task<UnitEntity> FindUnit(string unitDmoId);

        Task<List<UnitEntity>> FindInactiveUnits(List<string> activeUnitIds);
    }
}
