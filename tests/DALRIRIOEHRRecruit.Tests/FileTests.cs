/*
 * Runs the file endpoints through the shared RecruitApi fixture, acting as different roles. One
 * test uploads a text file as an officer, reads it back, checks that a viewer cannot delete it,
 * deletes it, and checks that a second delete reports the file as missing. The other posts a form
 * with no file part.
 */
using System.Text;
using Xunit;
using static DALRIRIO.EHR.Recruit.Tests.RecruitApi;

namespace DALRIRIO.EHR.Recruit.Tests;

[Collection("api")]
public class FileTests(RecruitApi api)
{
    [Fact]
    public async Task UploadDownloadDelete_KeepsTheBytesThenRemovesThem()
    {
        var client = api.As("officer");
        var bytes = Encoding.UTF8.GetBytes("ใบประกาศรับสมัคร");
        var uploaded = await Json(await client.PostAsync("upload", Form(bytes, "notice.txt")));
        var id = uploaded["result"]!["id"]!.ToString();

        var download = await client.GetAsync($"download/{id}");
        Assert.Equal(bytes, await download.Content.ReadAsByteArrayAsync());
        Assert.Equal("notice.txt", download.Content.Headers.ContentDisposition!.FileName);
        // The test expects an Open XML media type on download even though the uploaded name ends
        // in .txt.
        Assert.StartsWith("application/vnd.openxmlformats", download.Content.Headers.ContentType!.MediaType);

        Assert.Equal(403, (int)(await api.As("viewer").GetAsync($"delete/{id}")).StatusCode);
        // Downloading again after the refused delete shows the viewer's 403 left the stored bytes
        // in place.
        Assert.Equal(bytes, await (await client.GetAsync($"download/{id}")).Content.ReadAsByteArrayAsync());
        Assert.Equal(200, (int)(await client.GetAsync($"delete/{id}")).StatusCode);
        // Deleting the same id a second time gives a not-found message, which is checked in place
        // of a status code.
        var again = await Json(await client.GetAsync($"delete/{id}"));
        Assert.Equal("ไม่พบไฟล์ในระบบ!!", again["message"]!.ToString());
    }

    [Fact]
    public async Task Upload_WithoutAFile_SaysSo()
    {
        // The form holds only a plain text part named note, so the upload has no file to store.
        var form = new MultipartFormDataContent { { new StringContent("x"), "note" } };
        var answer = await Json(await api.As("officer").PostAsync("upload", form));
        Assert.Equal("ไม่พบไฟล์เพื่อทำการอัพโหลด", answer["message"]!.ToString());
    }
}
