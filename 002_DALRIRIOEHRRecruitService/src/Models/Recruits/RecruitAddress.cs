using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

/// <summary>
/// One row holds two addresses: the plain fields are the current address, and the fields ending in
/// 1 follow the house registration. Zip codes are limited to 5 characters.
/// </summary>
public class RecruitAddress:EntityBase
{
    /// <summary>
    /// ที่อยู่
    /// </summary>
    [MaxLength(200)]
    public string? Address { get; set; }
    /// <summary>
    /// หมู่
    /// </summary>
    [MaxLength(200)]
    public string? Moo { get; set; }
    /// <summary>
    /// ซอย
    /// </summary>
    [MaxLength(200)]
    public string? Soi { get; set; }
    /// <summary>
    /// ถนน
    /// </summary>
    [MaxLength(200)]
    public string? Road { get; set; }
    /// <summary>
    /// เขต/ตำบล
    /// </summary>
    [MaxLength(200)]
    public string? District { get; set; }
    /// <summary>
    /// แขวง
    /// </summary>
    [MaxLength(200)]
    public string? Amphur { get; set; }
    /// <summary>
    /// จังหวัด
    /// </summary>
    [MaxLength(200)]
    public string? Province { get; set; }
    /// <summary>
    /// รหัสไปรษณีย์
    /// </summary>
    [MaxLength(5)]
    public string? ZipCode { get; set; }
    /// <summary>
    /// เบอร์โทรศัพท์
    /// </summary>
    [MaxLength(200)]
    public string? Telephone { get; set; }
    /// <summary>
    /// เบอร์โทรศัพท์มือถือ
    /// </summary>
    [MaxLength(200)]
    public string? Mobile { get; set; }
    /// <summary>
    /// ที่อยู่ตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Address1 { get; set; }
    /// <summary>
    /// หมู่ตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Moo1 { get; set; }
    /// <summary>
    /// ซอยตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Soi1 { get; set; }
    /// <summary>
    /// ถนนตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Road1 { get; set; }
    /// <summary>
    /// เขตตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? District1 { get; set; }
    /// <summary>
    /// แขวงตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Amphur1 { get; set; }
    /// <summary>
    /// จังหวัดตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(200)]
    public string? Province1 { get; set; }
    /// <summary>
    /// รหัสไปรษณีย์ ตาม ทะเบียนบ้าน
    /// </summary>
    [MaxLength(5)]
    public string? ZipCode1 { get; set; }
    /// <summary>
    /// ผู้สมัครสอบ
    /// </summary>
    public Recruit? Recruit { get; set; }
}
