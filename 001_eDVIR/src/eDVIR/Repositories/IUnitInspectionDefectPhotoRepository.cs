/*
 * Defect photo storage, with queries for unsubmitted photos either for one inspection's local long
 * id or across all inspections.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IUnitInspectionDefectPhotoRepository : IBaseRepository<UnitInspectionDefectPhotoEntity>
    {
        Task<List<UnitInspectionDefectPhotoEntity>> FindUnsubmittedInspectionDefectPhotos(long unitInspectionEntityId);
        Task<List<UnitInspectionDefectPhotoEntity>> FindAllUnsubmittedInspectionDefectPhotos();
    }
}
