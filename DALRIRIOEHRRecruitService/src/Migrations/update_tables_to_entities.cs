/*
 * Updates the ApplicationDbContext schema in a single Up pass over the recruit tables. Most steps
 * only let columns hold NULL, which every existing row already satisfies, so they rewrite no data.
 * Four foreign keys are dropped first so that their columns can be altered, and they are
 * re-created at the very end over the now nullable columns. Three columns on Recruits go the other
 * way and become required; for the two text ones an UPDATE first replaces their NULLs. Each alter
 * restates its charset or collation, so only type, length, nullability or comment change.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DALRIRIO.EHR.Recruit.Service.Data;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <summary>
    /// Brings the tables to the entities as they stand: the optional (string?) fields, the
    /// optional B part of a score and the relations become nullable, the required ones get their
    /// comments, and Recruit.HddPosition and typeTest become required.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20260401000000_update_tables_to_entities")]
    public class update_tables_to_entities : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Detail moves from text to longtext, which holds more. Since comment and oldComment
            // are equal and it stays nullable, the storage type is the only change.
            migrationBuilder.AlterColumn<string>(
                name: "Detail",
                table: "RecruitImports",
                type: "longtext",
                nullable: true,
                comment: "รายละเอียด",
                oldClrType: typeof(string),
                oldType: "text",
                oldNullable: true,
                oldComment: "รายละเอียด")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // This foreign key, and the three dropped after it, cover columns altered below. MySQL
            // can refuse to change a column that a foreign key uses, so each is removed here and
            // re-created by the same name at the end of Up.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitDocuments_Documents_DocumentFileId",
                table: "RecruitDocuments");

            // The RecruitId key of RecruitDocuments is dropped for the same reason, because its
            // column turns nullable below.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitDocuments_Recruits_RecruitId",
                table: "RecruitDocuments");

            // The key of RecruitImportHistories is removed so that RecruitImportId can lose its
            // NOT NULL.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportHistories_RecruitImports_RecruitImportId",
                table: "RecruitImportHistories");

            // The last dropped key is the ScoreImportId link of RecruitScores, which is altered
            // right after.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitScores_ScoreImports_ScoreImportId",
                table: "RecruitScores");

            // ScoreImportId becomes nullable, so a score row can exist without an import. The
            // collation argument restates ascii_general_ci and OldAnnotation records it, so the
            // char(36) GUID text keeps its collation.
            migrationBuilder.AlterColumn<Guid>(
                name: "ScoreImportId",
                table: "RecruitScores",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // Major on RecruitScores stays varchar(200) with utf8mb4 but accepts NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Major",
                table: "RecruitScores",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CStatus turns nullable. The comment is passed both as comment and as oldComment so
            // that it survives the alter; the earlier migration's Down removed it this way.
            migrationBuilder.AlterColumn<string>(
                name: "CStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                comment: "ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // AStatus follows CStatus: nullable from here on, with its comment kept by the same
            // means.
            migrationBuilder.AlterColumn<string>(
                name: "AStatus",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                comment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน",
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50,
                oldComment: "ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // NULL typeTest values become an empty string before the alter below makes the column
            // required. If this UPDATE ran after the alter, or not at all, the NOT NULL change
            // would meet NULL rows.
            migrationBuilder.Sql("UPDATE `Recruits` SET `typeTest` = '' WHERE `typeTest` IS NULL;");

            // typeTest keeps longtext and its comment. NOT NULL is the only new property, and the
            // UPDATE just above has already cleared it of NULLs.
            migrationBuilder.AlterColumn<string>(
                name: "typeTest",
                table: "Recruits",
                type: "longtext",
                nullable: false,
                comment: "ประเภทการสอบภาค ก.",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "ประเภทการสอบภาค ก.")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitImportId on Recruits moves the opposite way from the other Guid key columns
            // in this Up, from nullable to required. No foreign key on it is dropped or re-created
            // in this migration.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitImportId",
                table: "Recruits",
                type: "char(36)",
                nullable: false,
                defaultValue: new Guid("00000000-0000-0000-0000-000000000000"),
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)",
                oldNullable: true)
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // The same order as typeTest applies here. HddPosition was added as nullable by the
            // earlier migration, so its NULL rows are filled before the required alter.
            migrationBuilder.Sql("UPDATE `Recruits` SET `HddPosition` = '' WHERE `HddPosition` IS NULL;");

            // HddPosition keeps longtext and its comment. The only change is that NULL is no
            // longer allowed.
            migrationBuilder.AlterColumn<string>(
                name: "HddPosition",
                table: "Recruits",
                type: "longtext",
                nullable: false,
                comment: "บัญชีสอบ",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "บัญชีสอบ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The RecruitPayments fields from here through AccountNumber only drop NOT NULL. Type,
            // length and charset are restated unchanged, so no stored value is rewritten.
            migrationBuilder.AlterColumn<string>(
                name: "TransTime",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // TransDate is stored as varchar(50) text, not a date type, and only becomes optional.
            migrationBuilder.AlterColumn<string>(
                name: "TransDate",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // TextFile is altered the same way, varchar(50) and now nullable.
            migrationBuilder.AlterColumn<string>(
                name: "TextFile",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // TermBranch is optional from here on, with its length kept.
            migrationBuilder.AlterColumn<string>(
                name: "TermBranch",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // TellerId turns nullable with no other change.
            migrationBuilder.AlterColumn<string>(
                name: "TellerId",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RefNo1 keeps varchar(50) and may now be NULL.
            migrationBuilder.AlterColumn<string>(
                name: "RefNo1",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitId on RecruitPayments also becomes nullable, so a payment row may stand
            // without a recruit. This migration drops and re-creates no foreign key for it.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitPayments",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // PaymentType is optional now, and is still limited to 50 characters.
            migrationBuilder.AlterColumn<string>(
                name: "PaymentType",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // PaymentId loses NOT NULL, so more than one row could now leave it empty as NULL.
            migrationBuilder.AlterColumn<string>(
                name: "PaymentId",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CustomerName keeps its wider varchar(200), while the other payment fields stay
            // varchar(50).
            migrationBuilder.AlterColumn<string>(
                name: "CustomerName",
                table: "RecruitPayments",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CreditDebit accepts NULL with its type and length unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "CreditDebit",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CompanyCode is made optional in the same way.
            migrationBuilder.AlterColumn<string>(
                name: "CompanyCode",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ChqueBankCode keeps varchar(50) and becomes nullable.
            migrationBuilder.AlterColumn<string>(
                name: "ChqueBankCode",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ChequeNo, like the other cheque field above, may be NULL for payments made without a
            // cheque.
            migrationBuilder.AlterColumn<string>(
                name: "ChequeNo",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // BankCode is altered only in nullability.
            migrationBuilder.AlterColumn<string>(
                name: "BankCode",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // AccountNumber is the last payment column changed, and it too becomes optional.
            migrationBuilder.AlterColumn<string>(
                name: "AccountNumber",
                table: "RecruitPayments",
                type: "varchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(50)",
                oldMaxLength: 50)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The RecruitOccupations text fields, all varchar(200), turn nullable in the same way.
            migrationBuilder.AlterColumn<string>(
                name: "Workplace",
                table: "RecruitOccupations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // WorkAge is held as varchar(200) text and only loses its NOT NULL.
            migrationBuilder.AlterColumn<string>(
                name: "WorkAge",
                table: "RecruitOccupations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Telephone on occupations becomes optional, separately from the Telephone on
            // addresses below.
            migrationBuilder.AlterColumn<string>(
                name: "Telephone",
                table: "RecruitOccupations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitId on RecruitOccupations becomes nullable, and no key is dropped or re-added
            // for it here.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitOccupations",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // Position keeps varchar(200) and accepts NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Position",
                table: "RecruitOccupations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Occupation is the last occupation field made optional.
            migrationBuilder.AlterColumn<string>(
                name: "Occupation",
                table: "RecruitOccupations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitImportId on RecruitImportHistories turns nullable while its foreign key is
            // absent. The key re-created below then allows a history row with no import.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitImportId",
                table: "RecruitImportHistories",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // The RecruitEducations text fields from here through Degree turn nullable with their
            // lengths kept.
            migrationBuilder.AlterColumn<string>(
                name: "University",
                table: "RecruitEducations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Specialist keeps the largest length in this migration, varchar(1000), and only
            // becomes nullable.
            migrationBuilder.AlterColumn<string>(
                name: "Specialist",
                table: "RecruitEducations",
                type: "varchar(1000)",
                maxLength: 1000,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(1000)",
                oldMaxLength: 1000)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitId on RecruitEducations becomes nullable, so an education row can exist
            // without a recruit.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitEducations",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // MajorGroupName is optional from here on.
            migrationBuilder.AlterColumn<string>(
                name: "MajorGroupName",
                table: "RecruitEducations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MajorGroupId stays short at varchar(20) and accepts NULL.
            migrationBuilder.AlterColumn<string>(
                name: "MajorGroupId",
                table: "RecruitEducations",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Major on RecruitEducations is made optional, separately from the Major column on
            // RecruitScores above.
            migrationBuilder.AlterColumn<string>(
                name: "Major",
                table: "RecruitEducations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // HighDegree keeps varchar(200) and may be NULL.
            migrationBuilder.AlterColumn<string>(
                name: "HighDegree",
                table: "RecruitEducations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Degree is the last education field altered.
            migrationBuilder.AlterColumn<string>(
                name: "Degree",
                table: "RecruitEducations",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Both RecruitDocuments key columns, this one and DocumentFileId below, turn nullable
            // while their keys are dropped. Once the keys return, a document link row may lack
            // either side.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitDocuments",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // DocumentFileId keeps char(36) and ascii_general_ci but may now be NULL.
            migrationBuilder.AlterColumn<Guid>(
                name: "DocumentFileId",
                table: "RecruitDocuments",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // RecruitId on RecruitCertificates becomes nullable, with its collation restated.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitCertificates",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // The certificate Description is optional from here on.
            migrationBuilder.AlterColumn<string>(
                name: "Description",
                table: "RecruitCertificates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ZipCode1, and ZipCode next, widen from varchar(5) to varchar(10) and turn nullable.
            // Widening keeps every stored value, since none can be longer than the old limit of 5.
            migrationBuilder.AlterColumn<string>(
                name: "ZipCode1",
                table: "RecruitAddresses",
                type: "varchar(10)",
                maxLength: 10,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(5)",
                oldMaxLength: 5)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // ZipCode gets the same widening and NULL allowance as ZipCode1.
            migrationBuilder.AlterColumn<string>(
                name: "ZipCode",
                table: "RecruitAddresses",
                type: "varchar(10)",
                maxLength: 10,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(5)",
                oldMaxLength: 5)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The remaining RecruitAddresses fields keep varchar(200) and utf8mb4 and only drop
            // NOT NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Telephone",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Soi1 and Soi below are both made optional; each numbered column is altered on its
            // own, next to its unnumbered counterpart.
            migrationBuilder.AlterColumn<string>(
                name: "Soi1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Soi",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Road1 and Road become nullable in turn.
            migrationBuilder.AlterColumn<string>(
                name: "Road1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Road",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RecruitId on RecruitAddresses becomes nullable, and this migration does not touch
            // any key for it.
            migrationBuilder.AlterColumn<Guid>(
                name: "RecruitId",
                table: "RecruitAddresses",
                type: "char(36)",
                nullable: true,
                collation: "ascii_general_ci",
                oldClrType: typeof(Guid),
                oldType: "char(36)")
                .OldAnnotation("Relational:Collation", "ascii_general_ci");

            // Province1 and Province below turn nullable with their lengths kept.
            migrationBuilder.AlterColumn<string>(
                name: "Province1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Province",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Moo1 and Moo are altered only in nullability.
            migrationBuilder.AlterColumn<string>(
                name: "Moo1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Moo",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Mobile on addresses becomes optional.
            migrationBuilder.AlterColumn<string>(
                name: "Mobile",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // District1 and District below accept NULL from here on.
            migrationBuilder.AlterColumn<string>(
                name: "District1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "District",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Amphur1 and Amphur below get the same change.
            migrationBuilder.AlterColumn<string>(
                name: "Amphur1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Amphur",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Address1, then Address, are the last columns altered before the keys are restored.
            migrationBuilder.AlterColumn<string>(
                name: "Address1",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AlterColumn<string>(
                name: "Address",
                table: "RecruitAddresses",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200)
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The dropped keys come back only after every column change above, each under its old
            // name and pointing at the Id column of its principal table. A NULL in a key column
            // does not violate them.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitDocuments_Documents_DocumentFileId",
                table: "RecruitDocuments",
                column: "DocumentFileId",
                principalTable: "Documents",
                principalColumn: "Id");

            // The RecruitId key on RecruitDocuments returns, now over a nullable column.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitDocuments_Recruits_RecruitId",
                table: "RecruitDocuments",
                column: "RecruitId",
                principalTable: "Recruits",
                principalColumn: "Id");

            // The RecruitImports key returns for RecruitImportHistories, allowing NULL imports.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportHistories_RecruitImports_RecruitImportId",
                table: "RecruitImportHistories",
                column: "RecruitImportId",
                principalTable: "RecruitImports",
                principalColumn: "Id");

            // The ScoreImports key is re-created last, completing the four dropped at the start of
            // Up.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitScores_ScoreImports_ScoreImportId",
                table: "RecruitScores",
                column: "ScoreImportId",
                principalTable: "ScoreImports",
                principalColumn: "Id");
        }
    }
}
