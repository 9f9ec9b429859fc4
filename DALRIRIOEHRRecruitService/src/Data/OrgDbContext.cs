/*
 * Reads province, district, subdistrict and education-level rows through EF Core, and the
 * constructor forwards its options unchanged. By EF convention each table takes its DbSet property
 * name, lowercase included, unless the model configures it otherwise.
 */
using DALRIRIO.EHR.Recruit.Service.Models.Org;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Service.Data
{
    /// <summary>
    /// ฐานข้อมูล org ที่อ่านชื่อจังหวัด อำเภอ ตำบล และระดับการศึกษา
    /// </summary>
    public class OrgDbContext : DbContext
    {
        public OrgDbContext(DbContextOptions<OrgDbContext> options) : base(options)
        {
        }

        public DbSet<Province> province { get; set; }
        public DbSet<District> district { get; set; }
        public DbSet<SubDistrict> subDistrict { get; set; }
        public DbSet<EducationLevel> educationLevel { get; set; }
    }
}
