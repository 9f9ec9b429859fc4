using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DALRIRIO.EHR.Domain.Common;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

/// <summary>
/// Applicant record. The collections are virtual and nullable, so they stay null unless they are
/// loaded or assigned.
/// </summary>
public class Recruit : EntityBase
{
    /// <summary>
    /// เลขประจำตัวประชาชน
    /// </summary>
    [Required]
    [MaxLength(13)]
    [Comment("เลขประจำตัวประชาชน")]
    public string CitizenId { get; set; } = string.Empty;

    /// <summary>
    /// เลขที่สอบ
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string ExamId { get; set; } = string.Empty;

    /// <summary>
    /// คำนำหน้า
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string Prefix { get; set; } = string.Empty;
    /// <summary>
    /// ชื่อ
    /// </summary>
    [Required]
    [MaxLength(150)]
    public string FirstName { get; set; } = string.Empty;
    
    /// <summary>
    /// นามสกุล
    /// </summary>
    [Required]
    [MaxLength(150)]
    public string LastName { get; set; } = string.Empty;
    /// <summary>
    /// เพศ
    /// </summary>
    [MaxLength(20)]
    public string? Gendor { get; set; } = string.Empty;
    /// <summary>
    /// สัญชาติ
    /// </summary>
    [MaxLength(200)]
    public string? National { get; set; } = string.Empty;

    /// <summary>
    /// เชื้อชาติ
    /// </summary>
    [MaxLength(200)]
    public string? Race { get; set; } = string.Empty;
    /// <summary>
    /// ศาสนา
    /// </summary>
    [MaxLength(200)]
    public string? Religion { get; set; } = string.Empty;
    /// <summary>
    /// วันเกิด
    /// </summary>
    [Required]
    public DateTime DateOfBirth { get; set; }
    /// <summary>
    /// สภาพสมรส
    /// </summary>
    [MaxLength(20)]
    public string Marry { get; set; } = string.Empty;
    /// <summary>
    /// ผู้รับสมัครพิเศษ (Y/N)
    /// </summary>
    [MaxLength(1)]
    public string Isspecial { get; set; } = string.Empty;
    /// <summary>
    /// หมายเลขอ้างอิง
    /// </summary>
    [MaxLength(20)]
    public string? RefNo { get; set; } = string.Empty;
    /// <summary>
    /// ชื่อหน่วยงานที่ออกบัตรประชาชน
    /// </summary>
    [MaxLength(200)]
    public string? CitizenCardIssuer { get; set; } = string.Empty;
    /// <summary>
    /// วันหมดอายุบัตรประชาชน
    /// </summary>
    public DateTime CitizenCardExpireDate { get; set; } 
    /// <summary>
    /// หมายเหตุ
    /// </summary>
    [MaxLength(200)]
    public string Remark { get; set; } = string.Empty;
    /// <summary>
    /// สถานะอนุมัติการรับสมัคร (Y/N)
    /// </summary>
    [MaxLength(1)]
    public string? Qualified { get; set; } = "Y";
    /// <summary>
    /// ข้อมูล Recruit Import
    /// </summary>
    public RecruitImport? RecruitImport { get; set; }
    /// <summary>
    /// ที่อยู่ ของผู้สมัคร
    /// </summary>
    public virtual List<RecruitAddress>? Addresses { get; set; }
    /// <summary>
    /// อาชีพ ของผู้สมัคร
    /// </summary>
    public virtual List<RecruitOccupation>? Occupations { get; set; }
    /// <summary>
    /// ใบรับรอง/ใบประกอบวิชาชีพ
    /// </summary>
    public virtual List<RecruitCertificate>? Certificates { get; set; }
    /// <summary>
    /// ประวัติการศึกษา ของผู้สมัคร
    /// </summary>
    public virtual List<RecruitEducation>? Educations { get; set; }
    /// <summary>
    /// การชำระ (ค่าสมัคร) ของผู้สมัคร
    /// </summary>
    public virtual List<RecruitPayment>? Payments { get; set; }
    /// <summary>
    /// เอกสาร ของผู้สมัคร
    /// </summary>
    public virtual List<RecruitDocument>? Documents { get; set; }
}
