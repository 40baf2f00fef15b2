/*
 * An ad position row with a numeric key, an application id that several rows may share, and
 * creation and modification dates.
 */
using System;

namespace GALREVAN.AdsMng.Entities
{
    public class AdsPositionEntity
    {
        public int Id { get; set; }
        public string ApplicationId { get; set; }
        public DateTime CreatedOnDate { get; set; }
        public DateTime LastModifiedOnDate { get; set; }
    }
}
