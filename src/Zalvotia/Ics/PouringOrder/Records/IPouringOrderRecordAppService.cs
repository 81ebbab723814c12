/*
 * Reads records as DTOs and updates them three ways; each update changes only the fields its input
 * carries and returns the record as saved.
 */
using Zalvotia.Ics.PouringOrder.Records.Dtos;

namespace Zalvotia.Ics.PouringOrder.Records;

public interface IPouringOrderRecordAppService
{
    Task<List<PouringOrderRecordDto>> GetListAsync();
    Task<PouringOrderRecordDto> GetAsync(Guid id);
    Task<PouringOrderRecordDto> UpdateAsync(Guid id, UpdatePouringOrderRecordDto input);
    Task<PouringOrderRecordDto> UpdateQualityAsync(Guid id, UpdatePouringOrderRecordQualityDto input);
    Task<PouringOrderRecordDto> UpdateSecurityAsync(Guid id, UpdatePouringOrderRecordSecurityDto input);
}
