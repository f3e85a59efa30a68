/*
 * Moves the database schema between two states. Up rescales stored inspection durations, adds
 * columns to the Units, UnitInspections and DVIRTemplates tables, and creates a photo table linked
 * to inspection defects. Down drops those additions and then reverses the rescale.
 * BuildTargetModel describes the whole entity model as it stands once Up has run, including the
 * new photo entity and its relationship to defects.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace eDVIR.Data.Migrations
{
    /// <summary>
    /// These attributes tie the migration to eDVIRDataContext. The timestamped ID orders it after
    /// earlier migrations and is the value recorded in the migrations history table once it has
    /// been applied.
    /// </summary>
    [DbContext(typeof(eDVIRDataContext))]
    [Migration("20190328121140_V2_Release")]
    public class V2_Release : Migration
    {
        /// <summary>
        /// Applies the changes in order: rescale the existing data, add the columns, then create
        /// the photo table and its index. The SQL statement does not depend on any of the later
        /// steps.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Divides every stored duration by 10,000,000, the number of .NET ticks in one second,
            // so the column holds seconds afterwards. On an integer column the division truncates:
            // 25,000,000 becomes 2. Rows where the value is null stay null.
            migrationBuilder.Sql("UPDATE UnitInspections SET DurationInTicks = DurationInTicks / 10000000");

            // The column is NOT NULL with a default of false, so existing Units rows all read
            // false. SQLite rejects adding a NOT NULL column without a non-null default to a table
            // that already holds rows.
            migrationBuilder.AddColumn<bool>(
                name: "IsPoweredUnit",
                table: "Units",
                nullable: false,
                defaultValue: false);

            // This and the next two columns are nullable strings, so every inspection that already
            // exists gets null in them and no default is needed.
            migrationBuilder.AddColumn<string>(
                name: "LicensePlateNumber",
                table: "UnitInspections",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "Location",
                table: "UnitInspections",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "TrailerNumber",
                table: "UnitInspections",
                nullable: true);

            // Same pattern as IsPoweredUnit: every existing template row is set to false.
            migrationBuilder.AddColumn<bool>(
                name: "IsUnidentifiedUnitType",
                table: "DVIRTemplates",
                nullable: false,
                defaultValue: false);

            // Creates the photo table after the columns are added. Each row stores a file name and
            // a submitted flag, and may point to one inspection defect.
            migrationBuilder.CreateTable(
                name: "UnitInspectionDefectPhotos",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FileName = table.Column<string>(nullable: false),
                    IsSubmitted = table.Column<bool>(nullable: false),
                    UnitInspectionDefectId = table.Column<long>(nullable: true)
                },
                constraints: table =>
                {
                    // The primary key name matches the PK_ name the model expects, so later
                    // migrations can refer to it.
                    table.PrimaryKey("PK_UnitInspectionDefectPhotos", x => x.Id);
                    // The foreign key column is nullable, so a photo row may exist without a
                    // defect. Cascade means deleting a defect also deletes its photo rows.
                    table.ForeignKey(
                        name: "FK_UnitInspectionDefectPhotos_UnitInspectionDefects_UnitInspectionDefectId",
                        column: x => x.UnitInspectionDefectId,
                        principalTable: "UnitInspectionDefects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Indexes the foreign key, which serves lookups of a defect's photos and the cascade
            // delete from UnitInspectionDefects.
            migrationBuilder.CreateIndex(
                name: "IX_UnitInspectionDefectPhotos_UnitInspectionDefectId",
                table: "UnitInspectionDefectPhotos",
                column: "UnitInspectionDefectId");
        }

        /// <summary>
        /// Undoes Up in reverse order: the photo table first, then each added column, and the
        /// duration rescale last.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and its foreign key.
            migrationBuilder.DropTable(
                name: "UnitInspectionDefectPhotos");

            migrationBuilder.DropColumn(
                name: "IsPoweredUnit",
                table: "Units");

            migrationBuilder.DropColumn(
                name: "LicensePlateNumber",
                table: "UnitInspections");

            migrationBuilder.DropColumn(
                name: "Location",
                table: "UnitInspections");

            migrationBuilder.DropColumn(
                name: "TrailerNumber",
                table: "UnitInspections");

            migrationBuilder.DropColumn(
                name: "IsUnidentifiedUnitType",
                table: "DVIRTemplates");

            // Multiplies by 10,000,000 to turn seconds back into ticks. Only whole seconds come
            // back: a value of 2 becomes 20,000,000, whatever fraction was there before Up ran.
            migrationBuilder.Sql("UPDATE UnitInspections SET DurationInTicks = DurationInTicks * 10000000");
        }

        /// <summary>
        /// Describes each entity, its column types, keys, indexes and relationships in the state
        /// this migration leaves the schema in. Entities are referred to by type-name strings
        /// rather than CLR types.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the version of the Entity Framework Core tooling the model was built with.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.2-servicing-10034");

            modelBuilder.Entity("eDVIR.Data.Entities.CompanyEntity", b =>
                {
                    // Each entity's long Id uses ValueGeneratedOnAdd, so the database assigns the
                    // key on insert.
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

            modelBuilder.Entity("eDVIR.Data.Entities.DVIRTemplateEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    // Matches the column that Up adds to DVIRTemplates.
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

                    // A nullable foreign key, indexed below and wired to DVIRTemplateEntity in the
                    // relationship section at the end.
                    b.Property<long?>("DVIRTemplateEntityId");

                    b.Property<string>("DefectId");

                    b.Property<string>("DefectName");

                    b.Property<int>("DefectSeqNo");

                    b.Property<bool>("IsOOS");

                    b.HasKey("Id");

                    b.HasIndex("DVIRTemplateEntityId");

                    b.ToTable("DefinitionItems");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.TimesheetEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    // IsRequired marks a column NOT NULL. Properties without it, such as
                    // TimesheetId, may be null.
                    b.Property<string>("CompanyId")
                        .IsRequired();

                    b.Property<string>("EmployeeId")
                        .IsRequired();

                    b.Property<DateTime>("TimesheetDate");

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

                    // Links each event to its timesheet. The relationship below makes deleting a
                    // timesheet cascade to its events.
                    b.Property<long?>("TimesheetId");

                    b.HasKey("Id");

                    b.HasIndex("TimesheetId");

                    b.ToTable("TimesheetEvents");
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Code")
                        .IsRequired();

                    b.Property<string>("Description");

                    // Matches the NOT NULL column that Up adds to Units with a default of false.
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

                    // A nullable link to the parent inspection, indexed for the Defects collection
                    // and for cascade deletes.
                    b.Property<long?>("InspectionId");

                    b.Property<bool>("IsOOS");

                    b.Property<string>("Notes");

                    b.Property<int>("ResolvedStatus");

                    b.HasKey("Id");

                    b.HasIndex("InspectionId");

                    b.ToTable("UnitInspectionDefects");
                });

            // The new photo entity. Its FileName is required, matching the NOT NULL column that Up
            // creates.
            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectPhotoEntity", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FileName")
                        .IsRequired();

                    b.Property<bool>("IsSubmitted");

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

                    // The property type stays long?. Only the stored values change, since Up turns
                    // ticks into seconds.
                    b.Property<long?>("DurationInTicks");

                    b.Property<string>("InspectionId")
                        .IsRequired();

                    b.Property<DateTime>("InspectionTimestamp");

                    b.Property<int>("InspectionType");

                    b.Property<bool>("IsConditionSatisfactory");

                    b.Property<bool>("IsPoweredUnit");

                    b.Property<bool>("IsSubmitted");

                    // This column and Location and TrailerNumber match the nullable columns that
                    // Up adds to UnitInspections.
                    b.Property<string>("LicensePlateNumber");

                    b.Property<string>("Location");

                    b.Property<string>("Notes");

                    b.Property<int>("OdometerReading");

                    b.Property<DateTime?>("ReviewedByDate");

                    b.Property<string>("ReviewedByEmployeeId");

                    b.Property<string>("ReviewedByName");

                    b.Property<string>("TrailerNumber");

                    // Required, unlike the nullable foreign keys elsewhere. It is stored as a
                    // plain string here, and no relationship is configured for it.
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

                    b.Property<string>("Password")
                        .IsRequired();

                    b.Property<string>("Username")
                        .IsRequired();

                    b.HasKey("Id");

                    b.ToTable("Users");
                });

            // Relationships are declared in a second pass, after every entity is defined. Each one
            // is one-to-many with cascade delete over a nullable foreign key.
            modelBuilder.Entity("eDVIR.Data.Entities.DefinitionItemEntity", b =>
                {
                    b.HasOne("eDVIR.Data.Entities.DVIRTemplateEntity", "DVIRTemplateEntity")
                        .WithMany("DefinitionItems")
                        .HasForeignKey("DVIRTemplateEntityId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("eDVIR.Data.Entities.TimesheetEventEntity", b =>
                {
                    // Wires TimesheetEvents.TimesheetId to Timesheets, exposed as Timesheet on the
                    // event and Events on the timesheet.
                    b.HasOne("eDVIR.Data.Entities.TimesheetEntity", "Timesheet")
                        .WithMany("Events")
                        .HasForeignKey("TimesheetId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectEntity", b =>
                {
                    // Wires UnitInspectionDefects.InspectionId to UnitInspections. Deleting an
                    // inspection removes its defects, and those deletes go on to remove the
                    // defects' photos.
                    b.HasOne("eDVIR.Data.Entities.UnitInspectionEntity", "Inspection")
                        .WithMany("Defects")
                        .HasForeignKey("InspectionId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("eDVIR.Data.Entities.UnitInspectionDefectPhotoEntity", b =>
                {
                    // Mirrors the foreign key that Up creates: the Photos collection on a defect
                    // and Defect on each photo, with cascade delete.
                    b.HasOne("eDVIR.Data.Entities.UnitInspectionDefectEntity", "Defect")
                        .WithMany("Photos")
                        .HasForeignKey("UnitInspectionDefectId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
