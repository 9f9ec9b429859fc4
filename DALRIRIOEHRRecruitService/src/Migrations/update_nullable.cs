/*
 * Makes five datetime(6) date columns nullable: ModifiedDate, DateOfBirth, CitizenCardExpireDate
 * and ApplyDate in Recruits, and BachelorDate in RecruitEducations. Up allows NULL in each column,
 * and Down makes each one NOT NULL again with a default value. The column type stays datetime(6),
 * MySQL's date-time type with microsecond precision; only nullability changes. Each call in Down
 * undoes the call for the same column in Up.
 */
#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class update_nullable : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The old* arguments describe the column's current shape so the provider can build the
            // alter statement. No oldNullable is passed, which leaves it at false, so this records
            // a move from NOT NULL to NULL.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "ModifiedDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)");

            // Once this runs, a recruit can be stored without a birth date, so code that reads
            // this column must handle a missing value.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "DateOfBirth",
                table: "Recruits",
                type: "datetime(6)",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)");

            migrationBuilder.AlterColumn<System.DateTime>(
                name: "CitizenCardExpireDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)");

            migrationBuilder.AlterColumn<System.DateTime>(
                name: "ApplyDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)");

            // This is the only column in this migration outside the Recruits table, so rolling
            // back touches both tables.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "BachelorDate",
                table: "RecruitEducations",
                type: "datetime(6)",
                nullable: true,
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)");
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The defaultValue is the parameterless DateTime value, year 1 with no time and an
            // unspecified kind. A database default is needed because a column cannot be made NOT
            // NULL without one.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "ModifiedDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)",
                oldNullable: true);

            // oldNullable is true here, which marks the reverse move from NULL back to NOT NULL,
            // matching the Up call for DateOfBirth.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "DateOfBirth",
                table: "Recruits",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)",
                oldNullable: true);

            migrationBuilder.AlterColumn<System.DateTime>(
                name: "CitizenCardExpireDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)",
                oldNullable: true);

            migrationBuilder.AlterColumn<System.DateTime>(
                name: "ApplyDate",
                table: "Recruits",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)",
                oldNullable: true);

            // This reverses the BachelorDate change in RecruitEducations with the same year-1
            // default used for the Recruits columns.
            migrationBuilder.AlterColumn<System.DateTime>(
                name: "BachelorDate",
                table: "RecruitEducations",
                type: "datetime(6)",
                nullable: false,
                defaultValue: new System.DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified),
                oldClrType: typeof(System.DateTime),
                oldType: "datetime(6)",
                oldNullable: true);
        }
    }
}
