/*
 * Wires the module into the ABP host. ConfigureServices registers its mapper, its SQLite context
 * and its localized validation texts. OnApplicationInitialization, which Program calls after the
 * app is built, creates the database.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Modularity;
using Zalvotia.Ics.PouringOrder.EntityFrameworkCore;
using Zalvotia.Ics.PouringOrder.Localization;

namespace Zalvotia.Ics.PouringOrder.Web;

[DependsOn(typeof(AbpAspNetCoreMvcModule))]
public class PouringOrderWebModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The ObjectMapper of a page whose ObjectMapperContext is this module maps with its profiles.
        context.Services.AddKeyedSingleton<IMapper>(typeof(PouringOrderWebModule), (_, _) =>
            new MapperConfiguration(options => options.AddMaps(typeof(PouringOrderWebModule))).CreateMapper());
        // The connection string is read each time a context is created, so a host setting such as
        // a test's temp file takes effect.
        context.Services.AddDbContext<PouringOrderDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("PouringOrder")));
        context.Services.AddLocalization();
        // Display names and validation messages from data annotations are looked up in
        // PouringOrderResource for every model type.
        Configure<MvcDataAnnotationsLocalizationOptions>(options =>
            options.DataAnnotationLocalizerProvider = (_, factory) => factory.Create(typeof(PouringOrderResource)));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // AddDbContext registers the context as scoped, so it is resolved from a scope that is
        // disposed right after.
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds the schema only when the database does not exist yet; an existing
        // database is left unchanged.
        scope.ServiceProvider.GetRequiredService<PouringOrderDbContext>().Database.EnsureCreated();
    }
}
