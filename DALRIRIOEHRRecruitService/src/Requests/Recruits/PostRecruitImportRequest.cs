using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Requests.Recruits;


/// <summary>
/// Request body for creating an import round. Name is limited to 250 characters to match
/// RecruitImport.Name.
/// </summary>
public class PostRecruitImportRequest
{
    /// <summary>
    /// ปี
    /// </summary>
    [Required]
    public int Year { get; set; }
    /// <summary>
    /// ชื่อการสอบ
    /// </summary>
    [Required]
    [MaxLength(250)]
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// ครั้งที่
    /// </summary>
    [Required]
    public int Order { get; set; }
    /// <summary>
    /// รายละเอียด
    /// </summary>
    public string? Detail { get; set; }
    /// <summary>
    /// ค่าธรรมเนียม
    /// </summary>
    public int Fee { get; set; }
    public DateTime? AnnouncementStartDate { get; set; }
    public DateTime? AnnouncementEndDate { get; set; }
    public DateTime? RegisterStartDate { get; set; }
    public DateTime? RegisterEndDate { get; set; }
    public DateTime? PaymentStartDate { get; set; }
    public DateTime? PaymentEndDate { get; set; }
    /// <summary>
    /// วันที่สอบ
    /// </summary>
    public DateTime? ExamDate { get; set; }
    /// <summary>
    /// หมายเหตุ
    /// </summary>
    public string? Note { get; set; }
    /// <summary>
    /// วันที่ประกาศผลสอบ
    /// </summary>
    public DateTime? AnnouncementDate { get; set; }
}
