using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

/// <summary>
/// GPA is a double with no range check here. BachelorDate is non-nullable, so a missing date
/// becomes DateTime.MinValue.
/// </summary>
public class RecruitEducation : EntityBase
{
    /// <summary>
    /// วุฒิ
    /// </summary>
    [MaxLength(200)]
    public string? Degree { get; set; }
    /// <summary>
    /// สาขาวิชา
    /// </summary>
    [MaxLength(200)]
    public string? Major { get; set; }
    /// <summary>
    /// รหัสสาขา
    /// </summary>
    [MaxLength(20)]
    public string? MajorGroupId { get; set; }
    /// <summary>
    /// ชื่อกลุ่ม สาขา
    /// </summary>
    [MaxLength(200)]
    public string? MajorGroupName { get; set; }
    /// <summary>
    /// ชื่อสถาบันการศึกษา
    /// </summary>
    [MaxLength(200)]
    public string? University { get; set; }
    /// <summary>
    /// เกรด
    /// </summary>
    public double GPA { get; set; }
    /// <summary>
    /// สาขาวิชาเอก
    /// </summary>
    [MaxLength(1000)]
    public string? Specialist { get; set; }
    /// <summary>
    /// ระดับการศึกษา
    /// </summary>
    [MaxLength(200)]
    public string? HighDegree { get; set; }
    /// <summary>
    /// วันที่สำเร็จการศึกษา
    /// </summary>
    public DateTime BachelorDate { get; set; }
    /// <summary>
    /// ผู้สมัครสอบ
    /// </summary>
    public Recruit? Recruit { get; set; }
}
