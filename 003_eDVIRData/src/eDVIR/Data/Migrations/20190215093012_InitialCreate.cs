using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace eDVIR.Data.Migrations
{
    /// <summary>
    /// Creates the initial SQLite schema. Every table gets an autoincrement long Id primary key.
    /// Relations between tables use those Ids, while the string columns ending in Id have no
    /// foreign key.
    /// </summary>
    [DbContext(typeof(eDVIRDataContext))]
    [Migration("20190215093012_InitialCreate")]
    public class InitialCreate : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The flags and default view are NOT NULL, so every row must supply them; all string
            // columns accept null.
            migrationBuilder.CreateTable(
                name: "Companies",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ActivationCode = table.Column<string>(nullable: true),
                    CompanyId = table.Column<string>(nullable: true),
                    CompanyName = table.Column<string>(nullable: true),
                    DmoPassword = table.Column<string>(nullable: true),
                    DmoUsername = table.Column<string>(nullable: true),
                    EdvirAllowDriversCompleteDVIR = table.Column<bool>(nullable: false),
                    EdvirAllowElectronicTimeEntry = table.Column<bool>(nullable: false),
                    EdvirDefaultView = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Companies", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "DVIRTemplates",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TemplateId = table.Column<string>(nullable: true),
                    UnitTypeId = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DVIRTemplates", x => x.Id);
                });

            // Timesheet rows require CompanyId, EmployeeId and a date; TimesheetId may be null.
            migrationBuilder.CreateTable(
                name: "Timesheets",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CompanyId = table.Column<string>(nullable: false),
                    EmployeeId = table.Column<string>(nullable: false),
                    TimesheetDate = table.Column<DateTime>(nullable: false),
                    TimesheetId = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Timesheets", x => x.Id);
                });

            // Units require code, make, type and UnitId; VehicleTypeItemEnum is stored as its int
            // value.
            migrationBuilder.CreateTable(
                name: "Units",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(nullable: false),
                    Description = table.Column<string>(nullable: true),
                    LicensePlate = table.Column<string>(nullable: true),
                    MakeName = table.Column<string>(nullable: false),
                    TypeId = table.Column<string>(nullable: false),
                    TypeName = table.Column<string>(nullable: false),
                    UnitId = table.Column<string>(nullable: false),
                    VehicleTypeItemEnum = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Units", x => x.Id);
                });

            // UnitId here is a string with no foreign key to Units. Review, certification and
            // DurationInTicks are nullable, so an inspection can be stored before any of them is
            // filled in.
            migrationBuilder.CreateTable(
                name: "UnitInspections",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    AreCorrectionsNotNeeded = table.Column<bool>(nullable: false),
                    AreDefectsCorrected = table.Column<bool>(nullable: false),
                    CertifiedByDate = table.Column<DateTime>(nullable: true),
                    CertifiedByName = table.Column<string>(nullable: true),
                    DurationInTicks = table.Column<long>(nullable: true),
                    InspectionId = table.Column<string>(nullable: false),
                    InspectionTimestamp = table.Column<DateTime>(nullable: false),
                    InspectionType = table.Column<int>(nullable: false),
                    IsConditionSatisfactory = table.Column<bool>(nullable: false),
                    IsPoweredUnit = table.Column<bool>(nullable: false),
                    IsSubmitted = table.Column<bool>(nullable: false),
                    Notes = table.Column<string>(nullable: true),
                    OdometerReading = table.Column<int>(nullable: false),
                    ReviewedByDate = table.Column<DateTime>(nullable: true),
                    ReviewedByEmployeeId = table.Column<string>(nullable: true),
                    ReviewedByName = table.Column<string>(nullable: true),
                    UnitId = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitInspections", x => x.Id);
                });

            // Identity and login columns are NOT NULL; distance units and timezone may be null.
            migrationBuilder.CreateTable(
                name: "Users",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DistanceUnits = table.Column<string>(nullable: true),
                    EmployeeCode = table.Column<string>(nullable: false),
                    EmployeeId = table.Column<string>(nullable: false),
                    FullName = table.Column<string>(nullable: false),
                    HomeTerminalTimezone = table.Column<string>(nullable: true),
                    Password = table.Column<string>(nullable: false),
                    Username = table.Column<string>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Users", x => x.Id);
                });

            // DVIRTemplateEntityId is nullable, so an item can exist without a template; deleting
            // a template deletes its items.
            migrationBuilder.CreateTable(
                name: "DefinitionItems",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CategoryId = table.Column<string>(nullable: true),
                    CategoryName = table.Column<string>(nullable: true),
                    CategorySeqNo = table.Column<int>(nullable: false),
                    DVIRTemplateEntityId = table.Column<long>(nullable: true),
                    DefectId = table.Column<string>(nullable: true),
                    DefectName = table.Column<string>(nullable: true),
                    DefectSeqNo = table.Column<int>(nullable: false),
                    IsOOS = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DefinitionItems", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DefinitionItems_DVIRTemplates_DVIRTemplateEntityId",
                        column: x => x.DVIRTemplateEntityId,
                        principalTable: "DVIRTemplates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // TimesheetId here is the long key of Timesheets, not the string TimesheetId column
            // there; deleting a timesheet deletes its events.
            migrationBuilder.CreateTable(
                name: "TimesheetEvents",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DutyStatusEnum = table.Column<int>(nullable: false),
                    EventTime = table.Column<DateTime>(nullable: false),
                    IsSubmitted = table.Column<bool>(nullable: false),
                    ShouldSubmitAsDeleted = table.Column<bool>(nullable: false),
                    TimesheetEventId = table.Column<string>(nullable: true),
                    TimesheetId = table.Column<long>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TimesheetEvents", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TimesheetEvents_Timesheets_TimesheetId",
                        column: x => x.TimesheetId,
                        principalTable: "Timesheets",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // InspectionId here is the long key of UnitInspections, not its string InspectionId
            // column; deleting an inspection deletes its defects.
            migrationBuilder.CreateTable(
                name: "UnitInspectionDefects",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    DVIRCategoryId = table.Column<string>(nullable: true),
                    DVIRCategoryName = table.Column<string>(nullable: true),
                    DVIRCategorySeqNo = table.Column<int>(nullable: false),
                    DVIRDefectId = table.Column<string>(nullable: true),
                    DVIRDefectName = table.Column<string>(nullable: true),
                    DVIRDefectSeqNo = table.Column<int>(nullable: false),
                    InspectionId = table.Column<long>(nullable: true),
                    IsOOS = table.Column<bool>(nullable: false),
                    Notes = table.Column<string>(nullable: true),
                    ResolvedStatus = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UnitInspectionDefects", x => x.Id);
                    table.ForeignKey(
                        name: "FK_UnitInspectionDefects_UnitInspections_InspectionId",
                        column: x => x.InspectionId,
                        principalTable: "UnitInspections",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // One index for each foreign key column, covering the three cascading relations.
            migrationBuilder.CreateIndex(
                name: "IX_DefinitionItems_DVIRTemplateEntityId",
                table: "DefinitionItems",
                column: "DVIRTemplateEntityId");

            migrationBuilder.CreateIndex(
                name: "IX_TimesheetEvents_TimesheetId",
                table: "TimesheetEvents",
                column: "TimesheetId");

            migrationBuilder.CreateIndex(
                name: "IX_UnitInspectionDefects_InspectionId",
                table: "UnitInspectionDefects",
                column: "InspectionId");
        }

        /// <summary>
        /// Drops every table created in Up. Each dependent table goes before its principal
        /// (DefinitionItems before DVIRTemplates, TimesheetEvents before Timesheets,
        /// UnitInspectionDefects before UnitInspections), so no foreign key is left pointing at a
        /// dropped table.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Companies");

            migrationBuilder.DropTable(
                name: "DefinitionItems");

            migrationBuilder.DropTable(
                name: "TimesheetEvents");

            migrationBuilder.DropTable(
                name: "UnitInspectionDefects");

            migrationBuilder.DropTable(
                name: "Units");

            migrationBuilder.DropTable(
                name: "Users");

            migrationBuilder.DropTable(
                name: "DVIRTemplates");

            migrationBuilder.DropTable(
                name: "Timesheets");

            migrationBuilder.DropTable(
                name: "UnitInspections");
        }
    }
}
