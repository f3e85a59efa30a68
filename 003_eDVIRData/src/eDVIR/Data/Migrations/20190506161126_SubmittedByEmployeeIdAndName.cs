/*
 * Adds two nullable text columns to UnitInspections for the submitting employee's id and name;
 * Down drops the same two columns, so a rollback discards any values stored in them.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace eDVIR.Data.Migrations
{
    public partial class SubmittedByEmployeeIdAndName : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing inspection rows need no value when the column is added.
            migrationBuilder.AddColumn<string>(
                name: "SubmittedByEmployeeId",
                table: "UnitInspections",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "SubmittedByEmployeeName",
                table: "UnitInspections",
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "SubmittedByEmployeeId",
                table: "UnitInspections");

            migrationBuilder.DropColumn(
                name: "SubmittedByEmployeeName",
                table: "UnitInspections");
        }
    }
}
