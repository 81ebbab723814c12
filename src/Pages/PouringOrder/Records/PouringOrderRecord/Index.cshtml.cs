/*
 * Index page model whose GET handler does no work and loads no data.
 */
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.PouringOrder.Web.Pages.PouringOrder.Records.PouringOrderRecord;

public class IndexModel : PouringOrderPageModel
{
    public virtual async Task OnGetAsync()
    {
        await Task.CompletedTask;
    }
}
