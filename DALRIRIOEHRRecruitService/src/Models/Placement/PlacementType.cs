/*
 * A placement category that carries only a name on top of what EntityBase supplies.
 */
using DALRIRIO.EHR.Recruit.Service.Models;

namespace DALRIRIO.EHR.Domain.Models.Placement
{
    /// <summary>
    /// ประเภทการบรรจุ เช่น สอบแข่งขัน
    /// </summary>
    public class PlacementType : EntityBase
    {
        public string Name { get; set; } = string.Empty;
    }
}
