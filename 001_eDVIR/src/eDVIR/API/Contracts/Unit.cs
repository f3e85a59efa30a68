using Newtonsoft.Json;

namespace eDVIR.API.Contracts
{
    /// <summary>
    /// UnitMapper maps this to and from UnitEntity by matching member names, so renaming a property
    /// breaks that mapping.
    /// </summary>
    public class Unit
    {
        //Use JsonPropertyAttribute so that it gets deserialized correctly without breaking other view models
        [JsonProperty(PropertyName = "Id")]
        public string UnitId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string LicensePlate { get; set; }
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public string MakeName { get; set; }
        public int VehicleTypeItemEnum { get; set; }
        public bool IsPoweredUnit { get; set; }
    }
}
