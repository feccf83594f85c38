using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;

namespace BRIROVIO.Mela.Web.Tests;

/// <summary>
/// The site as Program.cs joins it, on a database file and upload folder of its own, made from the
/// schema and data file at start. The SMS gateway's HTTP calls go to <see cref="Sms"/>.
/// </summary>
public class SiteFactory : WebApplicationFactory<Program>
{
    public string Folder { get; } = Directory.CreateTempSubdirectory("mela-tests-").FullName;

    public SmsRecorder Sms { get; } = new();

    public string ConnectionString => $"Data Source={Path.Combine(Folder, "mela.db")}";

    public string UploadFolder => Path.Combine(Folder, "uploads");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:Mela", ConnectionString);
        builder.UseSetting("Uploads:Path", UploadFolder);
        builder.ConfigureServices(services => services.AddHttpClient("SmsGateway").ConfigurePrimaryHttpMessageHandler(() => Sms));
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        SqliteConnection.ClearAllPools();
        if (Directory.Exists(Folder))
        {
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>The links of a page to an action, as the browser follows them.</summary>
    public static List<string> Links(string html, string action) =>
        Regex.Matches(html, $"href=\"([^\"]*/{action}\\?[^\"]*)\"").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();

    /// <summary>The number of applications that the start page shows for a fair.</summary>
    public static int ApplicationCount(string startPage, string melaName)
    {
        var row = startPage[startPage.IndexOf(melaName)..];
        return int.Parse(Regex.Match(row, "<div class=\"col text-center\">\\s*\\d+\\s*</div>\\s*<div class=\"col text-center\">\\s*(\\d+)").Groups[1].Value);
    }
}

/// <summary>
/// Takes each message that the site sends to the SMS gateway; answers 500 while Fail is set, and times out
/// as HttpClient does while TimesOut is set.
/// </summary>
public class SmsRecorder : HttpMessageHandler
{
    public List<string> Messages { get; } = [];

    public bool Fail { get; set; }

    public bool TimesOut { get; set; }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        Messages.Add(WebUtility.UrlDecode(await request.Content.ReadAsStringAsync(cancellationToken)));
        if (TimesOut)
        {
            throw new TaskCanceledException("The gateway did not answer in time.", new TimeoutException());
        }
        return new HttpResponseMessage(Fail ? HttpStatusCode.InternalServerError : HttpStatusCode.OK);
    }
}
