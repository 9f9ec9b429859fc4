/*
 * Records one certificate held by an applicant, with number, description, and issue and expiry
 * dates, linked to its Recruit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitCertificate : EntityBase
    {
        /// <summary>
        /// There is no initializer, so CertificateNo is null until set.
        /// </summary>
        [MaxLength(50)]
        public string CertificateNo { get; set; }
        [MaxLength(200)]
        public string? Description { get; set; }
        /// <summary>
        /// These dates are non-nullable, so unset values are DateTime.MinValue rather than null.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public DateTime ExpiredDate { get; set; }

        public Recruit? Recruit { get; set; }
    }
}
