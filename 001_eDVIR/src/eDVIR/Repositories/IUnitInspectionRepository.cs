/*
 * Inspection storage: find by unit id or by inspectionDmoId string, list the unsubmitted ones, and
 * get the distinct unit ids among stored inspections.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IUnitInspectionRepository : IBaseRepository<UnitInspectionEntity>
    {
        Task<List<UnitInspectionEntity>> FindInspections(string unitId);

        Task<UnitInspectionEntity> FindInspection(string inspectionDmoId);

        Task<List<UnitInspectionEntity>> GetUnsubmittedInspections();

        Task<string[]> GetDistinctUnitIds();
    }
}
