/*
 * Edit form's fields, copied by name onto a stored record. The ids and both checks' fields are
 * absent here, so an edit leaves them as they are.
 */
using Zalvotia.Ics.PouringOrder.Enums;

namespace Zalvotia.Ics.PouringOrder.Records.Dtos;

/// <summary>
/// The fields of the record edit form, hidden ones included.
/// </summary>
public class UpdatePouringOrderRecordDto
{
    public string Name { get; set; }
    public string Code { get; set; }
    public string ProjectName { get; set; }
    public DateTime PouringTime { get; set; }
    public string ConsPos { get; set; }
    public string BetLev { get; set; }
    public string Recipe { get; set; }
    public double ProdMete { get; set; }
    public string WorkerName { get; set; }
    public string Remark { get; set; }
    /// <summary>
    /// Offers only Success and Fail, so an edit cannot set NotChecked; its names and numbers match
    /// the stored PouringOrderCheckState, so the mapping carries the choice across.
    /// </summary>
    public UpdatePouringOrderCheckState State { get; set; }
    public string NewComponentType { get; set; }
    public string ComponentCode { get; set; }
    public int ProjectInCodeNo { get; set; }
    public string UniqueNo { get; set; }
    public string Size { get; set; }
    public float CubicMeter { get; set; }
    public string Sling { get; set; }
    public string Concrete { get; set; }
    public string Feature { get; set; }
}
