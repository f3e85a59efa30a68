/*
 * Records the whole entity model of eDVIRDataContext. EF Core's migration tooling compares this
 * model with the current entity classes to work out what the next migration must change.
 * BuildModel declares each entity type first, with its columns, key, indexes and table name, and
 * then adds four one-to-many relationships. Each foreign key is a nullable long shadow column: it
 * exists only in the model and has no property on the entity classes. Each relationship cascades
 * deletes from parent to child.
 */
using System;
using eDVIR.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage;

namespace eDVIR.Data.Migrations
{
    /// <summary>
    /// Ties this snapshot to eDVIRDataContext, so the tooling uses it for that context.
    /// </summary>
    [DbContext(typeof(eDVIRDataContext))]
    class eDVIRDataContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Builds the model from entity type names given as strings rather than CLR types, so the
        /// snapshot does not depend on the classes compiling unchanged.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            // Company columns are all nullable, because CompanyEntity marks nothing required.
            // After Id, each block lists its properties in name order.
            modelBuilder.Entity("eDVIR.Data.Entities.CompanyEntity", b =>
                {
                    // The database assigns Id on insert. EF Core leaves the default 0 out of the
                    // insert and reads the assigned value back.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("ActivationCode");

                    b.Property<string>("CompanyId");

                    b.Property<string>("CompanyName");

                    b.Property<string>("DmoPassword");

                    b.Property<string>("DmoUsername");

                    b.Property<bool>("EdvirAllowDriversCompleteDVIR");

                    b.Property<bool>("EdvirAllowElectronicTimeEntry");

                    b.Property<int>("EdvirDefaultView");

                    b.HasKey("Id");

                    b.ToTable("Companies");
                });

            // Templates carry no foreign key of their own; their items point back to them from
            // DefinitionItems.
            modelBuilder.Entity("eDVIR.Data.Entities.DVIRTemplateEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("IsUnidentifiedUnitType");

                    b.Property<string>("TemplateId");

                    b.Property<string>("UnitTypeId");

                    b.HasKey("Id");

                    b.ToTable("DVIRTemplates");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.DefinitionItemEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CategoryId");

                    b.Property<string>("CategoryName");

                    b.Property<int>("CategorySeqNo");

                    // A shadow foreign key to DVIRTemplates.Id with no matching property on
                    // DefinitionItemEntity. EF Core fills it from the DVIRTemplateEntity
                    // navigation or from the template's DefinitionItems list. Null leaves the item
                    // without a template.
                    b.Property<long?>("DVIRTemplateEntityId");

                    b.Property<string>("DefectId");

                    b.Property<string>("DefectName");

                    b.Property<int>("DefectSeqNo");

                    b.Property<bool>("IsOOS");

                    b.HasKey("Id");

                    // An index on the foreign key column, so loading one template's items can use
                    // the index.
                    b.HasIndex("DVIRTemplateEntityId");

                    b.ToTable("DefinitionItems");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.TimesheetEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    // IsRequired comes from [Required] on string properties and makes the column
                    // non-null, so the database rejects a save with a null CompanyId or
                    // EmployeeId.
                    b.Property<string>("CompanyId")
                        .IsRequired();

                    b.Property<string>("EmployeeId")
                        .IsRequired();

                    // No IsRequired appears here because DateTime is a value type and already
                    // non-null. The same holds for every int and bool column in this model.
                    b.Property<DateTime>("TimesheetDate");

                    // This is a string column of Timesheets, separate from the numeric TimesheetId
                    // foreign key in TimesheetEvents.
                    b.Property<string>("TimesheetId");

                    b.HasKey("Id");

                    b.ToTable("Timesheets");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.TimesheetEventEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DutyStatusEnum");

                    b.Property<DateTime>("EventTime");

                    b.Property<bool>("IsSubmitted");

                    b.Property<bool>("ShouldSubmitAsDeleted");

                    b.Property<string>("TimesheetEventId");

                    // A foreign key to Timesheets.Id, the numeric key. It does not refer to the
                    // string TimesheetId.
                    b.Property<long?>("TimesheetId");

                    b.HasKey("Id");

                    b.HasIndex("TimesheetId");

                    b.ToTable("TimesheetEvents");
                });

            // Units takes part in no relationship in this model; inspections name a unit only by a
            // string UnitId.
            modelBuilder.Entity("eDVIR.Data.Entities.UnitEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Code")
                        .IsRequired();

                    b.Property<string>("Description");

                    b.Property<bool>("IsPoweredUnit");

                    b.Property<string>("LicensePlate");

                    b.Property<string>("MakeName")
                        .IsRequired();

                    b.Property<string>("TypeId")
                        .IsRequired();

                    b.Property<string>("TypeName")
                        .IsRequired();

                    b.Property<string>("UnitId")
                        .IsRequired();

                    b.Property<int>("VehicleTypeItemEnum");

                    b.HasKey("Id");

                    b.ToTable("Units");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DVIRCategoryId");

                    b.Property<string>("DVIRCategoryName");

                    b.Property<int>("DVIRCategorySeqNo");

                    b.Property<string>("DVIRDefectId");

                    b.Property<string>("DVIRDefectName");

                    b.Property<int>("DVIRDefectSeqNo");

                    // A foreign key to UnitInspections.Id. It shares the name InspectionId with
                    // the required string column of UnitInspections but holds the parent's numeric
                    // key.
                    b.Property<long?>("InspectionId");

                    b.Property<bool>("IsOOS");

                    b.Property<string>("Notes");

                    b.Property<int>("ResolvedStatus");

                    b.HasKey("Id");

                    b.HasIndex("InspectionId");

                    b.ToTable("UnitInspectionDefects");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectPhotoEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    // FileName is the only required column in this table, matching [Required] on
                    // the entity.
                    b.Property<string>("FileName")
                        .IsRequired();

                    b.Property<bool>("IsSubmitted");

                    // The ForeignKey attribute on the Defect navigation sets this name; by
                    // convention it would otherwise be DefectId.
                    b.Property<long?>("UnitInspectionDefectId");

                    b.HasKey("Id");

                    b.HasIndex("UnitInspectionDefectId");

                    b.ToTable("UnitInspectionDefectPhotos");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<bool>("AreCorrectionsNotNeeded");

                    b.Property<bool>("AreDefectsCorrected");

                    b.Property<DateTime?>("CertifiedByDate");

                    b.Property<string>("CertifiedByName");

                    // Stores seconds, because the entity's Duration accessor converts through
                    // seconds. Duration itself has no column, since it is NotMapped.
                    b.Property<long?>("DurationInTicks");

                    b.Property<string>("InspectionId")
                        .IsRequired();

                    b.Property<DateTime>("InspectionTimestamp");

                    b.Property<int>("InspectionType");

                    b.Property<bool>("IsConditionSatisfactory");

                    b.Property<bool>("IsPoweredUnit");

                    b.Property<bool>("IsSubmitted");

                    b.Property<string>("LicensePlateNumber");

                    b.Property<string>("Location");

                    b.Property<string>("Notes");

                    b.Property<int>("OdometerReading");

                    b.Property<DateTime?>("ReviewedByDate");

                    b.Property<string>("ReviewedByEmployeeId");

                    b.Property<string>("ReviewedByName");

                    b.Property<string>("SubmittedByEmployeeId");

                    b.Property<string>("SubmittedByEmployeeName");

                    b.Property<string>("TrailerNumber");

                    // A required string with no foreign key, so the database does not check it
                    // against Units.
                    b.Property<string>("UnitId")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("UnitInspections");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UserEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("DistanceUnits");

                    b.Property<string>("EmployeeCode")
                        .IsRequired();

                    b.Property<string>("EmployeeId")
                        .IsRequired();

                    b.Property<string>("FullName")
                        .IsRequired();

                    b.Property<string>("HomeTerminalTimezone");

                    // A database default of 1 for new rows. Because 0 is the int default, EF Core
                    // treats an inserted 0 as unset and leaves it out, so the row gets 1.
                    b.Property<int>("HoursOfServiceSource")
                        .HasDefaultValue(1);

                    b.Property<string>("Password")
                        .IsRequired();

                    b.Property<string>("Username")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("Users");
                });

            // The relationships follow the entity declarations. Each pairs a child navigation with
            // the parent's collection, is optional through its nullable key, and cascades deletes
            // from parent to child.
            modelBuilder.Entity("eDVIR.Data.Entities.DefinitionItemEntity", b =>
                {
                    // Deleting a template deletes its definition items.
                    b.HasOne("eDVIR.Data.Entities.DVIRTemplateEntity", "DVIRTemplateEntity")
                        .WithMany("DefinitionItems")
                        .HasForeignKey("DVIRTemplateEntityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting a timesheet deletes its events.
            modelBuilder.Entity("eDVIR.Data.Entities.TimesheetEventEntity", b =>
                {
                    b.HasOne("eDVIR.Data.Entities.TimesheetEntity", "Timesheet")
                        .WithMany("Events")
                        .HasForeignKey("TimesheetId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            // Deleting an inspection deletes its defects, and the photo rule below then deletes
            // those defects' photos, so one inspection delete clears rows in three tables.
            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectEntity", b =>
                {
                    b.HasOne("eDVIR.Data.Entities.UnitInspectionEntity", "Inspection")
                        .WithMany("Defects")
                        .HasForeignKey("InspectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectPhotoEntity", b =>
                {
                    // The key name here must match the ForeignKey attribute on
                    // UnitInspectionDefectPhotoEntity.Defect, or the next migration will rename
                    // the column.
                    b.HasOne("eDVIR.Data.Entities.UnitInspectionDefectEntity", "Defect")
                        .WithMany("Photos")
                        .HasForeignKey("UnitInspectionDefectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
