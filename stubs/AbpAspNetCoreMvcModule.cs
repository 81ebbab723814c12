// Stand-in for ABP's package Volo.Abp.AspNetCore.Mvc: its module adds MVC and Razor Pages.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

public class AbpAspNetCoreMvcModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddMvc();
    }
}
