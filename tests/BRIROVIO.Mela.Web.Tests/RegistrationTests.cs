/*
 * Drives the registration flow end to end over HTTP against the test site and its fake SMS
 * gateway, whose recorded messages give the tests each code that was sent. The helpers send a
 * code, read the last six characters of the newest message as that code, post a verification, and
 * build the multipart form the page would post. The tests follow the controller's order: open the
 * page, fetch an SHG, send and check codes, then save or be refused.
 */
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace BRIROVIO.Mela.Web.Tests;

/// <summary>The registration page, SHG fetch, security code by SMS, its check, and the save.</summary>
public class RegistrationTests(SiteFactory site) : IClassFixture<SiteFactory>
{
    private readonly HttpClient client = site.CreateClient();

    [Fact]
    public async Task RegistrationPage_OpensTheFairFromTheApplyLinkAndFromCancel()
    {
        var apply = SiteFactory.Links(await client.GetStringAsync("/"), "MelaRegistration").Single();

        var html = await client.GetStringAsync(apply);
        // The cancel link is rebuilt from the encrypted id that the page keeps in a hidden field,
        // so both routes must open the same fair.
        var cancel = "/Home/MelaRegistration?strMelaId=" + Regex.Match(html, "id=\"hdnEncMelaId\" value=\"([^\"]+)\"").Groups[1].Value;
        var again = await client.GetStringAsync(cancel);

        Assert.Contains("<legend>Sakhi Mela Ahmedabad</legend>", html);
        Assert.Contains("name=\"MelaId\" value=\"1\"", html);
        Assert.Contains("name=\"lstSubCategoryImgs[0].File\"", html);
        Assert.Contains("<legend>Sakhi Mela Ahmedabad</legend>", again);
    }

    [Fact]
    public async Task GetSHGDetails_GivesTheSHGWithMembersAndTheFairsSubCategories_OrAMessage()
    {
        var found = (await client.GetFromJsonAsync<JsonElement>("/Home/GetSHGDetails?melaId=1&shgNo=240101001")).GetProperty("data");
        var unknown = (await client.GetFromJsonAsync<JsonElement>("/Home/GetSHGDetails?melaId=1&shgNo=999")).GetProperty("data");

        var shg = found.GetProperty("shgDetails");
        // JSON property names arrive camel-cased, so SHGName is read as shgName.
        Assert.Equal("Jay Ambe Sakhi Mandal", shg.GetProperty("shgName").GetString());
        Assert.Equal("Daskroi", shg.GetProperty("blockNameEn").GetString());
        Assert.Equal(["Savita Patel", "Meena Solanki", "Ramila Vasava"],
            shg.GetProperty("shgMemberDetails").EnumerateArray().Select(m => m.GetProperty("memberName").GetString()));
        // Sub-categories come sorted by English name, not by id.
        Assert.Equal(["Food Products", "Handicraft", "Handloom"],
            found.GetProperty("melaDetails").GetProperty("subCategoryDetailsList").EnumerateArray().Select(c => c.GetProperty("subCategoryNameEn").GetString()));
        Assert.Equal(JsonValueKind.Null, found.GetProperty("errorMsg").ValueKind);
        Assert.Equal(JsonValueKind.Null, unknown.GetProperty("shgDetails").ValueKind);
        Assert.False(string.IsNullOrEmpty(unknown.GetProperty("errorMsg").GetString()));
    }

    [Fact]
    public async Task SendOTP_SendsANewCodeThroughTheGateway_OrSaysThatItFailed()
    {
        var sent = await SendOTP("9876522222", 2);
        // Fail and TimesOut switch the fake gateway between runs and are reset, so later tests in
        // the class send normally.
        site.Sms.Fail = true;
        var failed = await SendOTP("9876522222", 2);
        site.Sms.Fail = false;
        site.Sms.TimesOut = true;
        var timedOut = await SendOTP("9876522222", 2);
        site.Sms.TimesOut = false;

        Assert.Equal(0, sent.GetProperty("errorCode").GetInt32());
        Assert.Contains("9876522222", sent.GetProperty("msg").GetString());
        // The body is form-encoded and ends with the six-digit code, which is what LastCode relies
        // on.
        Assert.Matches("mobileNo=9876522222&message=.* [0-9]{6}$", site.Sms.Messages[^2]);
        Assert.NotEqual(0, failed.GetProperty("errorCode").GetInt32());
        Assert.Contains("could not be sent", failed.GetProperty("msg").GetString());
        Assert.Contains("could not be sent", timedOut.GetProperty("msg").GetString());
    }

    [Fact]
    public async Task VerifySecurityCode_AcceptsOnlyTheLastCodeSentForThatMemberAndNumber()
    {
        await SendOTP("9876533333", 4);
        var first = LastCode();
        await SendOTP("9876533333", 4);
        var last = LastCode();

        Assert.Equal(0, await Verify(last, 4, "9876533333"));
        // A code is bound to the member and number it was sent for; changing either makes the
        // stored lookup miss.
        Assert.NotEqual(0, await Verify(last, 4, "9876500000"));
        Assert.NotEqual(0, await Verify(last, 5, "9876533333"));
        // Two random six-digit codes match one time in a million; the older code is checked only
        // when they differ, since an equal one would pass.
        if (first != last)
        {
            Assert.NotEqual(0, await Verify(first, 4, "9876533333"));
        }
    }

    [Fact]
    public async Task Save_StoresTheApplicationAndItsPhotos_AndTheStartPageCountsIt()
    {
        var before = SiteFactory.ApplicationCount(await client.GetStringAsync("/"), "Sakhi Mela Ahmedabad");
        await SendOTP("9876511111", 1);

        // The wrong code is 000000 unless that happens to be the real code, in which case it is
        // 111111, so it can never match.
        var wrong = await client.PostAsync("/Home/AddUpdateMelaRegistration", Registration("000000" == LastCode() ? "111111" : "000000"));
        var wrongPage = await wrong.Content.ReadAsStringAsync();
        var saved = await client.PostAsync("/Home/AddUpdateMelaRegistration", Registration(LastCode()));
        var savedPage = await saved.Content.ReadAsStringAsync();

        Assert.Contains("var msg = 'The security code is not valid.'", wrongPage);
        // The post redirects and the client follows it, so the final request path shows that the
        // registration page was reopened.
        Assert.EndsWith("/Home/MelaRegistration", saved.RequestMessage.RequestUri.AbsolutePath);
        Assert.Contains("var msg = 'Your application for the mela has been saved.'", savedPage);
        Assert.Contains("<legend>Sakhi Mela Ahmedabad</legend>", savedPage);
        Assert.Equal(before + 1, SiteFactory.ApplicationCount(await client.GetStringAsync("/"), "Sakhi Mela Ahmedabad"));
        // Row 2 was marked deleted, so only the files for rows 0 and 1 are written; their contents
        // are compared because the file names are random.
        Assert.Equal(["photo-a", "photo-b"], Directory.GetFiles(site.UploadFolder).Select(File.ReadAllText).Order());
    }

    [Fact]
    public async Task Save_RefusesAnApplicationOnceTheFairsRegistrationHasClosed()
    {
        var before = SiteFactory.ApplicationCount(await client.GetStringAsync("/"), "Saras Mela Anand");
        // Fair 2's registration window has closed, so even a valid code gets the closed message
        // and the count stays the same.
        await SendOTP("9876511111", 1, 2);

        var refused = await client.PostAsync("/Home/AddUpdateMelaRegistration", Registration(LastCode(), 2));

        Assert.Contains("var msg = 'Registration for this mela is closed.'", await refused.Content.ReadAsStringAsync());
        Assert.Equal(before, SiteFactory.ApplicationCount(await client.GetStringAsync("/"), "Saras Mela Anand"));
    }

    private async Task<JsonElement> SendOTP(string mobileNo, int memberId, int melaId = 1) =>
        (await client.GetFromJsonAsync<JsonElement>($"/Home/SendOTP?mobileNo={mobileNo}&shgmemid={memberId}&melaid={melaId}")).GetProperty("data");

    /// <summary>
    /// [^6..] takes the last six characters of the newest recorded message.
    /// </summary>
    private string LastCode() => site.Sms.Messages[^1][^6..];

    private async Task<int> Verify(string code, int memberId, string mobileNo)
    {
        var response = await client.PostAsync("/Home/VerifySecurityCode", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["securitycode"] = code, ["shgmemid"] = memberId.ToString(), ["melaid"] = "1", ["mobileNo"] = mobileNo,
        }));
        return (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("data").GetProperty("errorCode").GetInt32();
    }

    /// <summary>The form as the page posts it: the first photo row, one added row, and one added row then removed.</summary>
    private static MultipartFormDataContent Registration(string code, int melaId = 1)
    {
        var form = new MultipartFormDataContent();
        void Field(string name, string value) => form.Add(new StringContent(value), name);
        // Each photo's bytes are "photo-" followed by its letter, giving the contents checked
        // after the save.
        void Photo(int row, string content) => form.Add(new ByteArrayContent("photo-"u8.ToArray().Concat(System.Text.Encoding.UTF8.GetBytes(content)).ToArray()), $"lstSubCategoryImgs[{row}].File", $"p{row}.jpg");
        Field("MelaId", melaId.ToString());
        Field("shgId", "1");
        Field("shgMemberId", "1");
        Field("ParticipantMoNo", "9876511111");
        Field("shgDetails.SHGNo", "240101001");
        Field("melaDetails.SubCategoryId", "2");
        Field("OTP", code);
        // An empty IsDeleted binds to null, which the controller treats as kept; row 2's "true"
        // makes it skip that photo.
        Field("lstSubCategoryImgs[0].IsDeleted", "");
        Photo(0, "a");
        Field("lstSubCategoryImgs[1].IsDeleted", "");
        Photo(1, "b");
        Field("lstSubCategoryImgs[2].IsDeleted", "true");
        Photo(2, "c");
        return form;
    }
}
