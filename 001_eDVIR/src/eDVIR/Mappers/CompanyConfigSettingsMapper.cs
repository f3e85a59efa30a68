/*
 * Converts company data in two directions through CompanyEntity: CompanyConfigSettings become a
 * stored entity, and a stored entity becomes a QuadetorUserToken. Each direction needs one value
 * that is not on the source object, and the caller passes it in through the mapping context's
 * Items.
 */
namespace eDVIR.Mappers
{
    using AutoMapper;

    using eDVIR.API.Contracts;
    using eDVIR.Data.Entities;

    public class CompanyConfigSettingsMapper : Profile
    {
        public CompanyConfigSettingsMapper()
        {
            CreateMap<CompanyEntity, QuadetorUserToken>()
                .ForMember(dest => dest.CompanyId, opts => opts.MapFrom(src => src.CompanyId))
                .ForMember(dest => dest.DmoUsername, opts => opts.MapFrom(src => src.DmoUsername))
                .ForMember(dest => dest.DmoPassword, opts => opts.MapFrom(src => src.DmoPassword))
                .ForMember(dest => dest.CompanyName, opts => opts.MapFrom(src => src.CompanyName))
                .ForMember(dest => dest.QuadetorVersionNumber, opts => opts.MapFrom(src => "1.0.0.0"))
                .ForMember(dest => dest.DmoEmployeeId, opts => opts.MapFrom((src, dest, destMember, resContext) => dest.DmoEmployeeId = resContext.TryGetItems(out var items) && items.ContainsKey("EmployeeId") ? items["EmployeeId"]?.ToString() : null));

            CreateMap<CompanyConfigSettings, CompanyEntity> ()
                .ForMember(dest => dest.CompanyId, opts => opts.MapFrom(src => src.DmoCompanyId))
                .ForMember(dest => dest.DmoUsername, opts => opts.MapFrom(src => src.DmoUsername))
                .ForMember(dest => dest.DmoPassword, opts => opts.MapFrom(src => src.DmoPasswordEncrypt))
                .ForMember(dest => dest.CompanyName, opts => opts.MapFrom(src => src.DmoCompanyName))
                .ForMember(dest => dest.EdvirAllowDriversCompleteDVIR, opts => opts.MapFrom(src => src.EdvirAllowDriversCompleteDVIR))
                .ForMember(dest => dest.EdvirAllowElectronicTimeEntry, opts => opts.MapFrom(src => src.EdvirAllowElectronicTimeEntry))
                .ForMember(dest => dest.EdvirDefaultView, opts => opts.MapFrom(src => src.EdvirDefaultView))
                .ForMember(dest => dest.ActivationCode, opts => opts.MapFrom((src, dest, destMember, resContext) => dest.ActivationCode = (string)resContext.Items["ActivationCode"]));
        }
    }
}
