/*
 * Entity of the PouringOrderRecords set, read and written through PouringOrderDbContext. The
 * table's columns follow from these members, because EnsureCreated builds the schema at start-up.
 */
using Zalvotia.Ics.PouringOrder.Enums;

namespace Zalvotia.Ics.PouringOrder.Records;

/// <summary>
/// A pouring order record as stored in the table PouringOrderRecords, one column a field.
/// </summary>
public class PouringOrderRecord
{
    /// <summary>
    /// Primary key by EF Core's naming convention; lookups and updates find a record by it and fail
    /// when none matches.
    /// </summary>
    public Guid Id { get; set; }
    public Guid ProjectId { get; set; }
    public Guid UnitProjectId { get; set; }
    public Guid PartProjectId { get; set; }
    /// <summary>
    /// Nullable, unlike the three project ids, so a record need not name a component.
    /// </summary>
    public Guid? ComponentId { get; set; }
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
    /// The record's own state, set through the edit form, separate from the quality and security
    /// check states below.
    /// </summary>
    public PouringOrderCheckState State { get; set; }
    public string NewComponentType { get; set; }
    public string ComponentCode { get; set; }
    public int ProjectInCodeNo { get; set; }
    public string UniqueNo { get; set; }
    public string Size { get; set; }
    public float CubicMeter { get; set; }
    public string Sling { get; set; }
    public string Concrete { get; set; }
    public string Feature { get; set; }
    public PouringOrderCheckState QualityState { get; set; }
    public string QualityUserName { get; set; }
    /// <summary>
    /// Null until a quality update saves a time.
    /// </summary>
    public DateTime? QualityTime { get; set; }
    public string QualityRemark { get; set; }
    public PouringOrderCheckState SecurityState { get; set; }
    public string SecurityUserName { get; set; }
    public DateTime? SecurityTime { get; set; }
    public string SecurityRemark { get; set; }
}
