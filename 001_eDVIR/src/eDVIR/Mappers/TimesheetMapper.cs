/*
 * Moves timesheets and their events between contract and entity form, and turns stored events into
 * list-item view models.
 */
namespace eDVIR.Mappers
{
    using AutoMapper;

    using eDVIR.API.Contracts.Timesheets;
    using eDVIR.Data.Entities;
    using eDVIR.ViewModels.Timesheet;

    public class TimesheetMapper : Profile
    {
        public TimesheetMapper()
        {
            // Events and TimesheetEvents have different names, so they are paired explicitly.
            // ReverseMap uses the same pairing when mapping an entity back.
            CreateMap<Timesheet, TimesheetEntity>()
                .ForMember(dest => dest.Events, opts => opts.MapFrom(src => src.TimesheetEvents))
                .ReverseMap();

            CreateMap<TimesheetEvent, TimesheetEventEntity>()
                .ForMember(dest => dest.TimesheetEventId, opts => opts.MapFrom(src => src.TimesheetEventId))
                .ForMember(dest => dest.EventTime, opts => opts.MapFrom(src => src.EventTime))
                .ForMember(dest => dest.DutyStatusEnum, opts => opts.MapFrom(src => src.DutyStatus))
                .ForMember(dest => dest.IsSubmitted, opts => opts.MapFrom(src => true))
                .ForMember(dest => dest.ShouldSubmitAsDeleted, opts => opts.MapFrom(src => false));

            CreateMap<TimesheetEventEntity, TimesheetEvent>()
                .ForMember(dest => dest.DutyStatus, opts => opts.MapFrom(src => src.DutyStatusEnum))
                .ForMember(dest => dest.IsDeleted, opts => opts.MapFrom(src => src.ShouldSubmitAsDeleted));

            CreateMap<TimesheetEventEntity, TimesheetListItemEventViewModel>()
                .ForMember(dest => dest.DutyStatusEnum, opts => opts.MapFrom(src => (DutyStatusEnum)src.DutyStatusEnum))
                .ForMember(dest => dest.EventTime, opts => opts.MapFrom(src => src.EventTime));
        }
    }
}
