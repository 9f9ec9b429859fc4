/*
 * Entity linking one applicant to one stored Document file. It keeps its own CreatedDate next to
 * the inherited CreatedAt audit timestamp.
 */
using System.ComponentModel.DataAnnotations;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits;

public class RecruitDocument : EntityBase
{
    /// <summary>
    /// วันที่ท าเอกสาร
    /// </summary>
    public DateTime CreatedDate { get; set; }
    /// <summary>
    /// ไฟล์เอกสาร
    /// </summary>
    public DALRIRIO.EHR.Recruit.Service.Models.Documents.Document? DocumentFile { get; set; }
    /// <summary>
    /// ผู้สมัครสอบ
    /// </summary>
    public Recruit? Recruit { get; set; }
}
