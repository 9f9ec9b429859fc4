/*
 * Holds two parallel address blocks per applicant: the unsuffixed fields and the fields ending in
 * 1, each with Address, Moo, Soi, Road, District, Amphur, Province and ZipCode. Telephone and
 * Mobile exist only for the first block. Every field is nullable text up to 200 characters, except
 * zip codes, which are capped at 10.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recruit.Service.Models.Recruits
{
    public class RecruitAddress : EntityBase
    {        
        [MaxLength(200)]
        public string? Address { get; set; }
        [MaxLength(200)]
        public string? Moo { get; set; }
        [MaxLength(200)]
        public string? Soi {get; set; }
        [MaxLength(200)]
        public string? Road { get; set; }
        [MaxLength(200)]
        public string? District {get; set; }
        [MaxLength(200)]
        public string? Amphur { get; set; }
        [MaxLength(200)]
        public string? Province {get; set; }
        [MaxLength(10)]
        public string? ZipCode { get; set; }
        [MaxLength(200)]
        public string? Telephone { get; set; }
        [MaxLength(200)]
        public string? Mobile { get; set; }
        [MaxLength(200)]
        public string? Address1 { get; set; }
        [MaxLength(200)]
        public string? Moo1 { get; set; }
        [MaxLength(200)]
        public string? Soi1 { get; set; }
        [MaxLength(200)]
        public string? Road1 { get; set; }
        [MaxLength(200)]
        public string? District1 { get; set; }
        [MaxLength(200)]
        public string? Amphur1 { get; set; }
        [MaxLength(200)]
        public string? Province1 { get; set; }
        [MaxLength(10)]
        public string? ZipCode1 { get; set; }
        /// <summary>
        /// The back-reference is nullable, so an address object can exist before it is attached to
        /// a Recruit.
        /// </summary>
        public Recruit? Recruit { get; set; }
    }
}
