/*
 * Reshapes RecruitScores for ApplicationDbContext. Up first widens the A, AB and C sums from int
 * to double and lets the B-part columns FullB, SumB, PercentageB and BStatus hold NULL. It then
 * adds new score, total, remark and CitizenId columns, and puts HddPosition onto Recruits. Down
 * works the other way round: it drops the added columns first, then narrows the sums back to int,
 * makes the B part required again and strips every comment that Up attached.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DALRIRIO.EHR.Recruit.Service.Data;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <summary>
    /// Adds the score totals and remarks of RecruitScore and Recruit.HddPosition, and gives the
    /// score columns the comments and nullability that the designers from 20250902093807 on hold.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250820000000_update_table_RecruitScore_add_field_TotalScore")]
    public class update_table_RecruitScore_add_field_TotalScore : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SumC goes from int to double so a sum can hold a fraction, and every existing int
            // converts exactly. The comment set here is the one Down later removes by passing only
            // oldComment.
            migrationBuilder.AlterColumn<double>(
                name: "SumC",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                comment: "ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนรวม",
                oldClrType: typeof(int),
                oldType: "int");

            // SumB accepts NULL from here on, as do FullB, PercentageB and BStatus below, so a row
            // can carry no B-part score at all. None of these four gets a comment.
            migrationBuilder.AlterColumn<double>(
                name: "SumB",
                table: "RecruitScores",
                type: "double",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            // SumAB and SumA below get the same int-to-double widening as SumC, and the same
            // comment text as each other.
            migrationBuilder.AlterColumn<double>(
                name: "SumAB",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม",
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<double>(
                name: "SumA",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม",
                oldClrType: typeof(int),
                oldType: "int");

            // PercentageC keeps double and NOT NULL, so the old and new types match; the only
            // change is the comment.
            migrationBuilder.AlterColumn<double>(
                name: "PercentageC",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                comment: "ภาคความเหมาะสมกับตำแหน่ง ร้อยละ",
                oldClrType: typeof(double),
                oldType: "double");

            // PercentageB is already double, so the only thing that changes here is nullability.
            migrationBuilder.AlterColumn<double>(
                name: "PercentageB",
                table: "RecruitScores",
                type: "double",
                nullable: true,
                oldClrType: typeof(double),
                oldType: "double");

            migrationBuilder.AlterColumn<double>(
                name: "PercentageA",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ร้อยละ",
                oldClrType: typeof(double),
                oldType: "double");

            // The Full columns stay int while the Sum columns become double, so only the sums can
            // carry fractions. FullC just gains its comment.
            migrationBuilder.AlterColumn<int>(
                name: "FullC",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                comment: "ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนเต็ม",
                oldClrType: typeof(int),
                oldType: "int");

            // FullB keeps int but accepts NULL, in line with the rest of the B part.
            migrationBuilder.AlterColumn<int>(
                name: "FullB",
                table: "RecruitScores",
                type: "int",
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int");

            migrationBuilder.AlterColumn<int>(
                name: "FullA",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนเต็ม",
                oldClrType: typeof(int),
                oldType: "int");

            // For the status and id strings, Annotation restates utf8mb4 and OldAnnotation records
            // the same charset, so type, length and charset stay as they were and only the comment
            // is added.
            migrationBuilder.AlterColumn<string>(
                name: "ExamStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                comment: "สอบได้ / ตก / ขาดสอบ",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "ExamId",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                comment: "เลขประจำตัวสอบ",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "CStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                comment: "ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // BStatus keeps varchar(50) but may now be NULL. It is the string member of the B part
            // that turns optional.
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

            migrationBuilder.AlterColumn<string>(
                name: "AStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "ABStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CitizenId is required from the start, so the defaultValue is what lets the column be
            // added to a table that already has rows: each existing row is filled with it.
            migrationBuilder.AddColumn<string>(
                name: "CitizenId",
                table: "RecruitScores",
                type: "varchar(13)",
                maxLength: 13,
                nullable: false,
                defaultValue: "",
                comment: "เลขประจำตัวประชาชน")
                .Annotation("MySql:CharSet", "utf8mb4");

            // FullD and FullScore here, and SumCD, SumD and TotalScore below, are required and
            // default to zero, so every row scored before this migration holds 0 in them after Up.
            migrationBuilder.AddColumn<int>(
                name: "FullD",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "ภาคความเหมาะสมกับตำแหน่ง สัมภาษณ์ คะแนนเต็ม");

            migrationBuilder.AddColumn<int>(
                name: "FullScore",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                defaultValue: 0,
                comment: "คะแนนเต็ม");

            // RemarkExamOrder and RemarkScore below are required longtext columns with utf8mb4, so
            // they can hold Thai remarks of any length.
            migrationBuilder.AddColumn<string>(
                name: "RemarkExamOrder",
                table: "RecruitScores",
                type: "longtext",
                nullable: false,
                comment: "หมายเหตุจากลำดับที่สอบได้")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "RemarkScore",
                table: "RecruitScores",
                type: "longtext",
                nullable: false,
                comment: "หมายเหตุจากบัญชีรวมคะแนน")
                .Annotation("MySql:CharSet", "utf8mb4");

            // SumCD and SumD are double like the widened sums, so interview and combined part
            // results can keep fractions.
            migrationBuilder.AddColumn<double>(
                name: "SumCD",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                defaultValue: 0.0,
                comment: "ภาคความเหมาะสมกับตำแหน่ง คะแนนรวมทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ และสัมภาษณ์");

            migrationBuilder.AddColumn<double>(
                name: "SumD",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                defaultValue: 0.0,
                comment: "ภาคความเหมาะสมกับตำแหน่ง สัมภาษณ์ คะแนนรวม");

            // TotalScore starts at 0.0 in existing rows, because no step in Up computes a total
            // from the sums already stored.
            migrationBuilder.AddColumn<double>(
                name: "TotalScore",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                defaultValue: 0.0,
                comment: "คะแนนรวม");

            // HddPosition is the only change to Recruits and is added as nullable, so existing
            // recruits need no value. The migration with the later id below fills its NULLs and
            // then makes it required.
            migrationBuilder.AddColumn<string>(
                name: "HddPosition",
                table: "Recruits",
                type: "longtext",
                nullable: true,
                comment: "บัญชีสอบ")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the nine added columns before altering anything back, and whatever they
            // held is discarded.
            migrationBuilder.DropColumn(
                name: "CitizenId",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "FullD",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "FullScore",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "RemarkExamOrder",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "RemarkScore",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "SumCD",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "SumD",
                table: "RecruitScores");

            migrationBuilder.DropColumn(
                name: "TotalScore",
                table: "RecruitScores");

            // Dropping HddPosition from Recruits reverses the last step of Up.
            migrationBuilder.DropColumn(
                name: "HddPosition",
                table: "Recruits");

            // SumC narrows back to int, so a fractional sum such as 72.5 cannot stay 72.5 and
            // fractions do not survive Down. Giving oldComment without comment removes the comment
            // Up set.
            migrationBuilder.AlterColumn<int>(
                name: "SumC",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldComment: "ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนรวม");

            // SumB becomes NOT NULL again with a column default of 0, as PercentageB and FullB do
            // below with their own defaults.
            migrationBuilder.AlterColumn<int>(
                name: "SumB",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(double),
                oldType: "double",
                oldNullable: true);

            // SumAB, and SumA next, narrow to int just as SumC does, losing any fractional part
            // and their comments.
            migrationBuilder.AlterColumn<int>(
                name: "SumAB",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม");

            migrationBuilder.AlterColumn<int>(
                name: "SumA",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม");

            // PercentageC stays double, so this step only takes away the comment.
            migrationBuilder.AlterColumn<double>(
                name: "PercentageC",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldComment: "ภาคความเหมาะสมกับตำแหน่ง ร้อยละ");

            // PercentageB loses its NULL allowance and takes 0.0 as its column default.
            migrationBuilder.AlterColumn<double>(
                name: "PercentageB",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                defaultValue: 0.0,
                oldClrType: typeof(double),
                oldType: "double",
                oldNullable: true);

            migrationBuilder.AlterColumn<double>(
                name: "PercentageA",
                table: "RecruitScores",
                type: "double",
                nullable: false,
                oldClrType: typeof(double),
                oldType: "double",
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ร้อยละ");

            // FullC keeps int in both directions, so Down only drops its comment here, as it does
            // for FullA below.
            migrationBuilder.AlterColumn<int>(
                name: "FullC",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนเต็ม");

            // FullB becomes required again with a column default of 0.
            migrationBuilder.AlterColumn<int>(
                name: "FullB",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);

            migrationBuilder.AlterColumn<int>(
                name: "FullA",
                table: "RecruitScores",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนเต็ม");

            // For every string column Down keeps type, length and utf8mb4 and removes only the
            // comment. BStatus also has to become required again.
            migrationBuilder.AlterColumn<string>(
                name: "ExamStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "สอบได้ / ตก / ขาดสอบ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "ExamId",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "เลขประจำตัวสอบ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "CStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // NULL BStatus values are overwritten with an empty string first, because the alter
            // below passes no default and would otherwise meet NULL rows when it sets NOT NULL.
            migrationBuilder.Sql("UPDATE `RecruitScores` SET `BStatus` = '' WHERE `BStatus` IS NULL;");

            // This alter must run after the UPDATE above. In the other order, NOT NULL would be
            // applied while NULL rows still exist.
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

            migrationBuilder.AlterColumn<string>(
                name: "AStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ABStatus is the last comment Down strips, and with it every column commented in Up
            // is back to having no comment.
            migrationBuilder.AlterColumn<string>(
                name: "ABStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
