namespace Zalvotia.Ics.PouringOrder.Records.Dtos;

/// <summary>
/// The fields of the record create form: the edit form's and the ids of the project and component.
/// </summary>
public class CreatePouringOrderRecordDto : UpdatePouringOrderRecordDto
{
    public Guid ProjectId { get; set; }
    public Guid UnitProjectId { get; set; }
    public Guid PartProjectId { get; set; }
    public Guid? ComponentId { get; set; }
}
