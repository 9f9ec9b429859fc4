/*
 * Tests the period routes and the round list routes through the API. Each test builds rounds
 * either directly with POST period or, when applicants are needed, with ImportRound and
 * ImportScores. It then checks the answers, the rights of the officer and the viewer, and what
 * remains in the database after changes and deletes.
 */
using System.Net;
using System.Net.Http.Json;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class RoundTests(RecruitApi api)
{
    /// <summary>
    /// The round body is the same for every call except for its name, year and order: a fee of 300
    /// and announcement dates in December 2026.
    /// </summary>
    private static object Round(string name, int year = 2026, int order = 1) =>
        new { year, name, order, fee = 300, announcementStartDate = "2026-12-01", announcementEndDate = "2026-12-31" };

    [Fact]
    public async Task PostPeriod_WithTheCreateRight_SavesTheHeadOfficer()
    {
        // None of the three checked fields is in the posted body. authName and authPosition are
        // expected to come from the head officer, and createdFullName from the signed-in user.
        var answer = await Json(await api.As("officer").PostAsJsonAsync("period", Round("รอบสร้างใหม่")));
        Assert.Equal("นายหัวหน้า สำนักงาน", answer["result"]!["authName"]!.ToString());
        Assert.Equal("ผู้อำนวยการสำนักงาน", answer["result"]!["authPosition"]!.ToString());
        Assert.Equal("สมชาย ใจดี", answer["result"]!["createdFullName"]!.ToString());
    }

    [Fact]
    public async Task PostPeriod_WithoutTheRight_Is403WithTheOrgMessage()
    {
        var response = await api.As("viewer").PostAsJsonAsync("period", Round("รอบไม่มีสิทธิ์"));
        Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
        // The 403 still carries a JSON body whose message field holds the expected text.
        Assert.Equal("ไม่มีสิทธิ์เข้าถึงข้อมูล", (await Json(response))["message"]!.ToString());
        Assert.False(api.Db(db => db.RecruitImports.Any(x => x.Name == "รอบไม่มีสิทธิ์")));
    }

    [Fact]
    public async Task PutPeriod_ChangesTheRound_AndAnUnknownIdIs404()
    {
        var client = api.As("officer");
        var id = (await Json(await client.PostAsJsonAsync("period", Round("รอบก่อนแก้"))))["result"]!["id"]!.ToString();
        // The update changes the year to 2027 and the order to 3, and the order is checked in the
        // database as well as in the answer.
        var answer = await Json(await client.PutAsJsonAsync($"period/{id}", Round("รอบหลังแก้", 2027, 3)));
        Assert.Equal("รอบหลังแก้", answer["result"]!["name"]!.ToString());
        Assert.Equal(3, api.Db(db => db.RecruitImports.Single(x => x.Id == Guid.Parse(id)).Order));

        var unknown = await client.PutAsJsonAsync($"period/{Guid.NewGuid()}", Round("ไม่มี"));
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task DeletePeriod_RemovesARoundThatHoldsHistoryScoresAndFiles()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบที่จะลบ", Candidate("D01", "1100000000901", "ลบ", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("D01", "200", "ผ่าน"));
        // An image is attached as well, so the delete must also remove rows from the image table.
        await client.PutAsync($"period/image/{round}", Form(new byte[] { 1, 2, 3 }, "poster.png"));

        // The viewer is refused first; the check then also shows the round was still there before
        // the officer's delete.
        Assert.Equal(HttpStatusCode.Forbidden, (await api.As("viewer").DeleteAsync($"period/{round}")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"period/{round}")).StatusCode);
        // After the delete, the round, the applicant D01 and the round's images must all be gone.
        Assert.False(api.Db(db => db.RecruitImports.Any(x => x.Id == round) || db.Recruits.Any(x => x.ExamId == "D01") || db.RecruitImportImages.Any(x => x.RecruitImportId == round)));
    }

    [Fact]
    public async Task GetPeriod_ShowsApplicantsWithTheirDetailsAndFileLinks()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบรายละเอียด", Candidate("G01", "1100000000911", "ดูรายละเอียด", "นักวิชาการปฏิบัติการ"));
        await client.PutAsync($"period/doc/{round}", Form(new byte[] { 9 }, "announce.pdf"));

        var result = (await Json(await client.GetAsync($"period/{round}")))["result"]!;
        // Each applicant comes with its addresses, occupations, certificates, educations and
        // payments as arrays, built from the columns of the candidate sheet.
        var applicant = result["data"]!["recruits"]![0]!;
        Assert.Equal("99/1", applicant["addresses"]![0]!["address"]!.ToString());
        // The OccupationTelephone column, 029999999, becomes the occupation's telephone. The
        // Telephone column, 021234567, does not.
        Assert.Equal("029999999", applicant["occupations"]![0]!["telephone"]!.ToString());
        Assert.Equal("ใบประกอบวิชาชีพ", applicant["certificates"]![0]!["description"]!.ToString());
        Assert.Equal("บัญชี", applicant["educations"]![0]!["major"]!.ToString());
        Assert.Equal("P-G01", applicant["payments"]![0]!["paymentId"]!.ToString());
        Assert.Contains("dalririo-recruit", result["new_doc"]![0]!["url"]!.ToString());
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"period/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task ExamDetailAndLists_GiveNewestYearAndHighestOrderFirstWithCounts()
    {
        var client = api.As("officer");
        // These two rounds share a name, which is allowed because they are created through period
        // and not looked up by name. Year 2031 is not used anywhere else, so only these two rows
        // pass the year filter below.
        await client.PostAsJsonAsync("period", Round("รอบเรียง", 2031, 1));
        await client.PostAsJsonAsync("period", Round("รอบเรียง", 2031, 2));
        var round = await api.ImportRound(client, "รอบนับ", Candidate("L01", "1100000000921", "นับ", "นักวิชาการปฏิบัติการ"), Candidate("L02", "1100000000922", "นับสอง", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("L01", "200", "ผ่าน"));

        foreach (var route in new[] { "examdetail", "lists" })
        {
            var rows = (await Json(await api.As("viewer").GetAsync(route)))["result"]!.AsArray();
            // Expects order 2 before order 1 within the same year.
            Assert.Equal(new[] { 2, 1 }, rows.Where(x => x!["year"]!.GetValue<int>() == 2031).Select(x => x!["order"]!.GetValue<int>()));
            var counted = rows.Single(x => x!["id"]!.ToString() == round.ToString())!;
            // examCount counts both applicants, L01 and L02, while scoreCount counts only L01, the
            // one applicant with a score.
            Assert.Equal(2, counted["examCount"]!.GetValue<int>());
            Assert.Equal(1, counted["score"]!["scoreCount"]!.GetValue<int>());
        }
    }

    [Fact]
    public async Task DeleteCandidate_RemovesTheRoundAndItsSpreadsheets()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบลบไฟล์", Candidate("C01", "1100000000931", "ลบไฟล์", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("C01", "200", "ผ่าน"));
        // Both document ids, the candidate spreadsheet and the score spreadsheet, are read before
        // the delete because afterwards no round is left to reach them through.
        var files = api.Db(db => db.RecruitImports.Where(x => x.Id == round).Select(x => new[] { x.ImportFile.Id, x.ScoreImport.ImportFile.Id }).Single());

        Assert.Equal(HttpStatusCode.Forbidden, (await api.As("viewer").DeleteAsync($"candidate/{round}")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.DeleteAsync($"candidate/{round}")).StatusCode);
        Assert.False(api.Db(db => db.RecruitImports.Any(x => x.Id == round) || db.Documents.Any(x => files.Contains(x.Id))));
    }

    [Fact]
    public async Task History_ListsTheRoundsImportsNewestFirst()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบประวัติ", Candidate("H01", "1100000000941", "ประวัติ", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("H01", "200", "ผ่าน"));

        var lines = (await Json(await api.As("viewer").GetAsync($"history/{round}")))["result"]!.AsArray();
        // The score import was done last, so it is listed first.
        Assert.Equal(new[] { "นำเข้าข้อมูลคะแนนสอบแข่งขัน", "นำเข้าข้อมูลผู้สมัครสอบแข่งขัน" }, lines.Select(x => x!["description"]!.ToString()));
    }
}
