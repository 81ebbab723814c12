using System.Text.Json.Serialization;

namespace Zalvotia.Ics.PouringOrder.Enums;

/// <summary>
/// Stored state of a check; sent to the list pages by name.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum PouringOrderCheckState
{
    NotChecked = 0,
    Success = 1,
    Fail = 2
}
