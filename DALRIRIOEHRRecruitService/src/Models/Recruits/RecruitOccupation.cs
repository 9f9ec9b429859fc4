/*
 * Records one work-history entry for an applicant: occupation, work age, position, workplace and
 * telephone, linked to its Recruit.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitOccupation : EntityBase
    {
        [MaxLength(200)]
        public string? Occupation {get; set; }
        /// <summary>
        /// WorkAge is free text up to 200 characters, not a number, so it cannot be summed or
        /// compared numerically without parsing.
        /// </summary>
        [MaxLength(200)]
        public string? WorkAge {get; set; }
        [MaxLength(200)]
        public string? Position {get; set; }
        [MaxLength(200)]
        public string? Workplace {get; set; }
        [MaxLength(200)]
        public string? Telephone { get; set; }
        public Recruit? Recruit { get; set; }
    }
}
