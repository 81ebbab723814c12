/*
 * Quality check's fields, copied by name onto the record while the record's other stored fields
 * keep their values.
 */
using Zalvotia.Ics.PouringOrder.Enums;

namespace Zalvotia.Ics.PouringOrder.Records.Dtos;

public class UpdatePouringOrderRecordQualityDto
{
    public UpdatePouringOrderCheckState QualityState { get; set; }
    public string QualityUserName { get; set; }
    public DateTime? QualityTime { get; set; }
    public string QualityRemark { get; set; }
}
