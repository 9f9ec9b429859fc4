/*
 * One import batch of exam applicants, identified by year, exam name and round number. Column
 * orders 1–3 place these right after Id (0) and before the inherited audit columns (100+). It
 * references the uploaded applicant-list file and the Recruit rows tied to the batch.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

public class RecruitImport : EntityBase
{
    /// <summary>
    /// ปี
    /// </summary>
    [Required]
    [Comment("ปีที่จัดการสอบ")]
    [Column(Order = 1)]
    public int Year { get; set; }
    /// <summary>
    /// ชื่อการสอบ
    /// </summary>
    [Required]
    [MaxLength(250)]
    [Comment("ชื่อการสอบ")]
    [Column(Order = 2)]
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// ครั้งที่
    /// </summary>
    [Required]
    [Comment("ครั้งที่")]
    [Column(Order = 3)]
    public int Order { get; set; }
    /// <summary>
    /// ไฟล์รายชื่อผู้สมัครสอบ
    /// </summary>
    [Comment("ไฟล์รายชื่อผู้สมัครสอบ")]
    public DALRIRIO.EHR.Recruit.Service.Models.Documents.Document? ImportFile { get; set; }
    /// <summary>
    /// ข้อมูล ผู้สมัครสอบ
    /// </summary>
    public List<Recruit>? Recruits { get; set; }
}
