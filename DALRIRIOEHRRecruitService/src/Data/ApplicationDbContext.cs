/*
 * Entity Framework Core context for the recruitment service, exposing one DbSet per stored entity
 * type. OnModelCreating sets up one-to-many links from RecruitImport to Recruit, and from Recruit
 * to its educations, occupations, addresses, certificates and payments, all with cascade delete.
 * Deleting an import therefore removes its recruits, and through them each recruit's child rows.
 * Relationships of the other sets are not configured here.
 */
using DALRIRIO.EHR.Recruit.Service.Models.Documents;
using DALRIRIO.EHR.Recruit.Service.Models.Recruits;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recruit.Service.Data
{
    /// <summary>
    /// สร้างคลาสสำหรับเชื่อมต่อกับ DB โดย extends EntityFramework
    /// </summary>
    public class ApplicationDbContext : DbContext
    {
        /// <summary>
        /// The options, such as the provider and connection, are supplied by the caller and passed
        /// unchanged to DbContext.
        /// </summary>
        public ApplicationDbContext(
            DbContextOptions<ApplicationDbContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Each HasMany and WithOne pair names both navigation properties, so EF treats them as
            // one relationship instead of two. OnDelete(Cascade) makes deleting a parent also
            // delete its dependents.
            modelBuilder.Entity<RecruitImport>().HasMany(x => x.Recruits).WithOne(x => x.RecruitImport).OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<Models.Recruits.Recruit>().HasMany(x => x.Educations).WithOne(x => x.Recruit).OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<Models.Recruits.Recruit>().HasMany(x => x.Occupations).WithOne(x => x.Recruit).OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<Models.Recruits.Recruit>().HasMany(x => x.Addresses).WithOne(x => x.Recruit).OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<Models.Recruits.Recruit>().HasMany(x => x.Certificates).WithOne(x => x.Recruit).OnDelete(DeleteBehavior.Cascade);
            modelBuilder.Entity<Models.Recruits.Recruit>().HasMany(x => x.Payments).WithOne(x => x.Recruit).OnDelete(DeleteBehavior.Cascade);
        }

        // DataSet ของ Document
        public DbSet<Document> Documents { get; set; }
        /// <summary>
        /// RecruitImport is the root of the cascade chain configured above.
        /// </summary>
        public DbSet<RecruitImport> RecruitImports { get; set; }
        public DbSet<Models.Recruits.Recruit> Recruits { get; set; }
        public DbSet<RecruitAddress> RecruitAddresses { get; set; }
        public DbSet<RecruitOccupation> RecruitOccupations { get; set; }
        public DbSet<RecruitCertificate> RecruitCertificates { get; set; }
        public DbSet<RecruitEducation> RecruitEducations { get; set; }
        /// <summary>
        /// ScoreImports, RecruitScores and the sets below are mapped without any relationship setup
        /// in OnModelCreating.
        /// </summary>
        public DbSet<ScoreImport> ScoreImports { get; set; }
        public DbSet<RecruitScore> RecruitScores { get; set; }
        public DbSet<RecruitPayment> RecruitPayments { get; set; }
        public DbSet<RecruitDocument> RecruitDocuments { get; set; }
        public DbSet<RecruitImportHistory> RecruitImportHistories { get; set; }
        public DbSet<RecruitImportDocument> RecruitImportDocuments { get; set; }
        public DbSet<RecruitImportImage> RecruitImportImages { get; set; }
    }
}
