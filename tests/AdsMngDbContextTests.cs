/*
 * Uses a SQLite file to check that two positions can share an application id and that dates come
 * back with UTC kind.
 */
using System;
using System.Linq;
using GALREVAN.AdsMng.Db;
using GALREVAN.AdsMng.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class AdsMngDbContextTests
{
    [Fact]
    public void SavesSharedApplicationIdAndReadsDatesAsUtc()
    {
        using var db = new AdsMngDbContext(new DbContextOptionsBuilder<AdsMngDbContext>().UseSqlite("Data Source=test.db").Options);
        // Deleting first clears out the file left by an earlier run.
        db.Database.EnsureDeleted();
        db.Database.EnsureCreated();
        db.AddRange(new AdsPositionEntity { ApplicationId = "a" }, new AdsPositionEntity { ApplicationId = "a" }, new AdsContentEntity());
        db.SaveChanges();
        // Without this, the queries would return the tracked instances, and the kind set on read
        // would go untested.
        db.ChangeTracker.Clear();
        Assert.Equal(DateTimeKind.Utc, db.AdsPositions.First().CreatedOnDate.Kind);
        Assert.Equal(DateTimeKind.Utc, db.AdsContents.Single().CreatedOnDate.Kind);
    }
}
