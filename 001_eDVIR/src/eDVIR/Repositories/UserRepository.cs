/*
 * Finds a stored user by a username that ignores case, optionally checking the password too.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using eDVIR.Data;
using eDVIR.Data.Entities;

namespace eDVIR.Repositories
{
    public class UserRepository : BaseRepository<UserEntity>, IUserRepository
    {
        protected override DbSet<UserEntity> Entities => DbContext.Users;

        public UserRepository(eDVIRDataContext dbContext) : base(dbContext)
        { }


        public async Task<UserEntity> FindUser(string username, string password)
        {
            return await Task.Run(() => {

                // A null or empty username short-circuits to null without querying.
                if (string.IsNullOrEmpty(username))
                {
                    return null;
                }

                UserEntity user = null;
                string userNameLower = username.ToLower();
                // An empty password means the match uses the username alone. Example: "Driver1"
                // matches a stored "driver1". A non-empty password must equal the stored value
                // exactly. Returns null when no row matches.
                if (string.IsNullOrEmpty(password))
                {
                    user = Entities.FirstOrDefault(x => x.Username.ToLower() == userNameLower);
                }
                else
                {
                    user = Entities.FirstOrDefault(x => x.Username.ToLower() == userNameLower && x.Password == password);
                }

                return user;
            });
        }
    }
}
