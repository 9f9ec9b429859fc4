/*
 * Holds a stored file's metadata: a Guid key, the Guid of the record it belongs to, name, size,
 * type, free-text detail and creation time. Unlike the other models it does not derive from
 * EntityBase. RecruitImport, ScoreImport, RecruitDocument and the import join entities reference
 * it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recruit.Service.Models.Documents
{
    public class Document
    {
        [Key]
        public Guid Id { get; set; }
        [Required]
        public Guid ObjectRefId { get; set; }
        [Required]
        [MaxLength(255)]
        public string FileName { get; set; }= string.Empty;
        /// <summary>
        /// FileSize is an int, so it can hold at most int.MaxValue bytes (about 2 GB). Required on
        /// a non-nullable int always passes, so a size of 0 is accepted.
        /// </summary>
        [Required]
        public int FileSize { get; set; } = 0;
        [Required]
        [MaxLength(128)]
        public string FileType { get; set; }= string.Empty;
        [Column(TypeName = "text")]
        public string Detail {get; set; }= string.Empty;
        [Required]
        public DateTime CreatedDate { get; set; } = DateTime.Now;
    }
}
