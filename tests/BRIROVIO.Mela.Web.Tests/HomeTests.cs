/*
 * Checks the public pages against the seeded fairs through the test site: the start page's
 * filtering, counts and links, each fair's details page, and the draw result. Links are scraped
 * from the rendered start page, so each test follows the same encrypted ids a visitor would.
 */
using System.Globalization;
using Dapper;
using Microsoft.Data.Sqlite;

namespace BRIROVIO.Mela.Web.Tests;

/// <summary>The upcoming fairs, a fair's details and its draw result.</summary>
public class HomeTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    private readonly HttpClient client = site.CreateClient();

    [Fact]
    public async Task StartPage_ShowsThePublishedFairsThatHaveNotEnded()
    {
        // This first request brings the site up before rows are written straight into its
        // database.
        await client.GetStringAsync("/");
        using (var connection = new SqliteConnection(site.ConnectionString))
        {
            // One published fair that has already ended and one unpublished fair still to come;
            // both must be left off the start page.
            connection.Execute(@"INSERT INTO Mela (MelaName, MelaLocation, MelaStartDate, MelaEndDate, RegistrationStartDate, RegistrationEndDate, TotalStall, IsPublished)
                VALUES ('Ended Mela', 'Surat', date('now', '-9 days'), date('now', '-3 days'), date('now', '-30 days'), date('now', '-20 days'), 5, 1),
                       ('Unpublished Mela', 'Surat', date('now', '+9 days'), date('now', '+12 days'), date('now', '-3 days'), date('now', '+3 days'), 5, 0)");
        }

        var html = await client.GetStringAsync("/");

        Assert.Contains("Sakhi Mela Ahmedabad", html);
        Assert.Contains("Saras Mela Anand", html);
        Assert.DoesNotContain("Ended Mela", html);
        Assert.DoesNotContain("Unpublished Mela", html);
        Assert.Contains("<b>કુલ સ્ટોલ</b>", html);
        // The stall count appears under its label, not as the raw property name.
        Assert.DoesNotContain("TotalStall", html);
        Assert.Equal(3, SiteFactory.ApplicationCount(html, "Saras Mela Anand"));
        // The registration end is today plus ten days at 18:00, rendered with the invariant
        // culture into a hidden field.
        var registrationEnd = DateTime.Today.AddDays(10).AddHours(18).ToString(CultureInfo.InvariantCulture);
        Assert.Contains($"id=\"hdnEndDate\" name=\"item.RegistrationEndDate\" value=\"{registrationEnd}\"", html);
        Assert.Contains("id=\"js-countdown-1\"", html);
        // The open fair has the apply link, the past-draw fair the draw-result link; both have details.
        Assert.Single(SiteFactory.Links(html, "MelaRegistration"));
        Assert.Single(SiteFactory.Links(html, "ViewDrawResult"));
        Assert.Equal(2, SiteFactory.Links(html, "MelaDetails").Count);
    }

    [Fact]
    public async Task MoreDetails_OpensEachFairsDetails()
    {
        var links = SiteFactory.Links(await client.GetStringAsync("/"), "MelaDetails");

        // Task.WhenAll keeps the results in link order, so pages[0] is the fair that starts first.
        var pages = await Task.WhenAll(links.Select(client.GetStringAsync));

        Assert.Contains("<legend>Saras Mela Anand</legend>", pages[0]);
        Assert.Contains("Town Hall Ground, Anand", pages[0]);
        Assert.Contains("<legend>Sakhi Mela Ahmedabad</legend>", pages[1]);
        Assert.Contains(DateTime.Today.AddDays(20).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), pages[1]);
    }

    [Fact]
    public async Task DrawResult_ListsTheApplicationsThatTheDrawSelected()
    {
        var link = SiteFactory.Links(await client.GetStringAsync("/"), "ViewDrawResult").Single();

        var html = await client.GetStringAsync(link);

        Assert.Contains("Saras Mela Anand", html);
        Assert.Contains("<td>Savita Patel</td>", html);
        Assert.Contains("<td>Hina Shaikh</td>", html);
        // An application the draw did not select stays off the result.
        Assert.DoesNotContain("Meena Solanki", html);
    }
}
