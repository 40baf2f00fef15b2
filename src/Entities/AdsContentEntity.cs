/*
 * An ad content row with a numeric key and a creation date.
 */
using System;

namespace GALREVAN.AdsMng.Entities
{
    public class AdsContentEntity
    {
        public int Id { get; set; }
        public DateTime CreatedOnDate { get; set; }
    }
}
