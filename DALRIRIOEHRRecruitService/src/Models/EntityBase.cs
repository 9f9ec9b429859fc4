/*
 * Base entity that gives every derived model a Guid key plus creation and last-update audit
 * columns: time, user id and full name. Column Order puts the key at 0 and the audit columns at
 * 100 to 105. Derived classes use orders in between, so their own columns sit between the key and
 * the audit block. The Comment attributes become database column comments through EF Core.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Models
{
    public class EntityBase
    {
        [Key]
        [Column(Order = 0)]
        [Comment("PrimaryKey")]
        [JsonPropertyName("id")]
        public Guid Id { get; set; }

        [Required]
        [Column(Order = 100)]
        [Comment("สร้างข้อมูลเมื่อ")]
        public DateTime CreatedAt { get; set; } = DateTime.Now;

        [Column(Order = 101)]
        [Comment("User Id ที่สร้างข้อมูล")]
        [MaxLength(40)]
        public string CreatedUserId { get; set; } = string.Empty;


        [Column(Order = 102)]
        [Comment("แก้ไขข้อมูลล่าสุดเมื่อ")]
        public DateTime? LastUpdatedAt { get; set; }

        [Column(Order = 103)]
        [Comment("User Id ที่แก้ไขข้อมูลล่าสุด")]
        [MaxLength(40)]
        public string LastUpdateUserId { get; set; } = string.Empty;

        [Column(Order = 104)]
        [Comment("ชื่อ User ที่สร้างข้อมูล")]
        [MaxLength(200)]
        public string CreatedFullName { get; set; } = string.Empty;

        [Column(Order = 105)]
        [Comment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด")]
        [MaxLength(200)]
        public string LastUpdateFullName { get; set; } = string.Empty;
    }
}
