// Stand-in for ABP's package Volo.Abp.AspNetCore.Mvc.UI (AbpPageModel), with ABP's automatic model
// validation: only the members that the module's pages use.
using System.Security.Principal;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public Type LocalizationResourceType { get; set; }

    /// <summary>
    /// The module whose AutoMapper profiles <see cref="ObjectMapper"/> maps with.
    /// </summary>
    public Type ObjectMapperContext { get; set; }

    public IMapper ObjectMapper => HttpContext.RequestServices.GetRequiredKeyedService<IMapper>(ObjectMapperContext);

    public IIdentity CurrentUser => User.Identity;

    public NoContentResult NoContent() => new();

    /// <summary>
    /// A post whose bound model breaks its data annotations answers 400 with the errors, and its
    /// handler does not run.
    /// </summary>
    public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
    {
        if (!HttpMethods.IsGet(Request.Method) && !ModelState.IsValid)
        {
            context.Result = BadRequest(new SerializableError(ModelState));
        }
    }
}
