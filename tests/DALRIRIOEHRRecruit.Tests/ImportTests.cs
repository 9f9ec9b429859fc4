/*
 * Tests the spreadsheet import routes for candidate, score and result. Each upload queues a
 * background job, and WaitForJob polls it until it ends. Each test then reads the saved rows
 * straight from the database through api.Db instead of through the API.
 */
using System.Net;
using Microsoft.EntityFrameworkCore;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class ImportTests(RecruitApi api)
{
    [Fact]
    public async Task CandidateFile_ImportsEachApplicantWithTheirDetails()
    {
        // Dates in the sheet are Buddhist-era values in day/month/year form. The default issue
        // date is 01/06/2566, while the second applicant gets the older date 01/01/2553. The test
        // expects that older date to make the second applicant's Qualified value "N".
        var round = await api.ImportRound(api.As("officer"), "รอบนำเข้าผู้สมัคร",
            Candidate("I01", "1100000000951", "ผู้สมัคร", "นักวิชาการปฏิบัติการ"),
            Candidate("I02", "1100000000952", "ใบหมดอายุ", "นักวิชาการปฏิบัติการ", issueDate: "01/01/2553"));

        // The Include calls are needed because EF Core leaves navigation collections empty unless
        // they are loaded. Ordering by ExamId lines the list up with I01 and I02.
        var applicants = api.Db(db => db.Recruits.Include(x => x.Addresses).Include(x => x.Certificates).Include(x => x.Payments)
            .Where(x => x.RecruitImport.Id == round).OrderBy(x => x.ExamId).ToList());
        Assert.Equal(new[] { "I01", "I02" }, applicants.Select(x => x.ExamId));
        // The sheet gives 15/03/2540 as the date of birth. Taking 543 from the year, 2540 − 543 =
        // 1997, which is why 15 March 1997 is expected.
        Assert.Equal(new DateTime(1997, 3, 15), applicants[0].DateOfBirth);
        Assert.Equal("กรุงเทพมหานคร", applicants[0].Addresses.Single().Province);
        Assert.Equal(300m, applicants[0].Payments.Single().Amount);
        Assert.Equal(new[] { "Y", "N" }, applicants.Select(x => x.Qualified));

        // The viewer sends a valid form whose sheet has only a header row. It must get 403, and no
        // round may be created, which shows the right is checked before anything is saved.
        var refused = await api.As("viewer").PostAsync("candidate", Form(Sheet(CandidateColumns), "c.xlsx", ("Year", "2026"), ("Name", "รอบผู้ดู"), ("Order", "1")));
        Assert.Equal(HttpStatusCode.Forbidden, refused.StatusCode);
        Assert.False(api.Db(db => db.RecruitImports.Any(x => x.Name == "รอบผู้ดู")));
    }

    [Fact]
    public async Task CandidateFileById_ReplacesTheApplicantsAndTheRoundsFile()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบนำเข้าซ้ำ", Candidate("R01", "1100000000961", "เดิม", "นักวิชาการปฏิบัติการ"));
        var file = Sheet(CandidateColumns, Candidate("R02", "1100000000962", "ใหม่", "นักวิชาการปฏิบัติการ"));

        // WaitForJob reads the jobId from this queued answer and then polls the status route until
        // the job ends.
        var job = await WaitForJob(client, await client.PostAsync($"candidate/{round}", Form(file, "again.xlsx")));
        Assert.Equal("Completed", job["status"]!.ToString());
        // Only R02 remains: the re-import replaces the applicants of the round rather than adding
        // to them.
        Assert.Equal(new[] { "R02" }, api.Db(db => db.Recruits.Where(x => x.RecruitImport.Id == round).Select(x => x.ExamId).ToList()));
        Assert.Equal("again.xlsx", api.Db(db => db.RecruitImports.Where(x => x.Id == round).Select(x => x.ImportFile.FileName).Single()));
        // Two history rows are expected: one for the first import and one for the re-import.
        Assert.Equal(2, api.Db(db => db.RecruitImportHistories.Count(x => x.RecruitImport!.Id == round)));
    }

    [Fact]
    public async Task ScoreFile_FillsTheRoundsScoresWithTheApplicantsAttribute()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบคะแนน",
            Candidate("S01", "1100000000971", "จ่ายแล้ว", "นักวิชาการปฏิบัติการ"),
            Candidate("S02", "1100000000972", "ยังไม่จ่าย", "นักวิชาการปฏิบัติการ", paid: false));
        // S01 is imported twice, first with 100 and then with 250. Only 250 survives, so the
        // second score import replaces the first.
        await api.ImportScores(client, round, Score("S01", "100", "ไม่ผ่าน"));
        await api.ImportScores(client, round, Score("S01", "250", "ผ่าน"), Score("S02", "90", "ไม่ผ่าน"));

        var scores = api.Db(db => db.RecruitScores.Where(x => x.ScoreImport!.RecruitImportId == round).OrderBy(x => x.ExamId).ToList());
        Assert.Equal(new[] { 250.0, 90.0 }, scores.Select(x => x.TotalScore));
        // The attribute follows the applicant's payment, not the ExamStatus cell. S01 carries
        // "ไม่ผ่าน" in its first import but still ends up with the first value because S01 paid.
        Assert.Equal(new[] { "มีคุณสมบัติ", "ไม่มีคุณสมบัติ" }, scores.Select(x => x.ExamAttribute));
        // Single holds only if two score imports for the same round leave just one ScoreImport
        // row. Its year, 2026, comes from the round.
        Assert.Equal(2026, api.Db(db => db.ScoreImports.Single(x => x.RecruitImportId == round).Year));
    }

    [Fact]
    public async Task ResultFile_WritesTheRankOntoTheScores()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบผลสอบ", Candidate("N01", "1100000000981", "สอบได้", "นักวิชาการปฏิบัติการ"));
        await api.ImportScores(client, round, Score("N01", "250", "ผ่าน"));
        // A result sheet needs only the ExamId, Number and RemarkExamOrder columns; the values are
        // matched to scores by ExamId.
        var file = Sheet(new[] { "ExamId", "Number", "RemarkExamOrder" }, new[] { "N01", "1", "ลำดับแรก" });

        Assert.Equal("Completed", (await WaitForJob(client, await client.PostAsync($"result/{round}", Form(file))))["status"]!.ToString());
        var card = (await Json(await client.GetAsync($"by-exam-id/N01?id={round}")))["result"]!;
        Assert.Equal("1", card["number"]!.ToString());
        Assert.Equal("ลำดับแรก", api.Db(db => db.RecruitScores.Single(x => x.ExamId == "N01").RemarkExamOrder));
    }

    [Fact]
    public async Task ASheetWithoutExamId_EndsTheJobFailed_AndAnUnknownJobIs404()
    {
        var client = api.As("officer");
        var round = await api.ImportRound(client, "รอบไฟล์ผิด", Candidate("F01", "1100000000991", "ไฟล์ผิด", "นักวิชาการปฏิบัติการ"));
        // The job is queued even though the sheet has no ExamId column. The error is reported only
        // through the job's Failed status and its errorMessage.
        var job = await WaitForJob(client, await client.PostAsync($"score/{round}", Form(Sheet(new[] { "Name" }, new[] { "x" }))));

        Assert.Equal("Failed", job["status"]!.ToString());
        Assert.Equal("ไม่พบคอลัมน์ ExamId ในไฟล์", job["errorMessage"]!.ToString());
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"import/status/{Guid.NewGuid()}")).StatusCode);
    }
}
