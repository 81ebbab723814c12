/*
 * Integration tests that run the whole host through WebApplicationFactory, with its own SQLite
 * file for each test class instance; xUnit creates one instance per test. Records are written and
 * read back through their own scopes, outside the HTTP requests, and edits are posted the way a
 * browser submits a modal's form. The tests check both the rendered pages and what reaches the
 * table.
 */
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.PouringOrder.EntityFrameworkCore;
using Zalvotia.Ics.PouringOrder.Enums;
using Zalvotia.Ics.PouringOrder.Records;

namespace Zalvotia.Ics.PouringOrder.Tests;

/// <summary>
/// The host on a new SQLite file, signed in as "inspector", with records put straight into the table.
/// </summary>
public class PouringOrderTests : IDisposable
{
    private readonly string _database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
    private readonly WebApplicationFactory<Program> _factory;
    private readonly HttpClient _client;

    public PouringOrderTests()
    {
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ConnectionStrings:PouringOrder", $"Data Source={_database}").UseSetting("SignIn:Name", "inspector"));
        _client = _factory.CreateClient();
    }

    public void Dispose()
    {
        _factory.Dispose();
        // Pooled SQLite connections keep the file open; clearing the pools first lets File.Delete
        // remove it.
        SqliteConnection.ClearAllPools();
        File.Delete(_database);
    }

    [Fact]
    public async Task StartViewLinksTheThreeLists()
    {
        var html = await _client.GetStringAsync("/PouringOrder");

        // The empty alternative matches the plain list page, so exactly three links are counted:
        // the plain one, Quality and Security.
        Assert.Equal(3, Regex.Matches(html, "href=\"/PouringOrder/Records/PouringOrderRecord(|Quality|Security)\"").Count);
    }

    [Fact]
    public async Task RecordsAreListedAndAnEditKeepsTheHiddenFields()
    {
        var record = Insert();
        // The API writes camel-cased JSON with the state given as a name.
        Assert.Matches($"\"id\":\"{record.Id}\",.*\"state\":\"Success\"", await _client.GetStringAsync("/api/pouring-order/records"));
        Assert.Contains(">Pouring time</label>", await Modal("PouringOrderRecord", record.Id));

        // Only three fields change; the rest are posted as the modal rendered them, which is how
        // hidden fields come back.
        var response = await Post("PouringOrderRecord", record.Id, ("PouringTime", "2026-12-24"), ("ConsPos", "Floor 9"), ("State", "Fail"));

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        var saved = Load(record.Id);
        Assert.Equal((new DateTime(2026, 12, 24), "Floor 9", PouringOrderCheckState.Fail), (saved.PouringTime, saved.ConsPos, saved.State));
        // Fields not named in the changes keep their inserted values.
        Assert.Equal((record.Name, record.Recipe, record.CubicMeter, record.Sling), (saved.Name, saved.Recipe, saved.CubicMeter, saved.Sling));
    }

    [Theory]
    [InlineData("PouringOrderRecord", "PouringTime")]
    [InlineData("PouringOrderRecordSecurity", "Recipe")]
    public async Task APostWithoutARequiredFieldIsRefusedAndChangesNothing(string page, string field)
    {
        var record = Insert();

        // Both states are set to Fail, so a save through either page would show in the assertion
        // below.
        var response = await Post(page, record.Id, (field, ""), ("State", "Fail"), ("SecurityState", "Fail"));

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // The 400 comes from model validation before any handler runs, so neither state changes.
        Assert.Equal((record.State, record.SecurityState), (Load(record.Id).State, Load(record.Id).SecurityState));
    }

    [Fact]
    public async Task QualityOpensUncheckedAsPassedTodayAndSavesUnderTheSignedInUserOnly()
    {
        // Quality is NotChecked and security is Success, to show that the quality save leaves the
        // security check alone.
        var record = Insert(PouringOrderCheckState.NotChecked, PouringOrderCheckState.Success);
        var checkedRecord = Insert(PouringOrderCheckState.Fail);
        Assert.Matches("selected=\"selected\">Fail<(.|\n)*value=\"someone\"(.|\n)*value=\"2026-11-05\"", await Modal("PouringOrderRecordQuality", checkedRecord.Id));
        // An unchecked record opens with Success, the signed-in user and today's date preset,
        // while a checked one shows its stored values.
        Assert.Matches($"selected=\"selected\">Success<(.|\n)*value=\"inspector\"(.|\n)*value=\"{DateTime.Now:yyyy-MM-dd}\"", await Modal("PouringOrderRecordQuality", record.Id));

        // The posted user name is ignored and the signed-in user is stored; the time is the preset
        // date that Post scraped from the form.
        var response = await Post("PouringOrderRecordQuality", record.Id, ("QualityState", "Fail"), ("QualityUserName", "intruder"));

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        var saved = Load(record.Id);
        Assert.Equal((PouringOrderCheckState.Fail, "inspector", DateTime.Today), (saved.QualityState, saved.QualityUserName, saved.QualityTime));
        Assert.Equal((PouringOrderCheckState.Success, "someone"), (saved.SecurityState, saved.SecurityUserName));
    }

    [Fact]
    public async Task SecuritySaveStoresItsFieldsAndTheSignedInUser()
    {
        var record = Insert();

        // SecurityUserName is not posted, yet the signed-in user must be saved.
        var response = await Post("PouringOrderRecordSecurity", record.Id,
            ("SecurityState", "Fail"), ("SecurityTime", "2026-12-20"), ("SecurityRemark", "no rails"), ("Recipe", "R-2"));

        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
        var saved = Load(record.Id);
        Assert.Equal((PouringOrderCheckState.Fail, "inspector", new DateTime(2026, 12, 20), "no rails", "R-2"),
            (saved.SecurityState, saved.SecurityUserName, saved.SecurityTime, saved.SecurityRemark, saved.Recipe));
    }

    private Task<string> Modal(string page, Guid id) => _client.GetStringAsync($"/PouringOrder/Records/{page}/EditModal?id={id}");

    /// <summary>
    /// Posts a modal's form as the browser does, with the given fields of its view model changed.
    /// </summary>
    private async Task<HttpResponseMessage> Post(string page, Guid id, params (string Field, string Value)[] changes)
    {
        // Only inputs whose name attribute comes before their value attribute are captured;
        // selects and textareas are left out unless the changes list them.
        var fields = Regex.Matches(await Modal(page, id), "name=\"([^\"]+)\"[^>]* value=\"([^\"]*)\"")
            .ToDictionary(match => match.Groups[1].Value, match => WebUtility.HtmlDecode(match.Groups[2].Value));
        foreach (var (field, value) in changes)
        {
            // Form fields bind under the ViewModel prefix, so a change names only the view model's
            // member.
            fields["ViewModel." + field] = value;
        }
        return await _client.PostAsync($"/PouringOrder/Records/{page}/EditModal", new FormUrlEncodedContent(fields));
    }

    /// <summary>
    /// Defaults of 0 are NotChecked for both checks.
    /// </summary>
    private PouringOrderRecord Insert(PouringOrderCheckState quality = 0, PouringOrderCheckState security = 0)
    {
        var record = new PouringOrderRecord
        {
            Id = Guid.NewGuid(), Name = "Slab A", PouringTime = new DateTime(2026, 12, 1),
            Recipe = "R-7", CubicMeter = 2.5f, Sling = "S1", State = PouringOrderCheckState.Success,
            QualityState = quality, QualityUserName = "someone", QualityTime = new DateTime(2026, 11, 5),
            SecurityState = security, SecurityUserName = "someone"
        };
        // Its own scope gives a context separate from the ones serving requests.
        using var scope = _factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<PouringOrderDbContext>();
        db.PouringOrderRecords.Add(record);
        db.SaveChanges();
        return record;
    }

    private PouringOrderRecord Load(Guid id)
    {
        // A new context on each call makes Find read the database rather than return an entity it
        // already tracks.
        using var scope = _factory.Services.CreateScope();
        return scope.ServiceProvider.GetRequiredService<PouringOrderDbContext>().PouringOrderRecords.Find(id);
    }
}
