/*
 * AutoMapper profile registering two-way maps between the Unit contract, its entity and its view
 * model, matching members by name.
 */
using AutoMapper;
using eDVIR.API.Contracts;
using eDVIR.Data.Entities;
using eDVIR.ViewModels.Inspections.Listing;

namespace eDVIR.Mappers
{
    public class UnitMapper : Profile
    {
        public UnitMapper()
        {
            CreateMap<Unit, UnitEntity>()
                .ReverseMap();

            CreateMap<UnitEntity, UnitViewModel>()
                .ReverseMap();
        }
    }
}
