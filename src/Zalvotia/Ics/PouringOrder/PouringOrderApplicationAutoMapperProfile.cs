using AutoMapper;
using Zalvotia.Ics.PouringOrder.Records;
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder;

public class PouringOrderApplicationAutoMapperProfile : Profile
{
    public PouringOrderApplicationAutoMapperProfile()
    {
        CreateMap<PouringOrderRecord, PouringOrderRecordDto>();
        // Each update copies only its own DTO's fields onto the stored record.
        CreateMap<UpdatePouringOrderRecordDto, PouringOrderRecord>();
        CreateMap<UpdatePouringOrderRecordQualityDto, PouringOrderRecord>();
        CreateMap<UpdatePouringOrderRecordSecurityDto, PouringOrderRecord>();
    }
}
