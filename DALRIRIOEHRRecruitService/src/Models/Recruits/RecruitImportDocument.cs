/*
 * Join entity attaching a stored Document to a RecruitImport. It exposes both foreign keys as Guid
 * properties next to their navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitImportDocument : EntityBase
    {
        [Required]
        [Comment("Id รอบสมัครสอบ")]
        public Guid RecruitImportId { get; set; }
        public virtual RecruitImport? RecruitImport { get; set; }
        [Required]
        [Comment("Id เอกสาร")]
        public Guid DocumentId { get; set; }
        public virtual Document? Document { get; set; }
    }
}
