namespace Zalvotia.Ics.PouringOrder.Localization;

/// <summary>
/// Marker of the module's texts, kept in PouringOrderResource.resx beside it.
/// </summary>
public class PouringOrderResource
{
}
