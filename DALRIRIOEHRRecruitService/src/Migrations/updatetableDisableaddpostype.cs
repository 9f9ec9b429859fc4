/*
 * Entity Framework Core migration that adds two nullable longtext string columns to the Recruits
 * table on MySQL in Up and drops them in Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class updatetableDisableaddpostype : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing rows receive NULL and no default value is needed; the utf8mb4
            // annotation sets the column character set.
            migrationBuilder.AddColumn<string>(
                name: "PositionLevel",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "PositionType",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes any values stored in these columns.
            migrationBuilder.DropColumn(
                name: "PositionLevel",
                table: "Recruits");

            migrationBuilder.DropColumn(
                name: "PositionType",
                table: "Recruits");
        }
    }
}
