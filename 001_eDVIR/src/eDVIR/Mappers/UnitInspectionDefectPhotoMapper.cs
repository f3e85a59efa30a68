/*
 * Builds attachment descriptions from stored defect photos, reading the inspection and defect ids
 * through the photo's Defect and that defect's Inspection.
 */
namespace eDVIR.Mappers
{
    using AutoMapper;

    using eDVIR.API.Contracts.Inspections;
    using eDVIR.Data.Entities;

    public class UnitInspectionDefectPhotoMapper : Profile
    {
        public UnitInspectionDefectPhotoMapper()
        {
            CreateMap<UnitInspectionDefectPhotoEntity, UnitInspectionDefectAttachment>()
                .ForMember(dest => dest.InspectionId, opts => opts.MapFrom(src => src.Defect.Inspection.InspectionId))
                .ForMember(dest => dest.DefectId, opts => opts.MapFrom(src => src.Defect.DVIRDefectId))
                .ForMember(dest => dest.FileName, opts => opts.MapFrom(src => src.FileName));
        }
    }
}
