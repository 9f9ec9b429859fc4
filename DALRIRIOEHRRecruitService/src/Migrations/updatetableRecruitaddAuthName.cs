/*
 * Adds two nullable longtext columns, AuthName and AuthPosition, to the Recruits table with the
 * MySQL utf8mb4 character set, and Down drops both to roll the schema back.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class updatetableRecruitaddAuthName : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows take NULL and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "AuthName",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "AuthPosition",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards any values already stored in them.
            migrationBuilder.DropColumn(
                name: "AuthName",
                table: "Recruits");

            migrationBuilder.DropColumn(
                name: "AuthPosition",
                table: "Recruits");
        }
    }
}
