using System.Globalization;
using BRIROVIO.Mela.Web.Data;
using Microsoft.Extensions.FileProviders;

// The upcoming-fairs partial comes compiled (src/AspNetCoreGeneratedDocument); this makes the view engine find it.
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_Home__PublishedMelaDetails), "mvc.1.0.view", "/Views/Home/_PublishedMelaDetails.cshtml")]

// One culture on every machine: dates are written in the invariant format that site.js reads.
CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.InvariantCulture;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews().AddViewLocalization();
builder.Services.AddSingleton<MelaRepository>();
builder.Services.AddHttpClient("SmsGateway");

var app = builder.Build();
app.Services.GetRequiredService<MelaRepository>().EnsureCreated(Path.Combine(app.Environment.ContentRootPath, "Data"));

app.UseStaticFiles();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/lib",
});
app.UseRouting();
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");
app.Run();

public partial class Program
{
}
