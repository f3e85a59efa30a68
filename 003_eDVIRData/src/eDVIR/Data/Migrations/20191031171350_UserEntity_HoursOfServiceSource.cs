/*
 * Adds a required integer HoursOfServiceSource column to Users and sets it for all users from one
 * Companies row; Down drops the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace eDVIR.Data.Migrations
{
    public partial class UserEntity_HoursOfServiceSource : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "HoursOfServiceSource",
                table: "Users",
                nullable: false,
                defaultValue: 2);

            // Existing rows first get the default 2, which lets the NOT NULL column be added. This
            // update then gives every user the same value: 1 when that company's
            // EdvirAllowElectronicTimeEntry is 0, otherwise 2.
            migrationBuilder.Sql("UPDATE Users SET HoursOfServiceSource = (SELECT CASE EdvirAllowElectronicTimeEntry WHEN 0 THEN 1 ELSE 2 END HoursOfServiceSource FROM Companies LIMIT 1)");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "HoursOfServiceSource",
                table: "Users");
        }
    }
}
