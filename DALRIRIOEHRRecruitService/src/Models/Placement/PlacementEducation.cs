/*
 * Entity for one education record of a placed person, linked to its PlacementProfile, keeping the
 * level's id and name side by side with field, GPA, institute, degree and finish date.
 */
using DALRIRIO.EHR.Recruit.Service.Models;

namespace DALRIRIO.EHR.Domain.Models.Placement
{
    /// <summary>
    /// วุฒิการศึกษาของผู้ได้รับการบรรจุ
    /// </summary>
    public class PlacementEducation : EntityBase
    {
        public PlacementProfile? PlacementProfile { get; set; }
        public Guid? EducationLevelId { get; set; }
        public string? EducationLevelName { get; set; }
        public string? Field { get; set; }
        /// <summary>
        /// GPA is text, so the model keeps whatever form it is given in.
        /// </summary>
        public string? Gpa { get; set; }
        public string? Institute { get; set; }
        public string? Degree { get; set; }
        public DateTime? FinishDate { get; set; }
        public bool IsDate { get; set; }
    }
}
