/*
 * Describes one exam round loaded from an import: fiscal year, name, order number, fee,
 * announcement, payment, registration, exam and result dates, notes, AuthName and AuthPosition. It
 * owns the imported Recruits, a history log, and images and documents reached through join
 * entities. It also holds the source Document and one ScoreImport of results. Column Order places
 * Year at 1, Name through Note at 2 to 13, and AnnouncementDate at 14, all between the base key
 * and the audit columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitImport : EntityBase
    {
        [Required]
        [MaxLength(250)]
        [Comment("รอบการสอบ")]
        [Column(Order = 2)]
        public string Name { get; set; } = string.Empty;
        [Required]
        [Comment("ครั้งที่")]
        [Column(Order = 3)]
        public int Order { get; set; } = 1;
        [Column(Order = 4)]
        [Comment("รายละเอียด")]
        public string? Detail { get; set; }
        [Column(Order = 5)]
        [Comment("ค่าธรรมเนียม")]
        public int Fee { get; set; } = 0;
        [Column(Order = 6)]
        [Comment("วันเริ่มประกาศ")]
        public DateTime? AnnouncementStartDate { get; set; }
        [Column(Order = 7)]
        [Comment("วันสิ้นสุดประกาศ")]
        public DateTime? AnnouncementEndDate { get; set; }
        [Column(Order = 8)]
        [Comment("วันเริ่มชำระเงิน")]
        public DateTime? PaymentStartDate { get; set; }
        [Column(Order = 9)]
        [Comment("วันสิ้นสุดชำระเงิน")]
        public DateTime? PaymentEndDate { get; set; }
        [Column(Order = 10)]
        [Comment("วันเริ่มสมัครสอบ")]
        public DateTime? RegisterStartDate { get; set; }
        [Column(Order = 11)]
        [Comment("วันสิ้นสุดสมัครสอบ")]
        public DateTime? RegisterEndDate { get; set; }
        [Column(Order = 12)]
        [Comment("วันที่สอบ")]
        public DateTime? ExamDate { get; set; }
        [Column( Order = 13,TypeName = "text")]
        [Comment("หมายเหตุ")]
        public string? Note { get; set; }
        /// <summary>
        /// ImportFile starts as a new blank Document rather than null, so an import built without a
        /// file still carries an empty Document object.
        /// </summary>
        public Document ImportFile { get; set; } = new Document();
        public List<Recruit> Recruits { get; set; } = new List<Recruit>();
        /// <summary>
        /// Each RecruitImportHistory holds a nullable back-reference to this import, which EF Core
        /// can pair with this list.
        /// </summary>
        public List<RecruitImportHistory> ImportHostories { get; set; } = new List<RecruitImportHistory>();
        [Comment("รูป")]
        public virtual List<RecruitImportImage> RecruitImages { get; set; } = new List<RecruitImportImage>();
        [Comment("เอกสาร")]
        public virtual List<RecruitImportDocument> RecruitDocuments { get; set; } = new List<RecruitImportDocument>();
        [Column(Order = 14)]
        [Comment("วันที่ประกาศผลสอบ")]
        public DateTime? AnnouncementDate { get; set; }
        /// <summary>
        /// There is no initializer, so this is null until a ScoreImport is assigned or loaded.
        /// ScoreImport points back through RecruitImportId.
        /// </summary>
        public ScoreImport ScoreImport { get; set; }
        public string? AuthName { get; set; }
        public string? AuthPosition { get; set; }
        /// <summary>
        /// Year is declared last but has Column Order 1, so it becomes the first column after the
        /// key.
        /// </summary>
        [Required]
        [Column(Order = 1)]
        [Comment("ปีงบประมาณที่จัดสอบ")]
        public int Year { get; set; }
    }
}
