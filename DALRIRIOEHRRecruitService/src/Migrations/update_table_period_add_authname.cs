/*
 * Moves the AuthName and AuthPosition columns from the Recruits table to the RecruitImports table
 * in a MySQL database. Up drops both columns from Recruits and adds them to RecruitImports, and
 * Down does the reverse.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class update_table_period_add_authname : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any stored values, and nothing here copies them to RecruitImports
            // first.
            migrationBuilder.DropColumn(
                name: "AuthName",
                table: "Recruits");

            migrationBuilder.DropColumn(
                name: "AuthPosition",
                table: "Recruits");

            // Added as nullable longtext with utf8mb4, so existing RecruitImports rows get null
            // and need no default.
            migrationBuilder.AddColumn<string>(
                name: "AuthName",
                table: "RecruitImports",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "AuthPosition",
                table: "RecruitImports",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rollback drops these columns first, so values written to RecruitImports since Up are
            // lost.
            migrationBuilder.DropColumn(
                name: "AuthName",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "AuthPosition",
                table: "RecruitImports");

            migrationBuilder.AddColumn<string>(
                name: "AuthName",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // The re-created columns match their earlier shape but start null for every row.
            migrationBuilder.AddColumn<string>(
                name: "AuthPosition",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
