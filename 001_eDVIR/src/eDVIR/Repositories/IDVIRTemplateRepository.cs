/*
 * Template storage, looked up by template id, by unit type id, or for the untracked unit type.
 * FindDeletedDVIRTemplates is given a list of active template ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IDVIRTemplateRepository : IBaseRepository<DVIRTemplateEntity>
    {
        Task<DVIRTemplateEntity> GetDVIRTemplateById(string templateId);

        Task<DVIRTemplateEntity> GetDVIRTemplateByUnitTypeId(string unitTypeId);

        Task<DVIRTemplateEntity> GetDVIRTemplateUntrackedUnitType();

        Task<List<DVIRTemplateEntity>> FindDeletedDVIRTemplates(List<string> activeDVIRTemplateIds);
    }
}
