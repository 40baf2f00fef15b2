// Stand-in for the maker's framework converter, which no registry serves.
using System;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALREVAN.Framework.DB.EntityConverters
{
    public static class EntityConverter
    {
        public static readonly ValueConverter<DateTime, DateTime> DateTimeConversionToUtcKind =
            new(v => v, v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
    }
}
