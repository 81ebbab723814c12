using Zalvotia.Ics.PouringOrder.Enums;

namespace Zalvotia.Ics.PouringOrder.Records.Dtos;

/// <summary>
/// The security check's fields and the recipe, the only record field that the check may change.
/// </summary>
public class UpdatePouringOrderRecordSecurityDto
{
    public UpdatePouringOrderCheckState SecurityState { get; set; }
    public string SecurityUserName { get; set; }
    public DateTime? SecurityTime { get; set; }
    public string Recipe { get; set; }
    public string SecurityRemark { get; set; }
}
