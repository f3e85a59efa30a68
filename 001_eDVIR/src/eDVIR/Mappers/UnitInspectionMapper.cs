/*
 * Registers AutoMapper maps between unit inspection contracts, entities and listing view models.
 * The contract nests defects inside a wrapper object while the entity holds a flat list, so both
 * directions need custom member rules.
 */
using System.Collections.Generic;
using AutoMapper;
using eDVIR.API.Contracts.Inspections;
using eDVIR.Data.Entities;
using eDVIR.ViewModels.Inspections.Listing;

namespace eDVIR.Mappers
{
    public class UnitInspectionMapper : Profile
    {
        public UnitInspectionMapper()
        {
            // Every inspection mapped to an entity is marked submitted, and its defects come from
            // the wrapper's inner list.
            CreateMap<UnitInspection, UnitInspectionEntity>()
                .ForMember(dest => dest.IsSubmitted, opts => opts.MapFrom(src => true))                
                .ForMember(x => x.Defects, opts => opts.MapFrom(src => src.Defects.UnitInspectionDefects));

            CreateMap<UnitInspectionDefect, UnitInspectionDefectEntity>().ReverseMap();

            CreateMap<UnitInspectionEntity, UnitInspection>()
                .ForMember(x => x.Defects, opts => opts.MapFrom((parentSrc, parentDest, dest, context) =>
                {
                    // Make sure Defect list is always instantiated
                    if (parentSrc.Defects == null)
                    {
                        // This writes an empty list back onto the source entity, so mapping
                        // changes the entity itself.
                        parentSrc.Defects = new List<UnitInspectionDefectEntity>();
                    }

                    var newValue = context.Mapper.Map<IEnumerable<UnitInspectionDefect>>(parentSrc.Defects);
                    if (dest == null)
                    {
                        // An existing wrapper is reused, but its list is always replaced by the
                        // newly mapped defects.
                        dest = new UnitInspectionDefectsList();
                    }
                    dest.UnitInspectionDefects = new List<UnitInspectionDefect>(newValue);
                    return dest;
                }));

            // ReverseMap also registers the view-model-to-entity direction.
            CreateMap<UnitInspectionEntity, UnitInspectionViewModel>()
                .ForMember(dest => dest.EntityId, opts => opts.MapFrom(src => src.Id))
                .ForMember(dest => dest.IsAllDataSubmitted, opts => opts.MapFrom(src => src.IsAllDataSubmitted()))
                .ReverseMap();

            CreateMap<UnitInspectionDefectEntity, UnitInspectionDefectViewModel>()
                .ForMember(dest => dest.EntityId, opts => opts.MapFrom(src => src.Id)).ReverseMap();
        }
    }
}
