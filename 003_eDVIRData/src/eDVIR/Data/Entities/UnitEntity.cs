/*
 * Describes one unit: codes, plate, type, make and whether it is powered. Every field except
 * Description and LicensePlate is required.
 */
using System.ComponentModel.DataAnnotations;

namespace eDVIR.Data.Entities
{
    public class UnitEntity : BaseEntity
    {
        [Required]
        public string UnitId { get; set; }

        [Required]
        public string Code { get; set; }

        public string Description { get; set; }

        public string LicensePlate { get; set; }

        [Required]
        public string TypeId { get; set; }

        [Required]
        public string TypeName { get; set; }

        [Required]
        public string MakeName { get; set; }

        /// <summary>
        /// [Required] on an int or bool adds no constraint, since value-type columns are already
        /// non-null.
        /// </summary>
        [Required]
        public int VehicleTypeItemEnum { get; set; }

        [Required]
        public bool IsPoweredUnit { get; set; }
    }
}
