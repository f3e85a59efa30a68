/*
 * Finds defect photos that still need uploading. A photo qualifies only when it is unsubmitted and
 * its inspection is already submitted. Each query loads the photo's defect and that defect's
 * inspection, so callers can read them without further queries. The queries run on a thread-pool
 * thread via Task.Run.
 */
using eDVIR.Data;
using eDVIR.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace eDVIR.Repositories
{
    public class UnitInspectionDefectPhotoRepository : BaseRepository<UnitInspectionDefectPhotoEntity>, IUnitInspectionDefectPhotoRepository
    {
        protected override DbSet<UnitInspectionDefectPhotoEntity> Entities => DbContext.UnitInspectionDefectPhotos;

        public UnitInspectionDefectPhotoRepository(eDVIRDataContext dbContext) : base(dbContext)
        {
        }

        public async Task<List<UnitInspectionDefectPhotoEntity>> FindUnsubmittedInspectionDefectPhotos(long unitInspectionEntityId)
        {
            return await Task.Run(() => 
            {
                // Narrows to one inspection. Example: inspection 7 submitted, with photos A
                // (submitted) and B (not) gives [B]. If inspection 7 is still unsubmitted, the
                // result is empty.
                return Entities
                    .Where(p => p.Defect.Inspection.Id== unitInspectionEntityId && !p.IsSubmitted && p.Defect.Inspection.IsSubmitted)
                    .Include(p => p.Defect)
                    .Include(p => p.Defect.Inspection)
                    .ToList();
            });
        }

        public async Task<List<UnitInspectionDefectPhotoEntity>> FindAllUnsubmittedInspectionDefectPhotos()
        {
            return await Task.Run(() =>
            {
                // Same rule as the single-inspection query, across all inspections.
                return Entities
                    .Where(p => !p.IsSubmitted && p.Defect.Inspection.IsSubmitted)
                    .Include(p => p.Defect)
                    .Include(p => p.Defect.Inspection)
                    .ToList();
            });
        }
    }
}
