/*
 * Base class for every entity here: a Guid key plus audit columns for who created or last changed
 * a row and when. EF Core attributes fix column order and add database comments. Timestamps
 * default to local time when the object is built, and user fields default to UserId.Empty().
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using DALRIRIO.EHR.Recruit.Service.Extensions;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models
{
    public class EntityBase
    {
        /// <summary>
        /// Order 0 puts the key first. Derived columns with low orders (1–3 in RecruitImport) come
        /// after it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [Comment("PrimaryKey")]
        [JsonPropertyName("id")]
        public Guid Id { get; set; }

        /// <summary>
        /// Audit columns start at order 100, so they sit after the derived entity's own columns.
        /// </summary>
        [Required]
        [Column(Order = 100)]
        [Comment("สร้างข้อมูลเมื่อ")]
        public DateTime CreatedAt { get; set; } = DateTime.Now;


        [Column(Order = 101)]
        [Comment("User Id ที่สร้างข้อมูล")]
        [MaxLength(40)]
        public string CreatedUserId { get; set; } = UserId.Empty();


        /// <summary>
        /// Nullable, yet set at construction like CreatedAt. It comes from a separate DateTime.Now
        /// call, so the two can differ slightly.
        /// </summary>
        [Column(Order = 102)]
        [Comment("แก้ไขข้อมูลล่าสุดเมื่อ")]
        public DateTime? LastUpdatedAt { get; set; } = DateTime.Now;

        [Column(Order = 103)]
        [Comment("User Id ที่แก้ไขข้อมูลล่าสุด")]
        [MaxLength(40)]
        public string LastUpdateUserId { get; set; } = UserId.Empty();

        /// <summary>
        /// The name fields also default from UserId.Empty(), not a name value.
        /// </summary>
        [Column(Order = 104)]
        [Comment("ชื่อ User ที่สร้างข้อมูล")]
        [MaxLength(200)]
        public string CreatedFullName { get; set; } = UserId.Empty();

        [Column(Order = 105)]
        [Comment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด")]
        [MaxLength(200)]
        public string LastUpdateFullName { get; set; } = UserId.Empty();
    }
}
