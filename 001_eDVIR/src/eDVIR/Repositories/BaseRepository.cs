/*
 * Generic Entity Framework Core repository: subclasses supply the DbSet through Entities, and
 * every write method stages its change on that set and then calls SaveChangesAsync on the shared
 * context, so each call is its own save. Upsert chooses insert or update from the entity's Id,
 * where zero means not yet stored. The Delete and Upsert overloads reuse Get, GetAll, Insert and
 * Update, so overriding those in a subclass changes these paths too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using eDVIR.Data;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public abstract class BaseRepository<TEntity> : IBaseRepository<TEntity> where TEntity : BaseEntity
    {
        protected abstract DbSet<TEntity> Entities { get; }
        protected eDVIRDataContext DbContext { get; }

        // Constructor
        protected BaseRepository(eDVIRDataContext dbContext)
        {
            DbContext = dbContext;
        }

        // Read methods
        public virtual Task<TEntity> Get(long id)
        {
            // Find is synchronous and checks entities the context already tracks before querying;
            // Task.Run only moves the call off the calling thread. Returns null when no row has
            // the id.
            return Task.Run(() => Entities.Find(id));
        }

        public virtual async Task<List<TEntity>> GetAll()
        {
            return await Entities.ToListAsync();
        }

        // Create methods
        public virtual async Task<TEntity> Insert(TEntity entity)
        {
            Entities.Add(entity);
            await DbContext.SaveChangesAsync();
            return entity;
        }
        public virtual async Task Insert(List<TEntity> entities)
        {
            Entities.AddRange(entities);
            await DbContext.SaveChangesAsync();
        }

        // Delete method
        public virtual async Task Delete(long id)
        {
            // Goes through the virtual Get, so a subclass's Get, such as one that includes child
            // items, decides which instance gets removed.
            var entity = await Get(id);
            await Delete(entity);
        }
        public virtual async Task DeleteAll()
        {
            var all = await GetAll();
            Entities.RemoveRange(all);
            await DbContext.SaveChangesAsync();
        }
        public virtual async Task Delete(TEntity toDelete)
        {
            Entities.Remove(toDelete);
            await DbContext.SaveChangesAsync();
        }
        public async Task Delete(List<TEntity> toDelete)
        {
            Entities.RemoveRange(toDelete);
            await DbContext.SaveChangesAsync();
        }

        // Update methods
        public virtual async Task Update(long id, TEntity entity)
        {
            Entities.Update(entity);
            await DbContext.SaveChangesAsync();
        }

        public virtual async Task Update(List<TEntity> entities)
        {
            Entities.UpdateRange(entities);
            await DbContext.SaveChangesAsync();
        }

        public virtual async Task<TEntity> Upsert(TEntity entity)
        {
            // Example: an entity with Id 0 goes to Insert and is returned; one with Id 42 goes to
            // Update and the same instance is returned.
            if (entity.Id == default(long))
            {
                return await Insert(entity);
            }
            else
            {
                await Update(entity.Id, entity);
                return entity;
            }
        }
        public virtual async Task Upsert(List<TEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Stages every entity first and saves once: for Ids 0 and 7, the first is added
                // and the second updated in a single SaveChangesAsync.
                if (entity.Id == 0)
                {
                    Entities.Add(entity);
                }
                else
                {
                    Entities.Update(entity);
                }

            }
            await DbContext.SaveChangesAsync();
        }
    }
}
