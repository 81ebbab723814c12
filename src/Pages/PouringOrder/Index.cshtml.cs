/*
 * Razor Pages model whose GET handler does no work of its own.
 */
using Zalvotia.Ics.PouringOrder.Localization;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder
{
    public class IndexModel : PouringOrderPageModel
    {
        public void OnGet()
        {

        }
    }
}
