/*
 * Base for the module's pages: sets the localization resource and object-mapping context that
 * every derived page model inherits.
 */
using Zalvotia.Ics.PouringOrder.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.PouringOrder.Web.Pages;

public abstract class PouringOrderPageModel : AbpPageModel
{
    protected PouringOrderPageModel()
    {
        LocalizationResourceType = typeof(PouringOrderResource);
        ObjectMapperContext = typeof(PouringOrderWebModule);
    }
}
