/*
 * Changes the RecruitImports table. Up rewrites the column comments on Year and Name. It then adds
 * nullable datetime columns for the announcement, payment, registration and exam dates, nullable
 * text columns Detail and Note, and a required int Fee. Down drops the ten added columns and puts
 * the earlier comments back, so the two methods must stay exact mirrors. BuildTargetModel in the
 * partial class describes the model that Up leaves behind, so any edit here needs a matching edit
 * there.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class AddFieldtoRecruitImportTableforSupportCMS : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // AlterColumn takes the full new definition and the full old definition. Type and
            // nullability are the same on both sides, so the comment is the only change applied to
            // the column.
            migrationBuilder.AlterColumn<int>(
                name: "Year",
                table: "RecruitImports",
                type: "int",
                nullable: false,
                comment: "ปีงบประมาณที่จัดสอบ",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ปีที่จัดการสอบ");

            // The utf8mb4 charset annotation appears on both the new and the old side. This keeps
            // the comment as the only difference between the two column definitions.
            migrationBuilder.AlterColumn<string>(
                name: "Name",
                table: "RecruitImports",
                type: "varchar(250)",
                maxLength: 250,
                nullable: false,
                comment: "รอบการสอบ",
                oldClrType: typeof(string),
                oldType: "varchar(250)",
                oldMaxLength: 250,
                oldComment: "ชื่อการสอบ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ColumnOrder 7 matches HasColumnOrder(7) in the target model. Column order only takes
            // effect when a table is created, so on the existing table this column is added
            // without being placed at that position.
            migrationBuilder.AddColumn<DateTime>(
                name: "AnnouncementEndDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันสิ้นสุดประกาศ")
                .Annotation("Relational:ColumnOrder", 7);

            migrationBuilder.AddColumn<DateTime>(
                name: "AnnouncementStartDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันเริ่มประกาศ")
                .Annotation("Relational:ColumnOrder", 6);

            // The column is nullable text, so rows that already exist get NULL and need no default
            // value.
            migrationBuilder.AddColumn<string>(
                name: "Detail",
                table: "RecruitImports",
                type: "text",
                nullable: true,
                comment: "รายละเอียด")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<DateTime>(
                name: "ExamDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันที่สอบ")
                .Annotation("Relational:ColumnOrder", 12);

            // Fee is NOT NULL, so rows that already exist need a value. defaultValue 0 supplies
            // it. For example, an import saved before this migration reads back with Fee 0.
            migrationBuilder.AddColumn<int>(
                name: "Fee",
                table: "RecruitImports",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "ค่าธรรมเนียม")
                .Annotation("Relational:ColumnOrder", 5);

            migrationBuilder.AddColumn<string>(
                name: "Note",
                table: "RecruitImports",
                type: "text",
                nullable: true,
                comment: "หมายเหตุ")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each of the payment and registration window columns is nullable, so older rows leave
            // them NULL. Their order values, 8 to 11, fit between Fee at 5 and ExamDate at 12,
            // matching the target model.
            migrationBuilder.AddColumn<DateTime>(
                name: "PaymentEndDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันสิ้นสุดชำระเงิน")
                .Annotation("Relational:ColumnOrder", 9);

            migrationBuilder.AddColumn<DateTime>(
                name: "PaymentStartDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันเริ่มชำระเงิน")
                .Annotation("Relational:ColumnOrder", 8);

            migrationBuilder.AddColumn<DateTime>(
                name: "RegisterEndDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันสิ้นสุดสมัครสอบ")
                .Annotation("Relational:ColumnOrder", 11);

            migrationBuilder.AddColumn<DateTime>(
                name: "RegisterStartDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันเริ่มสมัครสอบ")
                .Annotation("Relational:ColumnOrder", 10);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes every column that Up added. Any values written to these columns after
            // Up ran are lost.
            migrationBuilder.DropColumn(
                name: "AnnouncementEndDate",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "AnnouncementStartDate",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "Detail",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "ExamDate",
                table: "RecruitImports");

            // Dropping Fee discards every stored amount, including the 0 defaults given to older
            // rows.
            migrationBuilder.DropColumn(
                name: "Fee",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "Note",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "PaymentEndDate",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "PaymentStartDate",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "RegisterEndDate",
                table: "RecruitImports");

            migrationBuilder.DropColumn(
                name: "RegisterStartDate",
                table: "RecruitImports");

            // This is Up's Year change with the new and old comments swapped, which restores the
            // previous label.
            migrationBuilder.AlterColumn<int>(
                name: "Year",
                table: "RecruitImports",
                type: "int",
                nullable: false,
                comment: "ปีที่จัดการสอบ",
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ปีงบประมาณที่จัดสอบ");

            // This reverses Up's Name change. The charset annotations are kept on both sides, so
            // only the comment reverts.
            migrationBuilder.AlterColumn<string>(
                name: "Name",
                table: "RecruitImports",
                type: "varchar(250)",
                maxLength: 250,
                nullable: false,
                comment: "ชื่อการสอบ",
                oldClrType: typeof(string),
                oldType: "varchar(250)",
                oldMaxLength: 250,
                oldComment: "รอบการสอบ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
