/*
 * Starts the web host with ABP wired into ASP.NET Core through Castle Windsor, then serves
 * controllers on the default route. ABP middleware is added before routing.
 */
using Abp.AspNetCore;
using Abp.AspNetCore.Dependency;
using Abp.Dependency;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Mirero.Saas.Web.Host;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddAbpWithoutCreatingServiceProvider<SaasWebHostModule>();
builder.Host.UseCastleWindsor(IocManager.Instance.IocContainer);

var app = builder.Build();
app.UseAbp();
app.UseRouting();
app.MapDefaultControllerRoute();
app.Run();
