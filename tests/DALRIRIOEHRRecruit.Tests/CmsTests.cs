/*
 * Tests the anonymous announcement routes under competitive. Each test first creates rounds as the
 * officer through POST period. It then reads them back with a client that carries no token and
 * checks which rounds are listed and what each row holds.
 */
using System.Net;
using System.Net.Http.Json;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class CmsTests(RecruitApi api)
{
    /// <summary>
    /// Posts a round as the officer and returns the id found at result.id in the answer. The year
    /// field is always 2026 and the order is always 1; only the name and the announcement dates
    /// vary between calls.
    /// </summary>
    private async Task<string> Round(string name, string start, string end)
    {
        var round = new { year = 2026, name, order = 1, announcementStartDate = start, announcementEndDate = end };
        return (await Json(await api.As("officer").PostAsJsonAsync("period", round)))["result"]!["id"]!.ToString();
    }

    [Fact]
    public async Task Competitive_ListsThisYearsRoundsAnonymously()
    {
        // The current year is used so that one round's announcement dates fall in this year and
        // the other's fall in the year before.
        var year = DateTime.Now.Year;
        var thisYear = await Round("ประกาศปีนี้", $"{year}-01-10", $"{year}-02-10");
        var lastYear = await Round("ประกาศปีก่อน", $"{year - 1}-01-10", $"{year - 1}-02-10");

        // Unlike period, this route returns a bare JSON array rather than an object wrapped in
        // result.
        var rows = (await Json(await api.As(null).GetAsync("competitive")))!.AsArray();
        Assert.Contains(rows, x => x!["id"]!.ToString() == thisYear && x["title"]!.ToString() == $"ประกาศปีนี้ ครั้งที่ 1/2569");
        Assert.DoesNotContain(rows, x => x!["id"]!.ToString() == lastYear);
        // Other tests in the same collection have already added rounds to the shared database, so
        // a single row here shows that limit actually caps the list.
        Assert.Single((await Json(await api.As(null).GetAsync("competitive?limit=1"))).AsArray());
    }

    [Fact]
    public async Task CompetitivePost_ListsRoundsAnnouncedInTheRange_AndNoBodyIs400()
    {
        var inside = await Round("ประกาศในช่วง", "2024-03-05", "2024-03-20");
        var outside = await Round("ประกาศนอกช่วง", "2024-05-01", "2024-05-20");

        // The inside round starts on 03-05, within the 03-01 to 03-10 range, even though it ends
        // after the range. The outside round starts and ends in May.
        var rows = (await Json(await api.As(null).PostAsJsonAsync("competitive", new { startDate = "2024-03-01", endDate = "2024-03-10" }))).AsArray();
        Assert.Contains(rows, x => x!["id"]!.ToString() == inside);
        Assert.DoesNotContain(rows, x => x!["id"]!.ToString() == outside);

        // The body is empty but labelled as JSON, so the expected answer is 400 rather than 415.
        var empty = new StringContent("", System.Text.Encoding.UTF8, "application/json");
        Assert.Equal(HttpStatusCode.BadRequest, (await api.As(null).PostAsync("competitive", empty)).StatusCode);
    }

    [Fact]
    public async Task CompetitiveById_GivesTheRoundWithItsImagesAndFiles()
    {
        var id = await Round("ประกาศพร้อมไฟล์", "2026-04-01", "2026-04-30");
        var officer = api.As("officer");
        // The image and the document go in as multipart parts named file. The file name given here
        // is expected back as the title.
        await officer.PutAsync($"period/image/{id}", Form(new byte[] { 1 }, "poster.png"));
        await officer.PutAsync($"period/doc/{id}", Form(new byte[] { 2 }, "rules.pdf"));

        var round = await Json(await api.As(null).GetAsync($"competitive/{id}"));
        Assert.Equal("2026-04-01", round["start"]!.ToString());
        Assert.Equal("poster.png", round["images"]![0]!["title"]!.ToString());
        Assert.Equal("rules.pdf", round["files"]![0]!["title"]!.ToString());
        Assert.Contains("dalririo-recruit", round["files"]![0]!["url"]!.ToString());
    }
}
