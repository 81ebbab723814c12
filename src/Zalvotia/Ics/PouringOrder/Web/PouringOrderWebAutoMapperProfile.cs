/*
 * Sets up AutoMapper maps for the pouring order record pages. The record DTO fills each edit view
 * model, and each submitted view model becomes its create or update DTO. Every map is one-way and
 * matches properties by name.
 */
using AutoMapper;
using Zalvotia.Ics.PouringOrder.Records.Dtos;
using Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecord.ViewModels;
using Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordQuality.ViewModels;
using Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecordSecurity.ViewModels;

namespace Zalvotia.Ics.PouringOrder.Web;

public class PouringOrderWebAutoMapperProfile : Profile
{
    public PouringOrderWebAutoMapperProfile()
    {
        //Define your AutoMapper configuration here for the Web project.

        CreateMap<PouringOrderRecordDto, EditPouringOrderRecordViewModel>();
        CreateMap<CreatePouringOrderRecordViewModel, CreatePouringOrderRecordDto>();
        // The reverse map is declared on its own, because without it mapping the edited form back
        // to an update DTO would fail at runtime.
        CreateMap<EditPouringOrderRecordViewModel, UpdatePouringOrderRecordDto>();

        // Quality and security edits read from the same record DTO but each has its own view model
        // and update DTO.
        CreateMap<PouringOrderRecordDto, EditPouringOrderRecordQualityViewModel>();
        CreateMap<EditPouringOrderRecordQualityViewModel, UpdatePouringOrderRecordQualityDto>();

        CreateMap<PouringOrderRecordDto, EditPouringOrderRecordSecurityViewModel>();
        CreateMap<EditPouringOrderRecordSecurityViewModel, UpdatePouringOrderRecordSecurityDto>();
    }
}
