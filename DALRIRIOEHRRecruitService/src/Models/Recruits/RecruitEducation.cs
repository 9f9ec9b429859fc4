/*
 * Records one education entry for an applicant: degree, major and major group, university,
 * specialist text, HighDegree, BachelorDate and GPA, linked to its Recruit. All text fields are
 * nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitEducation : EntityBase
    {
        [MaxLength(200)]
        public string? Degree { get; set; }
        [MaxLength(200)]
        public string? Major { get; set; }
        [MaxLength(20)]
        public string? MajorGroupId { get; set; }
        [MaxLength(200)]
        public string? MajorGroupName { get; set; }
        [MaxLength(200)]
        public string? University { get; set; }
        /// <summary>
        /// Specialist allows 1000 characters, the largest limit in this model.
        /// </summary>
        [MaxLength(1000)]
        public string? Specialist { get; set; }
        [MaxLength(200)]
        public string? HighDegree { get; set; }
        public DateTime? BachelorDate { get; set; }
        /// <summary>
        /// GPA defaults to 0, so a missing GPA and a real zero look the same.
        /// </summary>
        public double GPA { get; set; } = 0;

        public Recruit? Recruit { get; set; }
    }
}
