/*
 * Integration tests of the applicant endpoints, run through the shared RecruitApi in the "api"
 * collection. Each test builds its own round with ScoredRound, giving it a distinct name and
 * citizen prefix so rounds from other tests do not mix in. The tests then check the filtered,
 * paged list, the single score card and the Excel export, including a 404 for a round that has no
 * candidates.
 */
using System.Net;
using System.Net.Http.Json;
using OfficeOpenXml;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class ApplicantTests(RecruitApi api)
{
    /// <summary>
    /// Imports three candidates whose citizen ids are the prefix plus 1, 2 and 3, then scores them
    /// as 250 ผ่าน, 90 ไม่ผ่าน and 0 ขส., so each result filter below matches exactly one of them.
    /// </summary>
    private async Task<Guid> ScoredRound(HttpClient client, string name, string citizen)
    {
        var round = await api.ImportRound(client, name,
            Candidate("A01", citizen + "1", "สมปอง", "นักวิชาการปฏิบัติการ"),
            Candidate("A02", citizen + "2", "สมหมาย", "นักวิชาการปฏิบัติการ"),
            Candidate("A03", citizen + "3", "สมศรี", "เจ้าพนักงานธุรการปฏิบัติงาน"));
        await api.ImportScores(client, round, Score("A01", "250", "ผ่าน"), Score("A02", "90", "ไม่ผ่าน"), Score("A03", "0", "ขส."));
        return round;
    }

    [Fact]
    public async Task List_FiltersByKeywordAndResult_PagesAndTotals()
    {
        var client = api.As("officer");
        var round = await ScoredRound(client, "รอบรายชื่อ", "110000000101");
        // Posts a search body to the round's list endpoint and returns the result node of the
        // reply.
        async Task<System.Text.Json.Nodes.JsonNode> List(object search) => (await Json(await client.PostAsJsonAsync($"list/{round}", search)))["result"]!;

        // With 3 rows and a page size of 2, the count is 3, page 1 holds A01 and A02, page 2 holds
        // A03, and totalGroup counts one missed exam.
        var all = await List(new { page = 1, pageSize = 2 });
        Assert.Equal(3, all["count"]!.GetValue<int>());
        Assert.Equal(new[] { "A01", "A02" }, all["results"]!.AsArray().Select(x => x!["examID"]!.ToString()));
        Assert.Equal(1, all["totalGroup"]!["missed_exam"]!.GetValue<int>());
        Assert.Equal("A03", (await List(new { page = 2, pageSize = 2 }))["results"]![0]!["examID"]!.ToString());
        // The keyword has spaces around it and must still find A02.
        Assert.Equal("A02", (await List(new { keyword = " สมหมาย ", page = 1, pageSize = 10 }))["results"]![0]!["examID"]!.ToString());
        // Maps each ExamResult value to the one candidate scored for it in ScoredRound.
        foreach (var (result, examId) in new[] { ("pass", "A01"), ("notpass", "A02"), ("missed_exam", "A03") })
        {
            var rows = (await List(new { examResult = result, page = 1, pageSize = 10 }))["results"]!.AsArray();
            Assert.Equal(examId, Assert.Single(rows)!["examID"]!.ToString());
        }
    }

    [Fact]
    public async Task ByExamId_GivesTheApplicantsScoreCard()
    {
        var client = api.As("officer");
        var round = await ScoredRound(client, "รอบบัตรคะแนน", "110000000102");
        // A01's card must show the full name, the 250 score as scoreSum, examYear 2569 and an
        // examCount of 1.
        var card = (await Json(await client.GetAsync($"by-exam-id/A01?id={round}")))["result"]!;
        Assert.Equal("สมปอง ทดสอบ", card["fullName"]!.ToString());
        Assert.Equal(250, card["scoreResult"]!["scoreSum"]!.GetValue<double>());
        Assert.Equal(2569, card["examYear"]!.GetValue<int>());
        Assert.Equal(1, card["examCount"]!.GetValue<int>());
    }

    [Fact]
    public async Task ExportQualified_GroupsApplicantsByPosition_AndAnEmptyRoundIs404()
    {
        var client = api.As("officer");
        var round = await ScoredRound(client, "รอบส่งออก", "110000000103");
        var response = await client.GetAsync($"exportQualified/{round}");
        // The export body is read as a workbook; the first sheet puts a position header with its
        // count in Thai digits at row 5, its candidates from row 8, and the next position's header
        // at row 11.
        using var package = new ExcelPackage(await response.Content.ReadAsStreamAsync());
        var sheet = package.Workbook.Worksheets.First();
        Assert.Equal("ตำแหน่ง นักวิชาการปฏิบัติการ\nจำนวน ๒ ราย", sheet.Cells[5, 1].Text);
        Assert.Equal("A๐๑", sheet.Cells[8, 2].Text);
        Assert.Equal("นายสมหมาย ทดสอบ", sheet.Cells[9, 3].Text);
        Assert.Equal("ตำแหน่ง เจ้าพนักงานธุรการปฏิบัติงาน\nจำนวน ๑ ราย", sheet.Cells[11, 1].Text);

        // A period created with no candidates, so exporting it must return 404.
        var empty = (await Json(await client.PostAsJsonAsync("period", new { year = 2026, name = "รอบว่าง", order = 1 })))["result"]!["id"];
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"exportQualified/{empty}")).StatusCode);
    }
}
