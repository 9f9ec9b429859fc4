/*
 * Groups the RecruitScore rows loaded from one score file, keyed to a year and to the
 * RecruitImport round they belong to, and keeps the source Document.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class ScoreImport : EntityBase
    {
        public int Year { get; set; }
        [ForeignKey("FK_Score_Import_ID")]
        public Guid RecruitImportId { get; set; }
        public RecruitImport? RecruitImport { get; set; }

        /// <summary>
        /// ImportFile starts as a new blank Document rather than null.
        /// </summary>
        public Document ImportFile { get; set; } = new Document();

        /// <summary>
        /// The Scores list starts empty. Each RecruitScore points back here through its nullable
        /// ScoreImport.
        /// </summary>
        public virtual List<RecruitScore> Scores { get; set; } = new List<RecruitScore>();
    }
}
