/*
 * Gives EF Core access to four placement tables of the metadata database. The constructor hands
 * its options straight to the base class, so whoever creates the context chooses the provider and
 * the connection.
 */
using DALRIRIO.EHR.Domain.Models.Placement;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Service.Data
{
    /// <summary>
    /// ฐานข้อมูล metadata ที่เก็บการบรรจุ
    /// </summary>
    public class MetadataDbContext : DbContext
    {
        public MetadataDbContext(DbContextOptions<MetadataDbContext> options) : base(options)
        {
        }

        public DbSet<Placement> Placements { get; set; }
        public DbSet<PlacementType> PlacementTypes { get; set; }
        public DbSet<PlacementProfile> PlacementProfiles { get; set; }
        public DbSet<PlacementEducation> PlacementEducations { get; set; }
    }
}
