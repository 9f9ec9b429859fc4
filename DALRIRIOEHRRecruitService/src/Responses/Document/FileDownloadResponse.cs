namespace DALRIRIO.EHR.Recruit.Service.Responses.Document;

/// <summary>
/// Carries downloaded bytes together with the name and content type needed to return them as a
/// file.
/// </summary>
public class FileDownloadResponse
{
    /// <summary>
    /// ชื่อไฟล์
    /// </summary>
    public string? FileName { get; set; }
    
    /// <summary>
    /// ชนิดข้อมูล
    /// </summary>
    public string? FileType { get; set; }
    
    /// <summary>
    /// ข้อมูลไฟล์
    /// </summary>
    public byte[]? FileContent { get; set; }
}
