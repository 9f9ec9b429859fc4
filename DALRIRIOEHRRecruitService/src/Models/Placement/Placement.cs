/*
 * Entity for one placement round kept in the metadata database: its name, round label, number,
 * year, optional type and the start and end dates of the round.
 */
using DALRIRIO.EHR.Recruit.Service.Models;

namespace DALRIRIO.EHR.Domain.Models.Placement
{
    /// <summary>
    /// รอบการบรรจุ ในฐานข้อมูล metadata
    /// </summary>
    public class Placement : EntityBase
    {
        public string Name { get; set; } = string.Empty;
        public Guid? RefId { get; set; }
        public string Round { get; set; } = string.Empty;
        public int Number { get; set; }
        public int Year { get; set; }
        public PlacementType? PlacementType { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
