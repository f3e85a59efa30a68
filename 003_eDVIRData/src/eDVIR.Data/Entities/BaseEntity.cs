using System.ComponentModel.DataAnnotations;
using MvvmCross.Platform.Platform;

namespace eDVIR.Data.Entities
{
    public abstract class BaseEntity
    {
        public long Id { get; set; }
    }
}
