/*
 * Runs round attachments and placement through the RecruitApi fixture, importing a fresh round for
 * each test. The theory adds a file of each kind as an officer and checks that a viewer is refused
 * on add and on delete. The placement test places a round with one passing applicant, reads
 * MetadataDbContext directly, and checks that placing again is refused.
 */
using System.Net;
using DALRIRIO.EHR.Recurit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class RoundFileAndPlacementTests(RecruitApi api)
{
    [Theory]
    [InlineData("doc", "new_doc")]
    [InlineData("image", "new_image")]
    public async Task AFileAddedToARound_ShowsWithItsLink_UntilItIsDeleted(string kind, string listed)
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, $"รอบไฟล์ {kind}", Candidate("V01", "1100000001101", "ไฟล์", "นักวิชาการปฏิบัติการ"));
        Assert.Equal(HttpStatusCode.Forbidden, (await api.As("viewer").PutAsync($"period/{kind}/{round}", Form(new byte[] { 1 }, "a.png"))).StatusCode);
        await client.PutAsync($"period/{kind}/{round}", Form(new byte[] { 1, 2 }, "a.png"));

        // The round is new, so its first listed file is the one just added.
        var file = (await Json(await client.GetAsync($"period/{round}")))["result"]![listed]![0]!;
        Assert.Equal("a.png", file["fileName"]!.ToString());
        Assert.Contains("dalririo-recruit", file["url"]!.ToString());

        Assert.Equal(HttpStatusCode.Forbidden, (await api.As("viewer").DeleteAsync($"period/{kind}/{file["id"]}")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"period/{kind}/{file["id"]}")).StatusCode);
        Assert.Empty((await Json(await client.GetAsync($"period/{round}")))["result"]![listed]!.AsArray());
    }

    [Fact]
    public async Task Placement_WritesAProfilePerPassedApplicant_Once()
    {
        var client = api.As("officer");
        // Only P01 gets a passing score, P02 fails, and P03 and P04 get no score, so one profile
        // is expected.
        var round = await api.ImportRound(client, "รอบบรรจุ",
            Candidate("P01", "1100000000001", "เจ้าหน้าที่เดิม", "นักวิชาการปฏิบัติการ"),
            Candidate("P02", "1100000001202", "สอบตก", "นักวิชาการปฏิบัติการ"),
            Candidate("P03", "", "ไม่มีเลขบัตร", "นักวิชาการปฏิบัติการ"),
            Candidate("P04", "", "ไม่มีเลขบัตรเช่นกัน", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("P01", "250", "ผ่าน"), Score("P02", "90", "ไม่ผ่าน"));

        Assert.Equal(HttpStatusCode.OK, (await client.PostAsync($"placement/{round}?accountStartDate=2027-01-01", null)).StatusCode);
        using (var scope = api.Services.CreateScope())
        {
            var metadata = scope.ServiceProvider.GetRequiredService<MetadataDbContext>();
            // SingleAsync throws if the round produced more than one profile, so this also checks
            // that the other applicants were skipped.
            var profile = await metadata.PlacementProfiles.Include(x => x.Placement).ThenInclude(x => x!.PlacementType).SingleAsync(x => x.Placement!.RefId == round);
            // The imported position is expected to be split into a candidate part and a level
            // part, and PointA carries the score of 250.
            Assert.Equal(("เจ้าหน้าที่เดิม", 250.0, "นักวิชาการ", "ปฏิบัติการ"), (profile.Firstname, profile.PointA, profile.PositionCandidate, profile.PositionLevel));
            Assert.True(profile.IsOfficer);
            Assert.Equal("สอบแข่งขัน", profile.Placement!.PlacementType!.Name);
            // With accounts starting on 2027-01-01, the placement is expected to end two years
            // later less one day.
            Assert.Equal(new DateTime(2028, 12, 31), profile.Placement.EndDate);
            Assert.Equal("ปริญญาตรี", (await metadata.PlacementEducations.SingleAsync(x => x.PlacementProfile!.Id == profile.Id)).EducationLevelName);
        }

        var again = await Json(await client.PostAsync($"placement/{round}?accountStartDate=2027-01-01", null));
        Assert.Equal("รอบการสอบนี้ได้ทำการบรรจุไปแล้ว", again["message"]!.ToString());
    }
}
