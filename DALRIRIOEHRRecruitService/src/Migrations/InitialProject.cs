/*
 * Builds the MySQL schema for recruitment data: a Documents table holding file metadata, import
 * batches that each point at one uploaded document, applicant rows with six kinds of detail rows,
 * and score import batches with their score rows. Up creates each table only after every table its
 * foreign keys reference, then adds indexes on the foreign-key columns once all tables exist.
 * Every foreign key cascades on delete, so removing one Documents or RecruitImports row can remove
 * a whole tree of dependent rows. Entity Framework runs Up when migrating forward and Down when
 * reverting; Down drops the detail tables before Recruits, and Recruits and ScoreImports before
 * RecruitImports.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class InitialProject : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the database default character set to utf8mb4, which stores up to four bytes
            // per character, so text in any script, including the Thai column comments below, is
            // kept intact. Each table and string column repeats the same annotation, so their
            // character set is fixed here and doesn't depend on the server default. MySQL commits
            // each DDL statement on its own, so if a later statement in Up fails, the tables
            // already created stay in place.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Documents is created first because RecruitImports, ScoreImports and RecruitDocuments
            // hold foreign keys to its Id; creating any of them earlier would fail. Guid columns
            // are stored as char(36) with ascii_general_ci: the hyphenated text form is exactly 36
            // hex digits and hyphens, so a single-byte collation keeps each key at 36 bytes
            // instead of up to 144 under utf8mb4. Unlike the other tables it has no audit columns,
            // and ObjectRefId has no foreign key, so the database does not check what it points
            // at.
            migrationBuilder.CreateTable(
                name: "Documents",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    CreatedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Detail = table.Column<string>(type: "text", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FileName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FileSize = table.Column<int>(type: "int", nullable: false),
                    FileType = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ObjectRefId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci")
                },
                constraints: table =>
                {
                    // Id has no default value, so every insert must supply a Guid; a repeated Id
                    // is rejected by the key. FileName, at 255 utf8mb4 characters, can take up to
                    // 1,020 bytes, and Detail is a text column limited to 65,535 bytes, which is
                    // as few as 16,383 four-byte characters.
                    table.PrimaryKey("PK_Documents", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each import row points at exactly one Documents row through the non-null
            // ImportFileId. The comment values are stored in MySQL's column metadata and change no
            // behaviour. LastUpdatedAt is nullable while LastUpdateUserId and LastUpdateFullName
            // are not, so a row that has never been updated still needs values in those two string
            // columns. The same six audit columns recur in every table below except Documents.
            migrationBuilder.CreateTable(
                name: "RecruitImports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    Year = table.Column<int>(type: "int", nullable: false, comment: "ปีที่จัดการสอบ"),
                    Name = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false, comment: "ชื่อการสอบ")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Order = table.Column<int>(type: "int", nullable: false, comment: "ครั้งที่"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ImportFileId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci")
                },
                constraints: table =>
                {
                    // The column named Order uses an SQL reserved word; the provider quotes it
                    // with backticks, and any hand-written SQL against this table must quote it
                    // the same way.
                    table.PrimaryKey("PK_RecruitImports", x => x.Id);
                    // Deleting a Documents row deletes every import that uses it as its file.
                    // Through the cascades declared further down, that also removes the import's
                    // histories, its recruits with all their detail rows, and its score import
                    // with all its scores.
                    table.ForeignKey(
                        name: "FK_RecruitImports_Documents_ImportFileId",
                        column: x => x.ImportFileId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // History rows record imports; many rows may point at one RecruitImports row, since no
            // unique index is put on RecruitImportId. Description is longtext, so its length is
            // bounded only by longtext's 4 GB limit rather than by a varchar size like the other
            // string columns.
            migrationBuilder.CreateTable(
                name: "RecruitImportHistories",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    Description = table.Column<string>(type: "longtext", nullable: false, comment: "รายละเอียดการนำเข้า")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitImportId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci")
                },
                constraints: table =>
                {
                    // Id is the only key; nothing else references this table, so its rows are
                    // leaves in the cascade tree.
                    table.PrimaryKey("PK_RecruitImportHistories", x => x.Id);
                    // When an import row is deleted, all of its history rows go with it, whether
                    // the delete starts at the import itself or at the Documents row it points to.
                    table.ForeignKey(
                        name: "FK_RecruitImportHistories_RecruitImports_RecruitImportId",
                        column: x => x.RecruitImportId,
                        principalTable: "RecruitImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Recruits is created after RecruitImports and before the six detail tables that
            // reference it. RecruitImportId is nullable, so a recruit can exist without an import;
            // the foreign key does not check a NULL value, and such rows are untouched by the
            // import cascade. CitizenId allows at most 13 characters, and Isspecial and Qualified
            // one character each; under MySQL strict mode longer values are rejected. The table
            // keeps CreatedAt and CreatedDate, and LastUpdatedAt and ModifiedDate, as separate
            // columns with no link between them.
            migrationBuilder.CreateTable(
                name: "Recruits",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitImportId = table.Column<Guid>(type: "char(36)", nullable: true, collation: "ascii_general_ci"),
                    ApplyDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    CitizenCardExpireDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    CitizenCardIssuer = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CitizenId = table.Column<string>(type: "varchar(13)", maxLength: 13, nullable: false, comment: "เลขประจำตัวประชาชน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DateOfBirth = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    ExamId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FirstName = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Gendor = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Isspecial = table.Column<string>(type: "varchar(1)", maxLength: 1, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastName = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Marry = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ModifiedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    National = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Prefix = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Qualified = table.Column<string>(type: "varchar(1)", maxLength: 1, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Race = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RefNo = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Religion = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Remark = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Recruits.Id is referenced by RecruitAddresses, RecruitCertificates,
                    // RecruitDocuments, RecruitEducations, RecruitOccupations and RecruitPayments.
                    table.PrimaryKey("PK_Recruits", x => x.Id);
                    // Deleting an import deletes every recruit linked to it, which in turn deletes
                    // those recruits' addresses, certificates, document links, educations,
                    // occupations and payments. For example, an import with 200 recruits, each
                    // with two addresses, removes at least 600 rows across the two tables.
                    table.ForeignKey(
                        name: "FK_Recruits_RecruitImports_RecruitImportId",
                        column: x => x.RecruitImportId,
                        principalTable: "RecruitImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ScoreImports must come after both Documents and RecruitImports because it holds a
            // foreign key to each. RecruitImportId is non-null here, unlike on Recruits, so every
            // score import belongs to exactly one import; the unique index added at the end of Up
            // allows at most one score import per import.
            migrationBuilder.CreateTable(
                name: "ScoreImports",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ImportFileId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    RecruitImportId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    Year = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Id is referenced by RecruitScores, which is created after this table for
                    // that reason.
                    table.PrimaryKey("PK_ScoreImports", x => x.Id);
                    // Deleting the Documents row used as this score import's file deletes the
                    // score import and, through the RecruitScores cascade, all of its score rows.
                    table.ForeignKey(
                        name: "FK_ScoreImports_Documents_ImportFileId",
                        column: x => x.ImportFileId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A score import can be deleted through two cascade paths: directly from its
                    // file's Documents row, or from the import it belongs to, which may itself be
                    // removed from its own Documents row. MySQL accepts these multiple cascade
                    // paths, whereas SQL Server rejects such a schema.
                    table.ForeignKey(
                        name: "FK_ScoreImports_RecruitImports_RecruitImportId",
                        column: x => x.RecruitImportId,
                        principalTable: "RecruitImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each address row belongs to one recruit through the non-null RecruitId; several rows
            // may share a recruit because no unique index is placed on it. The address fields come
            // in pairs, a name with and without a trailing 1, and each pair has the same size.
            // Mobile and Telephone are plain 200-character strings with no format check, and both
            // ZipCode columns allow at most five characters.
            migrationBuilder.CreateTable(
                name: "RecruitAddresses",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    Address = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Address1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Amphur = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Amphur1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    District = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    District1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Mobile = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Moo = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Moo1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Province = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Province1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Road = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Road1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Soi = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Soi1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Telephone = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZipCode = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ZipCode1 = table.Column<string>(type: "varchar(5)", maxLength: 5, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the key; no table references address rows.
                    table.PrimaryKey("PK_RecruitAddresses", x => x.Id);
                    // Deleting a recruit deletes all of its address rows.
                    table.ForeignKey(
                        name: "FK_RecruitAddresses_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Certificate rows belong to one recruit each. IssueDate and ExpiredDate are both
            // required, and no check constraint relates them, so the database accepts any pair of
            // dates, including an expiry before the issue date.
            migrationBuilder.CreateTable(
                name: "RecruitCertificates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    CertificateNo = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExpiredDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    IssueDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the key; no table references certificate rows.
                    table.PrimaryKey("PK_RecruitCertificates", x => x.Id);
                    // Deleting a recruit deletes all of its certificate rows.
                    table.ForeignKey(
                        name: "FK_RecruitCertificates_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Links recruits to Documents rows, with one foreign key to each table; neither link
            // column has a unique index, so one recruit can have many documents and one Documents
            // row can be linked to several recruits.
            migrationBuilder.CreateTable(
                name: "RecruitDocuments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DocumentFileId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    CreatedDate = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // Id is the key, so the same recruit and document pair can appear in more than
                    // one row.
                    table.PrimaryKey("PK_RecruitDocuments", x => x.Id);
                    // Deleting a Documents row deletes every link to it, but deleting a link
                    // leaves the Documents row in place.
                    table.ForeignKey(
                        name: "FK_RecruitDocuments_Documents_DocumentFileId",
                        column: x => x.DocumentFileId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a recruit deletes its link rows only; the Documents rows they
                    // pointed to remain, since no cascade runs from this table to Documents.
                    table.ForeignKey(
                        name: "FK_RecruitDocuments_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Education rows belong to one recruit each. GPA is a binary double, so a value such
            // as 3.1 is stored as its closest binary fraction rather than exactly, and an equality
            // comparison against a typed literal can fail to match. Specialist allows up to 1,000
            // characters, the widest varchar in the schema, while BachelorDate is required.
            migrationBuilder.CreateTable(
                name: "RecruitEducations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    BachelorDate = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    Degree = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    GPA = table.Column<double>(type: "double", nullable: false),
                    HighDegree = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Major = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MajorGroupId = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MajorGroupName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Specialist = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    University = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the key; no table references education rows.
                    table.PrimaryKey("PK_RecruitEducations", x => x.Id);
                    // Deleting a recruit deletes all of its education rows.
                    table.ForeignKey(
                        name: "FK_RecruitEducations_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Occupation rows belong to one recruit each, and every descriptive field is a
            // 200-character string. WorkAge is therefore compared as text: sorting puts "9" after
            // "10", since characters are compared left to right.
            migrationBuilder.CreateTable(
                name: "RecruitOccupations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    Occupation = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Position = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Telephone = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    WorkAge = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Workplace = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the key; no table references occupation rows.
                    table.PrimaryKey("PK_RecruitOccupations", x => x.Id);
                    // Deleting a recruit deletes all of its occupation rows.
                    table.ForeignKey(
                        name: "FK_RecruitOccupations_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Payment rows belong to one recruit each. Amount uses decimal(65,30), MySQL's maximum
            // precision, with 30 digits after the point and 35 before it; unlike double it is
            // stored exactly. TransDate and TransTime are 50-character strings, so the database
            // neither validates them as dates or times nor orders them chronologically; they sort
            // as text.
            migrationBuilder.CreateTable(
                name: "RecruitPayments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    AccountNumber = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Amount = table.Column<decimal>(type: "decimal(65,30)", nullable: false),
                    BankCode = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ChequeNo = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ChqueBankCode = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CompanyCode = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreditDebit = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CustomerName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PaymentId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PaymentType = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RefNo1 = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TellerId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TermBranch = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TextFile = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TransDate = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TransTime = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Id is the key; no table references payment rows.
                    table.PrimaryKey("PK_RecruitPayments", x => x.Id);
                    // Deleting a recruit deletes all of its payment rows.
                    table.ForeignKey(
                        name: "FK_RecruitPayments_Recruits_RecruitId",
                        column: x => x.RecruitId,
                        principalTable: "Recruits",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Score rows belong to a score import, not directly to a recruit. ExamId is a plain
            // string with no foreign key to Recruits.ExamId, so the database does not check that a
            // recruit with the same exam id exists. The Full, Sum and Percentage columns are
            // independent: nothing in the schema ties a percentage to its sum and full value.
            migrationBuilder.CreateTable(
                name: "RecruitScores",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ScoreImportId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    ABStatus = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExamId = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ExamStatus = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FullA = table.Column<int>(type: "int", nullable: false),
                    FullB = table.Column<int>(type: "int", nullable: false),
                    FullC = table.Column<int>(type: "int", nullable: false),
                    Major = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PercentageA = table.Column<double>(type: "double", nullable: false),
                    PercentageB = table.Column<double>(type: "double", nullable: false),
                    PercentageC = table.Column<double>(type: "double", nullable: false),
                    SumA = table.Column<int>(type: "int", nullable: false),
                    SumAB = table.Column<int>(type: "int", nullable: false),
                    SumB = table.Column<int>(type: "int", nullable: false),
                    SumC = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // RecruitScores is created last among the tables because its only foreign key
                    // needs ScoreImports to exist.
                    table.PrimaryKey("PK_RecruitScores", x => x.Id);
                    // Deleting a score import deletes all of its score rows, whether the delete
                    // starts at the score import, its import or its file's Documents row.
                    table.ForeignKey(
                        name: "FK_RecruitScores_ScoreImports_ScoreImportId",
                        column: x => x.ScoreImportId,
                        principalTable: "ScoreImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes are added after every table exists, each on a foreign-key column. InnoDB
            // needs an index on each foreign-key column and would otherwise add one itself; these
            // give them fixed names and serve lookups of child rows by parent, including the ones
            // each cascade delete performs.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitAddresses_RecruitId",
                table: "RecruitAddresses",
                column: "RecruitId");

            // Lets certificate rows of one recruit be found without scanning the table.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitCertificates_RecruitId",
                table: "RecruitCertificates",
                column: "RecruitId");

            // Serves finding every recruit linked to a given Documents row and the cascade when
            // that Documents row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitDocuments_DocumentFileId",
                table: "RecruitDocuments",
                column: "DocumentFileId");

            // Serves listing a recruit's linked documents and the cascade when the recruit is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitDocuments_RecruitId",
                table: "RecruitDocuments",
                column: "RecruitId");

            // Non-unique, so a recruit may have any number of education rows.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitEducations_RecruitId",
                table: "RecruitEducations",
                column: "RecruitId");

            // Serves listing an import's history rows and the cascade from RecruitImports.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitImportHistories_RecruitImportId",
                table: "RecruitImportHistories",
                column: "RecruitImportId");

            // Non-unique, so several imports may point at the same Documents row.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitImports_ImportFileId",
                table: "RecruitImports",
                column: "ImportFileId");

            // Non-unique, so a recruit may have any number of occupation rows.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitOccupations_RecruitId",
                table: "RecruitOccupations",
                column: "RecruitId");

            // Non-unique, so a recruit may have any number of payment rows.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitPayments_RecruitId",
                table: "RecruitPayments",
                column: "RecruitId");

            // Rows with a NULL RecruitImportId are still indexed; the index serves finding an
            // import's recruits and the cascade on import delete.
            migrationBuilder.CreateIndex(
                name: "IX_Recruits_RecruitImportId",
                table: "Recruits",
                column: "RecruitImportId");

            // Non-unique, so one score import can hold any number of score rows.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitScores_ScoreImportId",
                table: "RecruitScores",
                column: "ScoreImportId");

            // Non-unique, so several score imports may share one Documents row as their file.
            migrationBuilder.CreateIndex(
                name: "IX_ScoreImports_ImportFileId",
                table: "ScoreImports",
                column: "ImportFileId");

            // The only unique index: at most one score import may point at a given import, so
            // inserting a second score import for the same RecruitImportId fails with a
            // duplicate-key error. Together with the non-null column this makes the link
            // one-to-one from the score import's side.
            migrationBuilder.CreateIndex(
                name: "IX_ScoreImports_RecruitImportId",
                table: "ScoreImports",
                column: "RecruitImportId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // MySQL refuses to drop a table that another table's foreign key still references, so
            // Down first removes the tables nothing points at: the six recruit detail tables and
            // RecruitScores.
            migrationBuilder.DropTable(
                name: "RecruitAddresses");

            // Certificates reference only Recruits, so they can go in any order before it.
            migrationBuilder.DropTable(
                name: "RecruitCertificates");

            // Removing this link table clears foreign keys on both Recruits and Documents.
            migrationBuilder.DropTable(
                name: "RecruitDocuments");

            // Educations reference only Recruits.
            migrationBuilder.DropTable(
                name: "RecruitEducations");

            // Occupations reference only Recruits.
            migrationBuilder.DropTable(
                name: "RecruitOccupations");

            // Payments reference only Recruits; once this drop is done, no detail table references
            // Recruits any more.
            migrationBuilder.DropTable(
                name: "RecruitPayments");

            // Dropping score rows clears the only foreign key pointing at ScoreImports.
            migrationBuilder.DropTable(
                name: "RecruitScores");

            // Recruits can be dropped now that all six of its detail tables are gone; dropping it
            // removes its own foreign key to RecruitImports.
            migrationBuilder.DropTable(
                name: "Recruits");

            // ScoreImports goes after RecruitScores; dropping it removes its foreign keys to
            // RecruitImports and Documents.
            migrationBuilder.DropTable(
                name: "ScoreImports");

            // RecruitImports is dropped after Recruits and ScoreImports, whose foreign keys
            // pointed at it.
            migrationBuilder.DropTable(
                name: "RecruitImports");

            // Documents is dropped last, after RecruitDocuments, ScoreImports and RecruitImports,
            // the three tables that held foreign keys to its Id.
            migrationBuilder.DropTable(
                name: "Documents");
        }
    }
}
