namespace Zalvotia.Ics.PouringOrder.Enums;

/// <summary>
/// The states a form may set; same names and numbers as <see cref="PouringOrderCheckState"/>.
/// </summary>
public enum UpdatePouringOrderCheckState
{
    Success = 1,
    Fail = 2
}
