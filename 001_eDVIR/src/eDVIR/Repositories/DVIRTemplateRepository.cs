/*
 * Template repository whose reads all eager-load DefinitionItems, overriding Get and GetAll so
 * base-class paths such as Delete(id) load them too. It adds lookups by template id, by unit type
 * id, by the unidentified-unit-type flag, and by absence from a list of active template ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using eDVIR.Data;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public class DVIRTemplateRepository : BaseRepository<DVIRTemplateEntity>, IDVIRTemplateRepository
    {
        protected override DbSet<DVIRTemplateEntity> Entities => DbContext.DVIRTemplates;

        // Constructor
        public DVIRTemplateRepository(eDVIRDataContext dbContext) : base(dbContext) { }

        public override async Task<List<DVIRTemplateEntity>> GetAll()
        {
            return await Entities.Include(x => x.DefinitionItems).ToListAsync();
        }

        // Read Methods
        public override async Task<DVIRTemplateEntity> Get(long id)
        {
            // Uses a LINQ query instead of Find so that the Include applies; returns null when no
            // template has the id.
            return await Task.Run(() => Entities.Include(d => d.DefinitionItems).FirstOrDefault(t => t.Id == id));
        }
        public async Task<DVIRTemplateEntity> GetDVIRTemplateById(string templateId)
        {
            return await Task.Run(() => Entities.Include(x => x.DefinitionItems).FirstOrDefault(d => d.TemplateId == templateId));
        }
        public async Task<DVIRTemplateEntity> GetDVIRTemplateByUnitTypeId(string unitTypeId)
        {
            return await Task.Run(() => Entities.Include(x => x.DefinitionItems).FirstOrDefault(d => d.UnitTypeId == unitTypeId));
        }
        public async Task<DVIRTemplateEntity> GetDVIRTemplateUntrackedUnitType()
        {
            return await Task.Run(() => Entities.Include(x => x.DefinitionItems).FirstOrDefault(d => d.IsUnidentifiedUnitType == true));
        }
        public async Task<List<DVIRTemplateEntity>> FindDeletedDVIRTemplates(List<string> activeDVIRTemplateIds)
        {
            // Returns templates whose TemplateId is not in the active list; an empty list returns
            // every template.
            return await Task.Run(() => Entities.Include(x => x.DefinitionItems).Where(d => !activeDVIRTemplateIds.Contains(d.TemplateId)).ToList());
        }
    }
}
