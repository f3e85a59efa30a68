/*
 * Copies an authentication result into a UserEntity: employee code, id and full name come from the
 * top level, while timezone, distance units and hours-of-service source come from the nested
 * EmployeeRule.
 */
namespace eDVIR.Mappers
{
    using AutoMapper;
    
    using eDVIR.API.Contracts;
    using eDVIR.Data.Entities;

    public class AuthenticationInfoMapper : Profile
    {
        public AuthenticationInfoMapper()
        {
            CreateMap<AuthenticationInfo, UserEntity>()
                .ForMember(dest => dest.EmployeeCode, opts => opts.MapFrom(src => src.EmployeeCode))
                .ForMember(dest => dest.FullName, opts => opts.MapFrom(src => src.EmployeeFullName))
                .ForMember(dest => dest.EmployeeId, opts => opts.MapFrom(src => src.EmployeeId))
                .ForMember(dest => dest.HomeTerminalTimezone, opts => opts.MapFrom(src => src.EmployeeRule.HomeTerminalTimezone))
                .ForMember(dest => dest.DistanceUnits, opts => opts.MapFrom(src => src.EmployeeRule.DistanceUnits))
                .ForMember(dest => dest.HoursOfServiceSource, opts => opts.MapFrom(src => src.EmployeeRule.HoursOfServiceSource));
        }
    }
}
