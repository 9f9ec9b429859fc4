/*
 * Entity for a candidate sent to placement, linked to its Placement round. It carries personal and
 * citizen data, registered and current addresses, occupation details, exam scores and result,
 * salary amounts, and a flat copy of a former position and organisation path. The address ids are
 * Guids, the same type as the Id of the Province, District and SubDistrict rows, and are kept as
 * plain values with no navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DALRIRIO.EHR.Recruit.Service.Models;

namespace DALRIRIO.EHR.Domain.Models.Placement
{
    /// <summary>
    /// ผู้สอบผ่านที่ส่งไปบรรจุ พร้อมคะแนนและตำแหน่งเดิมจาก org service
    /// </summary>
    public class PlacementProfile : EntityBase
    {
        /// <summary>
        /// Nullable navigation to the round, so a profile can be read without its round attached.
        /// </summary>
        public Placement? Placement { get; set; }
        public string? PositionCandidate { get; set; }
        public string? PositionType { get; set; }
        public string? PositionLevel { get; set; }
        public string? Prefix { get; set; }
        public string? Firstname { get; set; }
        public string? Lastname { get; set; }
        public string? Gender { get; set; }
        public string? Nationality { get; set; }
        public string? Race { get; set; }
        public string? Religion { get; set; }
        public string? Relationship { get; set; }
        public string? CitizenId { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public Guid? CitizenProvinceId { get; set; }
        public DateTime? CitizenDate { get; set; }
        public string? Telephone { get; set; }
        public string? MobilePhone { get; set; }
        public string? RegistAddress { get; set; }
        public Guid? RegistProvinceId { get; set; }
        public Guid? RegistDistrictId { get; set; }
        public Guid? RegistSubDistrictId { get; set; }
        public string? RegistZipCode { get; set; }
        /// <summary>
        /// RegistSame stands beside full Current* fields; nothing in this model copies the
        /// registered address into the current one.
        /// </summary>
        public bool RegistSame { get; set; }
        public string? CurrentAddress { get; set; }
        public Guid? CurrentProvinceId { get; set; }
        public Guid? CurrentDistrictId { get; set; }
        public Guid? CurrentSubDistrictId { get; set; }
        public string? CurrentZipCode { get; set; }
        public bool Marry { get; set; }
        public string? OccupationPositionType { get; set; }
        public string? OccupationTelephone { get; set; }
        public string? OccupationPosition { get; set; }
        /// <summary>
        /// Scores come in three parts, A to C, each as a PointTotal and a Point value; being
        /// nullable, a part with no value stays null instead of reading as zero.
        /// </summary>
        public double? PointTotalA { get; set; }
        public double? PointA { get; set; }
        public double? PointTotalB { get; set; }
        public double? PointB { get; set; }
        public double? PointTotalC { get; set; }
        public double? PointC { get; set; }
        public int? ExamNumber { get; set; }
        public int? ExamRound { get; set; }
        public bool IsRelief { get; set; }
        public string? PlacementStatus { get; set; }
        /// <summary>
        /// The pass result is held as text, not as a bool.
        /// </summary>
        public string? Pass { get; set; }
        /// <summary>
        /// Mapped to a column of type text instead of the provider's default for strings.
        /// </summary>
        [Column(TypeName = "text")]
        public string? RemarkHorizontal { get; set; }
        public double? Amount { get; set; }
        public double? PositionSalaryAmount { get; set; }
        public double? MouthSalaryAmount { get; set; }
        public bool IsOfficer { get; set; }
        /// <summary>
        /// profileId is a string, not a Guid like the entity ids.
        /// </summary>
        public string? profileId { get; set; }
        /// <summary>
        /// IsOld goes with the fields ending in Old, which describe a former position: root and
        /// child1 to child4 units each with name, id and short name, plus node, posmaster, org
        /// revision, position number and name, and type and level ids and names.
        /// </summary>
        public bool IsOld { get; set; }
        public double? AmountOld { get; set; }
        public string? nodeOld { get; set; }
        public string? nodeIdOld { get; set; }
        public string? posmasterIdOld { get; set; }
        public string? rootOld { get; set; }
        public string? rootIdOld { get; set; }
        public string? rootShortNameOld { get; set; }
        public string? child1Old { get; set; }
        public string? child1IdOld { get; set; }
        public string? child1ShortNameOld { get; set; }
        public string? child2Old { get; set; }
        public string? child2IdOld { get; set; }
        public string? child2ShortNameOld { get; set; }
        public string? child3Old { get; set; }
        public string? child3IdOld { get; set; }
        public string? child3ShortNameOld { get; set; }
        public string? child4Old { get; set; }
        public string? child4IdOld { get; set; }
        public string? child4ShortNameOld { get; set; }
        public string? orgRevisionIdOld { get; set; }
        /// <summary>
        /// Except AmountOld (double) and posMasterNoOld (int), all the Old fields are strings.
        /// </summary>
        public int? posMasterNoOld { get; set; }
        public string? positionNameOld { get; set; }
        public string? posTypeIdOld { get; set; }
        public string? posTypeNameOld { get; set; }
        public string? posLevelIdOld { get; set; }
        public string? posLevelNameOld { get; set; }
    }
}
