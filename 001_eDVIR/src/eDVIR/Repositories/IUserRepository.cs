/*
 * User storage with a lookup by username and password.
 */
using System.Threading.Tasks;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public interface IUserRepository : IBaseRepository<UserEntity>
    {
        Task<UserEntity> FindUser(string username, string password);
    }
}
