/*
 * Sets up the ad content entity so that its creation date is marked as UTC when read back from the
 * database.
 */
using GALREVAN.AdsMng.Entities;
using GALREVAN.Framework.DB.EntityConverters;

namespace GALREVAN.AdsMng.Db
{
    public partial class AdsMngDbContext
    {
        private void ConfigureAdsContentEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<AdsContentEntity> builder)
        {
            // Values are written unchanged, so a local time is stored as it is and comes back
            // labelled UTC.
            builder.Property(r => r.CreatedOnDate).HasConversion(EntityConverter.DateTimeConversionToUtcKind);
        }
    }
}
