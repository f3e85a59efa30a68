/*
 * Maps templates and their definition items between contract and entity types in both directions,
 * matching members by name.
 */
namespace eDVIR.Mappers
{
    using eDVIR.API.Contracts.Templates;
    using eDVIR.Data.Entities;

    using AutoMapper;

    public class DVIRTemplateMapper : Profile
    {
        public DVIRTemplateMapper()
        {
            CreateMap<DVIRTemplate, DVIRTemplateEntity>().ReverseMap();
            CreateMap<DefinitionItem, DefinitionItemEntity>().ReverseMap();
        }
    }
}
