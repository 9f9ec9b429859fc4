using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

/// <summary>
/// IssueDate and ExpiredDate are non-nullable, so a missing date is stored as DateTime.MinValue.
/// </summary>
public class RecruitCertificate : EntityBase
{
    /// <summary>
    /// เลขทะเบียน
    /// </summary>
    [MaxLength(50)]
    public string? CertificateNo { get; set; }
    /// <summary>
    /// ชื่อใบรับรอง/ใบประกอบวิชาชีพ
    /// </summary>
    [MaxLength(200)]
    public string? Description { get; set; }
    /// <summary>
    /// วันที่ออกประกาศนียบัตร / วันที่ออกใบ ประกอบ
    /// </summary>
    public DateTime IssueDate { get; set; }
    /// <summary>
    /// วันสิ้นสุดการประกอบวิชาชีพ
    /// </summary>
    public DateTime ExpiredDate { get; set; }
    /// <summary>
    /// ผู้สมัครสอบ
    /// </summary>
    public Recruit? Recruit { get; set; }
}
