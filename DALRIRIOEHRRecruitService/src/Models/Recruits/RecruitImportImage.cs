/*
 * Join entity linking an image file, stored as a Document, to a RecruitImport. It has the same
 * shape as RecruitImportDocument but is kept in a separate collection on the import.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitImportImage : EntityBase
    {
        [Required]
        [Comment("Id รอบสมัครสอบ")]
        public Guid RecruitImportId { get; set; }
        public virtual RecruitImport? RecruitImport { get; set; }
        [Required]
        [Comment("Id ไฟล์รูป")]
        public Guid DocumentId { get; set; }
        public virtual Document? Document { get; set; }
    }
}
