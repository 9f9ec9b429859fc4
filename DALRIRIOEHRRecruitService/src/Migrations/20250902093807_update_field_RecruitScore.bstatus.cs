/*
 * Makes the BStatus column of RecruitScores nullable and can undo that change. Up only relaxes the
 * column. Down first writes an empty string into every null BStatus and then restores NOT NULL, so
 * its two steps must stay in this order.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using DALRIRIO.EHR.Recruit.Service.Data;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    public partial class update_field_RecruitScorebstatus : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here. The type, the 50-character limit and the utf8mb4
            // charset are restated unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "BStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Replaces each null BStatus with an empty string, so that no row breaks the NOT NULL
            // constraint the next step restores.
            migrationBuilder.UpdateData(
                table: "RecruitScores",
                keyColumn: "BStatus",
                keyValue: null,
                column: "BStatus",
                value: "");

            // Sets oldNullable to true to mark that this reverts the nullable column that Up
            // produces.
            migrationBuilder.AlterColumn<string>(
                name: "BStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldNullable: true)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
