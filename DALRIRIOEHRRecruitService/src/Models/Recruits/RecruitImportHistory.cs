/*
 * Records one import log entry, a required Description text tied to its RecruitImport through a
 * nullable back-reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitImportHistory : EntityBase
    {
        [Required]
        [Comment("รายละเอียดการนำเข้า")]
        [Column(Order = 1)]
        public string Description { get; set; } = string.Empty;
        public RecruitImport? RecruitImport { get; set; }

    }
}
