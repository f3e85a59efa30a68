/*
 * Supplies the long Id primary key, which the database assigns on insert.
 */
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public abstract class BaseEntity
    {
        public long Id { get; set; }
    }
}
