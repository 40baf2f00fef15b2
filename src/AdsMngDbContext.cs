/*
 * Defines the Entity Framework Core context for ad positions and ad contents, and configures their
 * model when it is built. Each entity type is configured by its own method, passed to
 * modelBuilder.Entity.
 */
using GALREVAN.AdsMng.Entities;
using Microsoft.EntityFrameworkCore;
using GALREVAN.Framework.DB.EntityConverters;

namespace GALREVAN.AdsMng.Db
{
    public partial class AdsMngDbContext : DbContext
    {
        public AdsMngDbContext(DbContextOptions<AdsMngDbContext> options) : base(options) { }
        public DbSet<AdsPositionEntity> AdsPositions { get; set; }
        public DbSet<AdsContentEntity> AdsContents { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base call runs first so the custom settings below are applied on top of the
            // default model.
            base.OnModelCreating(modelBuilder);
            modelBuilder.Entity<AdsPositionEntity>(ConfigureAdsPositionEntity);
            modelBuilder.Entity<AdsContentEntity>(ConfigureAdsContentEntity);
        }


        private void ConfigureAdsPositionEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<AdsPositionEntity> builder)
        {
            // Non-unique index, which supports filtering positions by application.
            builder.HasIndex(b => b.ApplicationId);
            // The conversion runs both when values are written and when they are read back.
            builder.Property(r => r.CreatedOnDate).HasConversion(EntityConverter.DateTimeConversionToUtcKind);
            builder.Property(r => r.LastModifiedOnDate).HasConversion(EntityConverter.DateTimeConversionToUtcKind);
        }
    }
}
