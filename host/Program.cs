using Microsoft.AspNetCore.Authentication;
using Volo.Abp.Stubs;
using Zalvotia.Ics.PouringOrder.Web;

// The host application's part: starts the module with the sign-in stand-in.
var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<PouringOrderWebModule>();
builder.Services.AddAuthentication(SignInHandler.SchemeName)
    .AddScheme<AuthenticationSchemeOptions, SignInHandler>(SignInHandler.SchemeName, null);
var app = builder.Build();
await application.InitializeAsync(app.Services);
app.MapRazorPages();
app.MapControllers();
app.Run();
