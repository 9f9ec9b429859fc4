namespace DALRIRIO.EHR.Recruit.Service.Models.Org
{
    /// <summary>
    /// จังหวัด ในฐานข้อมูล org
    /// </summary>
    public class Province
    {
        public Guid Id { get; set; }
        public string? name { get; set; }
    }

    /// <summary>
    /// อำเภอ/เขต ในฐานข้อมูล org
    /// </summary>
    public class District
    {
        public Guid Id { get; set; }
        public string? name { get; set; }
    }

    /// <summary>
    /// ตำบล/แขวง ในฐานข้อมูล org
    /// </summary>
    public class SubDistrict
    {
        public Guid Id { get; set; }
        public string? name { get; set; }
    }

    /// <summary>
    /// ระดับการศึกษา ในฐานข้อมูล org
    /// </summary>
    public class EducationLevel
    {
        public Guid Id { get; set; }
        public string? name { get; set; }
    }
}
