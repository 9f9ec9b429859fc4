using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

/// <summary>
/// WorkAge is free text, not a number, so nothing here validates or calculates with it.
/// </summary>
public class RecruitOccupation : EntityBase
{
    /// <summary>
    /// ประสพการณ์ อาชีพ
    /// </summary>
    [MaxLength(200)]
    public string? Occupation { get; set; }
    /// <summary>
    /// อายุงาน
    /// </summary>
    [MaxLength(200)]
    public string? WorkAge { get; set; }
    /// <summary>
    /// ตำแหน่ง
    /// </summary>
    [MaxLength(200)]
    public string? Position { get; set; }
    /// <summary>
    /// สถานที่ทำงาน
    /// </summary>
    [MaxLength(200)]
    public string? Workplace { get; set; }
    /// <summary>
    /// หมายเลขโทรศัพท์ที่ทำงาน
    /// </summary>
    [MaxLength(200)]
    public string? Telephone { get; set; }
    /// <summary>
    /// ผู้สมัครสอบ
    /// </summary>
    public Recruit? Recruit { get; set; }
}
