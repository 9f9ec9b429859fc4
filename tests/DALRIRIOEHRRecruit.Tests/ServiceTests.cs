/*
 * Tests behaviour that covers the whole service rather than a single route. It checks that
 * requests are logged to the search index with the caller's details, that Swagger documents the
 * routes under /api/v1/recruit/, and that the database schema built at startup matches the EF Core
 * model column by column.
 */
using System.Net;
using System.Text.Json.Nodes;
using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class ServiceTests(RecruitApi api)
{
    [Fact]
    public async Task EveryRequest_IsLoggedToElasticsearch_WithTheCaller()
    {
        // A random id makes this path unique, so Single can pick out its log entry among those
        // left by other tests.
        var path = $"/api/v1/recruit/history/{Guid.NewGuid()}";
        await api.As("officer").GetAsync(path);
        // StringContent sends text/plain, so the answer is 415. The test expects the raw body to
        // be logged all the same.
        var plainText = await api.As(null).PostAsync("competitive", new StringContent("ไม่ใช่ JSON"));
        Assert.Equal(HttpStatusCode.UnsupportedMediaType, plainText.StatusCode);

        using var hosts = new HttpClient();
        // The search index is read directly over the network rather than through the application.
        var hits = JsonNode.Parse(await hosts.GetStringAsync($"{Hosts}/dalririo-ehr-log-index/_search"))!["hits"]!["hits"]!.AsArray();
        var log = hits.Select(x => x!["_source"]!).Single(x => x["path"]!.ToString() == path);
        // Comparing one tuple checks the method, the status, the full name and the user name of
        // the entry together.
        Assert.Equal(("GET", "200", "สมชาย ใจดี", "officer"), (log["method"]!.ToString(), log["statusCode"]!.ToString(), log["fullName"]!.ToString(), log["username"]!.ToString()));
        Assert.Contains(hits, x => x!["_source"]!["requestBody"]?.ToString() == "ไม่ใช่ JSON");
    }

    [Fact]
    public async Task Swagger_DescribesTheRoutesUnderApiV1Recruit()
    {
        // A plain CreateClient has no base address under api/v1/recruit, so the Swagger document
        // is asked for by its absolute path.
        var paths = (await Json(await api.CreateClient().GetAsync("/swagger/v1/swagger.json")))["paths"]!.AsObject().Select(x => x.Key).ToList();
        Assert.Contains("/api/v1/recruit/period/{id}", paths);
        Assert.Contains("/api/v1/recruit/import/status/{jobId}", paths);
        Assert.All(paths, x => Assert.StartsWith("/api/v1/recruit/", x));
    }

    [Fact]
    public void Migrations_BuildTheModelsSchemaOnAnEmptyDatabase()
    {
        // Each model column is written as table.column followed by YES or NO, the same format
        // information_schema uses for IS_NULLABLE.
        var model = api.Db(db => db.Model.GetEntityTypes().SelectMany(e => e.GetProperties().Select(p =>
            $"{e.GetTableName()}.{p.GetColumnName()} {(p.IsColumnNullable() ? "YES" : "NO")}")).OrderBy(x => x, StringComparer.Ordinal).ToList());
        var columns = new List<string>();
        using var connection = new MySqlConnection(Database);
        connection.Open();
        // The migrations history table is left out because it is not part of the model.
        var command = new MySqlCommand("SELECT TABLE_NAME, COLUMN_NAME, IS_NULLABLE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = @schema AND TABLE_NAME <> '__EFMigrationsHistory'", connection);
        command.Parameters.AddWithValue("@schema", "recruit_test");
        using (var reader = command.ExecuteReader())
            while (reader.Read())
                columns.Add($"{reader.GetString(0)}.{reader.GetString(1)} {reader.GetString(2)}");
        // Both lists are sorted ordinally, so the comparison ignores order. Any missing or extra
        // column, or a difference in nullability, makes the test fail.
        Assert.Equal(model, columns.OrderBy(x => x, StringComparer.Ordinal).ToList());
    }
}
