/*
 * Adds a nullable PositionName text column to the Recruits table as an EF Core migration, and Down
 * removes it again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class AddFieldPositionName : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing Recruits rows get no value; longtext and the
            // utf8mb4 annotation are MySQL-specific.
            migrationBuilder.AddColumn<string>(
                name: "PositionName",
                table: "Recruits",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column and loses any position names stored in it.
            migrationBuilder.DropColumn(
                name: "PositionName",
                table: "Recruits");
        }
    }
}
