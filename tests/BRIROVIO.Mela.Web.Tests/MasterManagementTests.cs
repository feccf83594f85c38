/*
 * Checks the admin SHG list, and the details pages reached from its links, against the seeded
 * SHGs.
 */
namespace BRIROVIO.Mela.Web.Tests;

/// <summary>The admin's SHG list and an SHG's details.</summary>
public class MasterManagementTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    private readonly HttpClient client = site.CreateClient();

    [Fact]
    public async Task SHGList_ListsEachSHGWithALinkToItsDetails()
    {
        var html = await client.GetStringAsync("/MasterManagement/SHGDetails");

        Assert.Contains("<td>240101001</td>", html);
        Assert.Contains("<td>Jay Ambe Sakhi Mandal</td>", html);
        Assert.Contains("<td>Anand</td>", html);
        Assert.Contains("<td>Sunav</td>", html);
        // The two seeded SHGs give two details links.
        Assert.Equal(2, SiteFactory.Links(html, "ViewSHGDetails").Count);
    }

    [Fact]
    public async Task SHGDetails_ShowsBankPlaceAndMembers_AndTheAccountOpeningDateOnlyWhenSet()
    {
        var links = SiteFactory.Links(await client.GetStringAsync("/MasterManagement/SHGDetails"), "ViewSHGDetails");

        // The links follow the list's SHGNo order.
        var first = await client.GetStringAsync(links[0]);
        var second = await client.GetStringAsync(links[1]);

        Assert.Contains("<label>State Bank of India</label>", first);
        Assert.Contains("01/07/2019", first);
        Assert.Contains("<label>Daskroi</label>", first);
        Assert.Contains("<label>Meena Solanki</label>", first);
        Assert.Contains("<label>OBC</label>", first);
        // A member's gender, category, religion and APL/BPL values appear in this order after the
        // name.
        Assert.Matches(@"Meena Solanki[\s\S]*?Female[\s\S]*?OBC[\s\S]*?Hindu[\s\S]*?APL", first);
        Assert.Contains("backForm('MasterManagement','SHGDetails')", first);
        Assert.Contains("<label>Shakti Mahila Mandal</label>", second);
        Assert.Contains("10/02/2021", second);
        // 01/01/0001 is how a default DateTime prints in this format, and this SHG's page must not
        // show it.
        Assert.DoesNotContain("01/01/0001", second);
    }
}
