/*
 * Adds three required text columns, AStatus, BStatus and CStatus, to the RecruitScores table
 * through an Entity Framework Core migration on MySQL, and Down removes the same three columns to
 * undo it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class AddFieldExamPartResult : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is not nullable, the empty-string default fills rows that already
            // exist, so the migration can run on a table with data; the annotation stores the
            // column as utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "AStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Same shape as AStatus: varchar(50), required, empty default.
            migrationBuilder.AddColumn<string>(
                name: "BStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "CStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any values written to them after Up ran.
            migrationBuilder.DropColumn(
                name: "AStatus",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "BStatus",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "CStatus",
                table: "RecruitScores");
        }
    }
}
