/*
 * Represents one applicant in an exam round: identity and personal details, position fields and a
 * type-of-test string. It owns child lists of addresses, occupations, certificates, educations,
 * payments and documents. Each child type has a nullable Recruit back-reference that EF Core can
 * pair with these lists as one-to-many relationships. RecruitImport links the applicant to the
 * round it was imported in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class Recruit : EntityBase
    {
        [Required]
        [MaxLength(13)]
        [Comment("เลขประจำตัวประชาชน")]  
        public string CitizenId { get; set; } = string.Empty;

        [Required]
        [MaxLength(50)]
        public string ExamId { get; set; } = string.Empty; 

        [Required]
        [MaxLength(50)]
        public string Prefix { get; set; } = string.Empty;
        
        [Required]
        [MaxLength(150)]
        public string FirstName { get; set; } = string.Empty;

        [Required]
        [MaxLength(150)]
        public string LastName { get; set; } = string.Empty;

        [MaxLength(20)]
        public string Gendor { get; set; } = string.Empty;

        [MaxLength(200)]
        public string National { get; set; } = string.Empty;
        
        [MaxLength(200)]
        public string Race { get; set; } = string.Empty;
        
        [MaxLength(200)]
        public string Religion { get; set; } = string.Empty;
        
        [MaxLength(20)]
        public string Marry { get; set; } = string.Empty;

        /// <summary>
        /// Isspecial is a one-character flag that starts as "N".
        /// </summary>
        [MaxLength(1)]
        public string Isspecial { get; set; } = "N";

        [MaxLength(20)]
        public string RefNo { get; set; } = string.Empty;

        [MaxLength(200)]
        public string CitizenCardIssuer { get; set; } = string.Empty;

        [MaxLength(200)]
        public string Remark { get; set; } = string.Empty;

        /// <summary>
        /// Qualified is a one-character flag that starts as "Y", the opposite default to Isspecial.
        /// </summary>
        [MaxLength(1)]
        public string Qualified { get; set; } = "Y";
        public DateTime? DateOfBirth { get; set; }
        public DateTime? CitizenCardExpireDate { get; set; }
        /// <summary>
        /// The lists start empty, so callers can add children without a null check. Marking them
        /// virtual lets EF Core lazy-loading proxies override them when that feature is on.
        /// </summary>
        public virtual List<RecruitAddress> Addresses { get; set; } = new List<RecruitAddress>();
        public virtual List<RecruitOccupation> Occupations { get; set; } = new List<RecruitOccupation>();
        public virtual List<RecruitCertificate> Certificates { get; set; } = new List<RecruitCertificate>();
        public virtual List<RecruitEducation> Educations { get; set; } = new List<RecruitEducation>();
        /// <summary>
        /// There is no initializer, so this stays null until it is assigned or loaded. It is the
        /// inverse side of RecruitImport.Recruits.
        /// </summary>
        public RecruitImport RecruitImport { get; set; }
        public virtual List<RecruitPayment> Payments { get; set; } = new List<RecruitPayment>();
        public virtual List<RecruitDocument> Documents { get; set; } = new List<RecruitDocument>();
        /// <summary>
        /// CreatedDate and ModifiedDate are separate from the inherited CreatedAt and
        /// LastUpdatedAt. Each default is read at construction, so the two creation times may
        /// differ slightly.
        /// </summary>
        public DateTime CreatedDate { get; set; } = DateTime.Now;
        public DateTime? ModifiedDate { get; set; }
        [Comment("บัญชีสอบ")]
        public string HddPosition { get; set; } = string.Empty;
        public DateTime? ApplyDate { get; set; }
        /// <summary>
        /// These position fields are nullable and have no MaxLength, so their column size follows
        /// the provider default.
        /// </summary>
        public string? PositionName { get; set; }
        public string? PositionType { get; set; }
        public string? PositionLevel { get; set; }

        /// <summary>
        /// The lower-case name is kept as written and becomes the column name by EF Core
        /// convention.
        /// </summary>
        [Comment("ประเภทการสอบภาค ก.")]
        public string typeTest { get; set; } = string.Empty;
    }
}
