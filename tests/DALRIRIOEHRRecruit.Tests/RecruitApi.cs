/*
 * Shared xUnit fixture that hosts the real Program in memory on the MySQL database recruit_test.
 * Its constructor drops that database, so each run starts with no schema or data. As() signs a
 * user in and returns a client for the in-memory server. Db() reads the database from a fresh
 * scope. The static helpers build multipart forms and spreadsheets, poll import jobs, and create
 * rounds through the API. Every class in the "api" collection gets the same instance, so rows
 * written by one test are visible to the others.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using MySqlConnector;
using OfficeOpenXml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DALRIRIO.EHR.Recruit.Tests;

/// <summary>
/// The real Program on a fresh database (recruit_test), against the stand-ins that
/// stubs/start.sh starts; signs in through the sign-in stand-in as a client would.
/// </summary>
public class RecruitApi : WebApplicationFactory<Program>
{
    /// <summary>
    /// Base address for the sign-in and search services that the tests call over the real network.
    /// </summary>
    public const string Hosts = "http://127.0.0.1:5100";
    public const string Database = "server=127.0.0.1;port=3306;database=recruit_test;user=recruit;password=recruit";
    /// <summary>
    /// Clients made by CreateClient reach only the in-memory server, so calls to the token and
    /// search endpoints need a separate ordinary HttpClient.
    /// </summary>
    private static readonly HttpClient Outside = new();

    public RecruitApi()
    {
        // The database name is removed from the connection string so that the connection can open
        // even when recruit_test does not exist yet.
        using var connection = new MySqlConnection(Database.Replace("database=recruit_test;", ""));
        connection.Open();
        new MySqlCommand("DROP DATABASE IF EXISTS recruit_test", connection).ExecuteNonQuery();
    }

    protected override void ConfigureWebHost(Microsoft.AspNetCore.Hosting.IWebHostBuilder builder)
    {
        // Only the connection string is replaced; every other setting and service stays as Program
        // configures it.
        builder.UseSetting("ConnectionStrings:DefaultConnection", Database);
    }

    /// <summary>
    /// A client that carries the token of a user of stubs/data.json (officer has every right,
    /// viewer only LIST and GET), or none.
    /// </summary>
    public HttpClient As(string? user)
    {
        // The trailing slash on the base address matters. Relative paths such as "period" are
        // added after recruit/, whereas without the slash they would replace the last segment.
        var client = CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/api/v1/recruit/") });
        if (user != null)
        {
            // This is an OpenID Connect password grant in which each user's password is the same
            // as the user name. The call blocks on Result, so As stays synchronous.
            var answer = Outside.PostAsync($"{Hosts}/realms/ehr/protocol/openid-connect/token", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["grant_type"] = "password", ["client_id"] = "recruit", ["username"] = user, ["password"] = user,
            })).Result;
            // If sign-in fails and the answer has no access_token, the indexer gives null and
            // ToString throws.
            var token = JsonNode.Parse(answer.Content.ReadAsStringAsync().Result)!["access_token"]!.ToString();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
        return client;
    }

    /// <summary>
    /// Each call opens a new scope, and so gets a new DbContext. It therefore sees the rows that
    /// request handlers have saved, not entities left over from an earlier read.
    /// </summary>
    public T Db<T>(Func<ApplicationDbContext, T> read)
    {
        using var scope = Services.CreateScope();
        return read(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>());
    }

    /// <summary>
    /// The whole body is parsed as JSON, so an empty or non-JSON body throws.
    /// </summary>
    public static async Task<JsonNode> Json(HttpResponseMessage response) => JsonNode.Parse(await response.Content.ReadAsStringAsync())!;

    /// <summary>
    /// The named text fields go in first, then the file as the part named file. The part is always
    /// labelled with the spreadsheet content type, even for a .png or a .pdf.
    /// </summary>
    public static MultipartFormDataContent Form(byte[] file, string name = "file.xlsx", params (string Key, string Value)[] fields)
    {
        var form = new MultipartFormDataContent();
        foreach (var (key, value) in fields)
            form.Add(new StringContent(value), key);
        var content = new ByteArrayContent(file);
        content.Headers.ContentType = new MediaTypeHeaderValue("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        form.Add(content, "file", name);
        return form;
    }

    /// <summary>
    /// A spreadsheet whose first row names the columns.
    /// </summary>
    public static byte[] Sheet(params string[][] rows)
    {
        // Cells are numbered from 1 in this library, so row r and column c of the array go to cell
        // [r + 1, c + 1]. Every value is written as a string, so numbers and dates arrive in the
        // import as text.
        using var package = new ExcelPackage();
        var sheet = package.Workbook.Worksheets.Add("Sheet1");
        for (int r = 0; r < rows.Length; r++)
            for (int c = 0; c < rows[r].Length; c++)
                sheet.Cells[r + 1, c + 1].Value = rows[r][c];
        return package.GetAsByteArray();
    }

    /// <summary>
    /// The 22 header names are spelt exactly as the candidate import reads them. Candidate returns
    /// 22 values in the same order.
    /// </summary>
    public static readonly string[] CandidateColumns = { "ExamId", "CitizenId", "Prefix", "FirstName", "LastName", "Gendor", "DateOfBirth", "PositionName", "Address", "Province", "Telephone", "OccupationTelephone", "CertificateNo", "CertificateDescription", "IssueDate", "Degree", "Major", "University", "HighDegree", "GPA", "PaymentId", "Amount" };

    /// <summary>
    /// The defaults give each applicant a certificate number, a GPA and, when paid, PaymentId "P-"
    /// plus the ExamId with Amount 300. For example, Candidate("G01", …) yields the payment id
    /// P-G01.
    /// </summary>
    public static string[] Candidate(string examId, string citizenId, string firstName, string position, string issueDate = "01/06/2566", bool paid = true) =>
        new[] { examId, citizenId, "นาย", firstName, "ทดสอบ", "ชาย", "15/03/2540", position, "99/1", "กรุงเทพมหานคร", "021234567", "029999999", "C-" + examId, "ใบประกอบวิชาชีพ", issueDate, "ปริญญาตรี", "บัญชี", "จุฬาลงกรณ์มหาวิทยาลัย", "ปริญญาตรี", "3.25", paid ? "P-" + examId : "", paid ? "300" : "" };

    public static readonly string[] ScoreColumns = { "ExamId", "SumA", "FullA", "PercentageA", "SumAB", "ABStatus", "SumC", "FullC", "PercentageC", "TotalScore", "FullScore", "ExamStatus" };

    /// <summary>
    /// The total is put into SumA, SumAB and TotalScore, with the status in both ABStatus and
    /// ExamStatus. Score("S01", "250", status) therefore puts 250 in three columns against a
    /// FullScore of 300.
    /// </summary>
    public static string[] Score(string examId, string total, string status) =>
        new[] { examId, total, "200", "50", total, status, "0", "100", "0", total, "300", status };

    /// <summary>
    /// Polls the status route until the job ends; returns its last state.
    /// </summary>
    public static async Task<JsonNode> WaitForJob(HttpClient client, HttpResponseMessage queued)
    {
        var jobId = (await Json(queued))["result"]!["jobId"]!.ToString();
        // The job is polled up to 100 times with a 100 ms pause, so it waits about ten seconds
        // plus request time before throwing TimeoutException with the job id.
        for (int i = 0; i < 100; i++)
        {
            var job = (await Json(await client.GetAsync($"import/status/{jobId}")))["result"]!;
            if (job["status"]!.ToString() is "Completed" or "Failed")
                return job;
            await Task.Delay(100);
        }
        throw new TimeoutException(jobId);
    }

    /// <summary>
    /// A new round made through POST candidate, with its applicants imported.
    /// </summary>
    public async Task<Guid> ImportRound(HttpClient client, string name, params string[][] candidates)
    {
        // The CandidateColumns header becomes the first row, ahead of the candidate rows.
        var file = Sheet(new[] { CandidateColumns }.Concat(candidates).ToArray());
        var queued = await client.PostAsync("candidate", Form(file, "candidates.xlsx", ("Year", "2026"), ("Name", name), ("Order", "1")));
        var job = await WaitForJob(client, queued);
        Assert.Equal("Completed", job["status"]!.ToString());
        // The round is found by name, so every test must use a round name that no other round in
        // the shared database has, or Single throws.
        return Db(db => db.RecruitImports.Where(x => x.Name == name).Select(x => x.Id).Single());
    }

    public async Task ImportScores(HttpClient client, Guid round, params string[][] scores)
    {
        // Score sheets go in under the default name file.xlsx with no extra form fields.
        var queued = await client.PostAsync($"score/{round}", Form(Sheet(new[] { ScoreColumns }.Concat(scores).ToArray())));
        Assert.Equal("Completed", (await WaitForJob(client, queued))["status"]!.ToString());
    }
}

/// <summary>
/// Binds the name "api" to RecruitApi, so every class marked [Collection("api")] shares one
/// instance.
/// </summary>
[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<RecruitApi>
{
}
