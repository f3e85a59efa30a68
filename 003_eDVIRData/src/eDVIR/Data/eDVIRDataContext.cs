/*
 * Opens a SQLite database through Entity Framework Core and exposes the app's inspection,
 * template, timesheet and user tables. Callers get an instance from CreateContext, which logs and
 * wraps construction failures. EF Core later calls OnConfiguring to point the context at the
 * stored file path and OnModelCreating to set cascading deletes between parents and children.
 */
using System;
using eDVIR.Data.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using MvvmCross;
using MvvmCross.Logging;

namespace eDVIR.Data
{
    public class eDVIRDataContext : DbContext
    {
        /// <summary>
        /// Set once in the constructor and read only by OnConfiguring to build the connection
        /// string.
        /// </summary>
        private readonly string _databasePath;

        public DbSet<UserEntity> Users { get; set; }
        public DbSet<CompanyEntity> Companies { get; set; }
        public DbSet<UnitEntity> Units { get; set; }
        public DbSet<UnitInspectionEntity> UnitInspections { get; set; }
        public DbSet<UnitInspectionDefectEntity> UnitInspectionDefects { get; set; }
        public DbSet<UnitInspectionDefectPhotoEntity> UnitInspectionDefectPhotos { get; set; }
        public DbSet<DVIRTemplateEntity> DVIRTemplates { get; set; }
        public DbSet<DefinitionItemEntity> DefinitionItems { get; set; }
        public DbSet<TimesheetEntity> Timesheets { get; set; }
        public DbSet<TimesheetEventEntity> TimesheetEvents { get; set; }

        #region Init

        /// <summary>
        /// The constructor only stores the path, so the database file is opened later, when EF
        /// first uses the context.
        /// </summary>
        public static eDVIRDataContext CreateContext(string dbFullPath)
        {
            try
            {
                return new eDVIRDataContext(dbFullPath);
            }
            catch (Exception ex)
            {
                var exception = new Exception("Failed to initialize database", ex);
                // The logger comes from the MvvmCross container; the thrown wrapper keeps the
                // cause as InnerException.
                Mvx.IoCProvider.Resolve<IMvxLog>().ErrorException("Failed to initialize database", ex);
                throw exception;
            }
        }

        /// <summary>
        /// Private, so instances are made only through CreateContext.
        /// </summary>
        private eDVIRDataContext(string dbPath)
        {
            _databasePath = dbPath;
        }

        #endregion Init

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Together with the next rule, deleting an inspection removes its defects and then
            // their photos.
            modelBuilder.Entity<UnitInspectionDefectEntity>()
                .HasOne(p => p.Inspection)
                .WithMany(b => b.Defects)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<UnitInspectionDefectPhotoEntity>()
                .HasOne(p => p.Defect)
                .WithMany(b => b.Photos)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<DefinitionItemEntity>().HasOne(a => a.DVIRTemplateEntity)
                .WithMany(b => b.DefinitionItems)
                .OnDelete(DeleteBehavior.Cascade);

            modelBuilder.Entity<TimesheetEventEntity>().HasOne(a => a.Timesheet)
                .WithMany(b => b.Events)
                .OnDelete(DeleteBehavior.Cascade);
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Ignoring PendingModelChangesWarning stops EF raising it when the model differs from
            // the latest migration snapshot.
            optionsBuilder.UseSqlite($"Filename={_databasePath}")
                .ConfigureWarnings(w => w.Ignore(RelationalEventId.PendingModelChangesWarning));
        }
    }
}
