/*
 * Links an applicant to one stored Document. CreatedDate has no default, so it stays
 * DateTime.MinValue until set.
 */
using System;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitDocument : EntityBase
    {
        public DateTime CreatedDate { get; set; }
        public Recruit? Recruit { get; set; }
        public Document? DocumentFile { get; set; }
    }
}
