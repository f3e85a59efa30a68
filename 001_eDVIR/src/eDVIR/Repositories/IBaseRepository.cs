/*
 * Generic asynchronous data access for BaseEntity types, addressed by a long id: get all or one,
 * update, delete, insert and upsert. Delete has id, entity and list forms. Update, insert and
 * upsert each have a single and a list form. Only single Insert and single Upsert return the
 * entity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IBaseRepository<TEntity> where TEntity : BaseEntity
    {
        Task<List<TEntity>> GetAll();

        Task<TEntity> Get(long id);

        Task Update(long id, TEntity entity);

        Task Update(List<TEntity> entities);

        Task Delete(long id);

        Task Delete(TEntity toDelete);

        Task Delete(List<TEntity> toDelete);

        Task DeleteAll();

        Task<TEntity> Insert(TEntity entity);

        Task Insert(List<TEntity> entities);

        Task<TEntity> Upsert(TEntity entity);

        Task Upsert(List<TEntity> entities);
    }
}
