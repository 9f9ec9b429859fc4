/*
 * Changes the four sum columns of the RecruitScores table from int to double so they can hold
 * fractional scores, and Down turns them back into int. Each column stays non-nullable in both
 * directions, and the table and column names are plain strings that must match the mapped model.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class ChangeSumScoretodouble : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The type argument fixes the new store column type, while oldClrType and oldType
            // describe the column as it stood before, which the migration builder uses when
            // producing the alteration.
            migrationBuilder.AlterColumn<double>(
                name: "SumC",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<double>(
                name: "SumB",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<double>(
                name: "SumAB",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<double>(
                name: "SumA",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // An int column cannot hold fractions, so a stored value such as 7.5 cannot come back
            // unchanged when this rollback runs.
            migrationBuilder.AlterColumn<int>(
                name: "SumC",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double");

            migrationBuilder.AlterColumn<int>(
                name: "SumB",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double");

            migrationBuilder.AlterColumn<int>(
                name: "SumAB",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double");

            // With SumA, Down has restored the same four columns that Up changed, in the same
            // order.
            migrationBuilder.AlterColumn<int>(
                name: "SumA",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double");
        }
    }
}
