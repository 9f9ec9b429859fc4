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
}
