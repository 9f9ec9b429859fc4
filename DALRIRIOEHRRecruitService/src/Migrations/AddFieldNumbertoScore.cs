/*
 * Adds a required Number column to the RecruitScores table and drops it again when the schema is
 * rolled back. The migrations runner calls Up going forward and Down going back, and the two are
 * exact inverses on the same table and column name. BuildTargetModel changes nothing in the
 * database. It records the whole entity model as it stands once Up has run: every table, column
 * type, length, index and relationship. Later model comparisons start from that model. Its
 * RecruitScore entry carries the same Number definition that Up creates, so the two stay in step.
 */
using System;
using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <summary>
    /// Binds this migration to ApplicationDbContext, so the tooling applies it only to that
    /// context's database. The Migration attribute's ID starts with a timestamp. Migrations run in
    /// ascending order of these IDs, and each one is recorded under its ID once applied, so it is
    /// not run twice.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230425122046_Add Field Number to Score")]
    public class AddFieldNumbertoScore : Migration
    {
        /// <summary>
        /// Runs when migrating forward. The new column is NOT NULL, so every row already in
        /// RecruitScores needs a value the moment the column appears. The defaultValue supplies it,
        /// which lets the ALTER succeed on a table that already holds rows. The length 200 here
        /// must match the Number property in BuildTargetModel, or the next model comparison would
        /// see a difference.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The comment argument becomes the MySQL column comment, using the same text the model
            // gives the property further down. The CharSet annotation stores the column as
            // utf8mb4, where one character can take up to 4 bytes. A full 200-character value can
            // therefore need up to 200 × 4 = 800 bytes.
            migrationBuilder.AddColumn<string>(
                name: "Number",
                table: "RecruitScores",
                type: "varchar(200)",
                maxLength: 200,
                nullable: false,
                defaultValue: "",
                comment: "ลำดับที่สอบได้")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Reverses Up. Dropping the column discards every Number value written since Up ran. If Up
        /// is applied again, each row only receives the default value, not its old number.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A drop needs only the table and column name. The type, default, comment and charset
            // from Up play no part because the whole column is removed.
            migrationBuilder.DropColumn(
                name: "Number",
                table: "RecruitScores");
        }

        /// <summary>
        /// Describes the complete model after this migration. Editing an entry here changes what
        /// the next model comparison produces, but it changes nothing in an existing database,
        /// which only Up and Down alter.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version this model was described with.
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length. EF Core shortens
            // any derived table, key or index name that would run past 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Document rows hold a file name, size and type plus Detail text and an ObjectRefId.
            // RecruitImport, ScoreImport and RecruitDocument each point at a Document through a
            // required cascading foreign key. Deleting a Document therefore removes every row that
            // refers to it, and their dependents in turn.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", b =>
                {
                    // GUID keys are stored as char(36): the text form has five groups of 8, 4, 4,
                    // 4 and 12 hex digits joined by 4 hyphens, and 8+4+4+4+12+4 = 36.
                    // ValueGeneratedOnAdd lets EF Core assign a new GUID when an entity is added
                    // with an empty Id.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // datetime(6) keeps six fractional digits, so values are stored to the
                    // microsecond. A DateTime's 100-nanosecond ticks beyond that do not survive a
                    // save and reload.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // text has no declared length here. IsRequired makes the column NOT NULL, so
                    // the database rejects an insert whose Detail is null.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("text");

                    // HasMaxLength and the varchar length agree at 255. EF Core does not check
                    // string lengths before saving, so a longer value reaches MySQL. Depending on
                    // its SQL mode, MySQL then rejects it or cuts it short.
                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // FileSize is a 32-bit int, so its largest value is 2,147,483,647. Anything
                    // above that cannot be stored in this column.
                    b.Property<int>("FileSize")
                        .HasColumnType("int");

                    b.Property<string>("FileType")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // ObjectRefId has no relationship or index configured in this model. The
                    // database therefore checks no foreign key for it, and lookups by it are not
                    // backed by an index.
                    b.Property<Guid>("ObjectRefId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.ToTable("Documents");
                });

            // Recruit is the hub entity. Addresses, certificates, documents, educations,
            // occupations and payments all refer to it through required RecruitId foreign keys
            // with cascade delete. Recruit itself refers optionally to one RecruitImport.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // Id gets column order 0, and the six audit columns get orders 100 to 105.
                    // When the table is created, the key comes first and the audit columns are
                    // placed by those numbers. Column order only shapes CREATE TABLE. A column
                    // added later, such as Number in Up, is placed by the ALTER statement instead.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("ApplyDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("CitizenCardExpireDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CitizenCardIssuer")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // CitizenId is capped at 13 characters by both the column type and
                    // HasMaxLength. Each HasComment text in this model is written as the MySQL
                    // column comment, not as a C# comment.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

                    // CreatedAt and CreatedDate are two separate non-nullable datetime(6) columns.
                    // Each is stored as given, and nothing in this model keeps them equal.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // Every entity from Recruit onward repeats the same six audit columns with the
                    // same orders: CreatedAt 100, CreatedUserId 101, LastUpdatedAt 102,
                    // LastUpdateUserId 103, CreatedFullName 104 and LastUpdateFullName 105. The
                    // builder lists them alphabetically, so their order in the code differs from
                    // their column order.
                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    // User ids are limited to 40 characters and the matching full names to 200.
                    // Both are required, so a row needs an id and a name even before anyone has
                    // changed it.
                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<DateTime>("DateOfBirth")
                        .HasColumnType("datetime(6)");

                    // ExamId appears as varchar(50) on both Recruit and RecruitScore, but the
                    // model declares no relationship or index between them. Any matching of
                    // recruits to scores by this value is therefore not enforced by the database.
                    b.Property<string>("ExamId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("Gendor")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Isspecial and Qualified are required single-character columns, varchar(1).
                    // Any value longer than one character does not fit.
                    b.Property<string>("Isspecial")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    // LastUpdatedAt is the only audit column declared DateTime?, so it alone can
                    // be null. LastUpdateUserId and LastUpdateFullName are still required, so they
                    // must hold values even when LastUpdatedAt is null.
                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Marry")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime>("ModifiedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("National")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // PositionName has no IsRequired and maps to longtext. It is nullable and has
                    // no length limit in the model, unlike the required varchar columns around it.
                    b.Property<string>("PositionName")
                        .HasColumnType("longtext");

                    b.Property<string>("Prefix")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("Qualified")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("Race")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // RecruitImportId is a nullable GUID, so the link to RecruitImport is
                    // optional. The relationship set later cascades deletes along it, but only to
                    // Recruits that actually hold that import's Id.
                    b.Property<Guid?>("RecruitImportId")
                        .HasColumnType("char(36)");

                    b.Property<string>("RefNo")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("Religion")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Remark")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    // A non-unique index on the foreign key. Many Recruits may share one import,
                    // and lookups and cascading deletes by import use the index instead of
                    // scanning the table.
                    b.HasIndex("RecruitImportId");

                    b.ToTable("Recruits");
                });

            // Each address row holds two parallel sets of fields in the same row: one with the
            // plain names and one with a 1 suffix. Every field in both sets is required.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Address1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Amphur")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Amphur1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("District")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("District1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Mobile")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Moo")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Moo1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Province")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Province1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // RecruitId is a non-nullable GUID, matching the required Recruit relationship
                    // configured later. An address row cannot exist without a Recruit row to point
                    // at.
                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Road")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Road1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Soi")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Soi1")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Telephone")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // ZipCode and ZipCode1 fit exactly five characters. A longer value does not
                    // fit varchar(5).
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ZipCode1")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.HasKey("Id");

                    // Backs the Recruit-to-Addresses join and the cascade delete from Recruit. The
                    // same RecruitId index appears in every child entity of Recruit.
                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitAddresses");
                });

            // A Recruit may have many certificates, each with its number, description, issue date
            // and expiry date. Both dates are non-nullable, so every row holds an ExpiredDate.
            // Nothing in the model requires ExpiredDate to fall after IssueDate.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitCertificate", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<string>("CertificateNo")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime>("ExpiredDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("IssueDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitCertificates");
                });

            // RecruitDocument joins one Recruit to one Document through two required foreign keys,
            // both cascading. The row disappears when either side is deleted, and each key gets
            // its own index below.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DocumentFileId points into the Documents table through the DocumentFile
                    // navigation configured later. It is not nullable, so every RecruitDocument
                    // must name an existing Document.
                    b.Property<Guid>("DocumentFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("DocumentFileId");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitDocuments");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitEducation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("BachelorDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("Degree")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // GPA is a double, a binary floating-point value. A grade such as 3.3 is
                    // stored as the nearest double, not exactly, so equality tests on it can miss
                    // values that look the same.
                    b.Property<double>("GPA")
                        .HasColumnType("double");

                    b.Property<string>("HighDegree")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Major")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("MajorGroupId")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("MajorGroupName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    // Specialist allows up to 1000 characters, the longest bounded string in
                    // RecruitEducation. Like the other varchar columns here, it is required.
                    b.Property<string>("Specialist")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<string>("University")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitEducations");
                });

            // RecruitImport is a parent record. Recruits and RecruitImportHistories refer to it
            // many-to-one, one ScoreImport refers to it one-to-one, and it points at its own
            // import file Document. Its business columns carry explicit orders 1 through 14, ahead
            // of the audit columns at 100 and above.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // Every date in this entity is DateTime?, so each can be left null. The model
                    // enforces no ordering between a start date and its end date.
                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(14)
                        .HasComment("วันที่ประกาศผลสอบ");

                    // Column order follows the HasColumnOrder number, not the position in this
                    // method. AnnouncementEndDate is listed before AnnouncementStartDate because
                    // properties appear alphabetically, yet the start date takes column 6 and the
                    // end date column 7.
                    b.Property<DateTime?>("AnnouncementEndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(7)
                        .HasComment("วันสิ้นสุดประกาศ");

                    b.Property<DateTime?>("AnnouncementStartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(6)
                        .HasComment("วันเริ่มประกาศ");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Detail and Note are text columns without IsRequired, so both are nullable,
                    // unlike the required varchar Name.
                    b.Property<string>("Detail")
                        .HasColumnType("text")
                        .HasColumnOrder(4)
                        .HasComment("รายละเอียด");

                    b.Property<DateTime?>("ExamDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(12)
                        .HasComment("วันที่สอบ");

                    // Fee is an int, so it holds whole numbers only. A fractional value such as
                    // 250.50 cannot be stored here, unlike RecruitPayment.Amount, which is a
                    // decimal.
                    b.Property<int>("Fee")
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("ค่าธรรมเนียม");

                    // ImportFileId is required and has no HasColumnOrder, so the model does not
                    // fix its position among the ordered columns.
                    b.Property<Guid>("ImportFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)")
                        .HasColumnOrder(2)
                        .HasComment("รอบการสอบ");

                    b.Property<string>("Note")
                        .HasColumnType("text")
                        .HasColumnOrder(13)
                        .HasComment("หมายเหตุ");

                    // This column is named Order, the same word as the SQL keyword. EF Core quotes
                    // identifiers in the SQL it emits, so the name works there, but hand-written
                    // SQL against this table must quote it too.
                    b.Property<int>("Order")
                        .HasColumnType("int")
                        .HasColumnOrder(3)
                        .HasComment("ครั้งที่");

                    b.Property<DateTime?>("PaymentEndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(9)
                        .HasComment("วันสิ้นสุดชำระเงิน");

                    b.Property<DateTime?>("PaymentStartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(8)
                        .HasComment("วันเริ่มชำระเงิน");

                    b.Property<DateTime?>("RegisterEndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(11)
                        .HasComment("วันสิ้นสุดสมัครสอบ");

                    b.Property<DateTime?>("RegisterStartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(10)
                        .HasComment("วันเริ่มสมัครสอบ");

                    b.Property<int>("Year")
                        .HasColumnType("int")
                        .HasColumnOrder(1)
                        .HasComment("ปีงบประมาณที่จัดสอบ");

                    b.HasKey("Id");

                    // Indexes the foreign key to Documents. It is not unique, so several imports
                    // may point at the same Document.
                    b.HasIndex("ImportFileId");

                    b.ToTable("RecruitImports");
                });

            // Each history row belongs to one RecruitImport through a required key. Its
            // Description is required longtext, so it has no length cap but cannot be null.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(1)
                        .HasComment("รายละเอียดการนำเข้า");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportHistories");
                });

            // An occupation row records workplace, position, telephone and WorkAge for one
            // Recruit. WorkAge is a varchar(200), not a number, so SQL compares and sorts it as
            // text.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitOccupation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Occupation")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Position")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Telephone")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("WorkAge")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Workplace")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitOccupations");
                });

            // Payment rows hold many fixed 50-character text fields. TransDate and TransTime are
            // among them, stored as strings rather than datetime columns. The database does not
            // check that they hold valid dates or times, and it sorts them as text.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitPayment", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<string>("AccountNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // decimal(65,30) keeps 65 digits, 30 of them after the point, which leaves 35
                    // before it. An amount like 1250.75 is stored exactly, which a double column
                    // would not guarantee.
                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("BankCode")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ChequeNo")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ChqueBankCode")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CompanyCode")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("CreditDebit")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CustomerName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("PaymentId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("PaymentType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.Property<string>("RefNo1")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TellerId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TermBranch")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TextFile")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TransDate")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TransTime")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitPayments");
                });

            // Score rows belong to one ScoreImport. They hold three parts labelled A, B and C,
            // each with a Full int, a Sum int, a Percentage double and a Status string. They also
            // hold a combined SumAB and ABStatus, plus ExamId, ExamStatus, Major and the new
            // Number.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<string>("ABStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("AStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("BStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Same type and length as Recruit.ExamId. The model ties the two only by equal
                    // values, with no key or index on either side.
                    b.Property<string>("ExamId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ExamStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // FullA, SumA and PercentageA are separate columns, and the model computes
                    // none of them from the others. FullA 100, SumA 75 and PercentageA 75 are all
                    // stored exactly as given, and so are inconsistent values such as PercentageA
                    // 80.
                    b.Property<int>("FullA")
                        .HasColumnType("int");

                    b.Property<int>("FullB")
                        .HasColumnType("int");

                    b.Property<int>("FullC")
                        .HasColumnType("int");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Major")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // The property this migration adds. Its varchar(200), max length 200, required
                    // flag and comment match the AddColumn call in Up, so the next comparison
                    // finds no change. It is a string, so sorting rows by it is textual: "10"
                    // comes before "9".
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("ลำดับที่สอบได้");

                    b.Property<double>("PercentageA")
                        .HasColumnType("double");

                    b.Property<double>("PercentageB")
                        .HasColumnType("double");

                    b.Property<double>("PercentageC")
                        .HasColumnType("double");

                    // ScoreImportId is a required GUID, the foreign key for the ScoreImport
                    // relationship configured later, and it is indexed below.
                    b.Property<Guid>("ScoreImportId")
                        .HasColumnType("char(36)");

                    b.Property<int>("SumA")
                        .HasColumnType("int");

                    b.Property<int>("SumAB")
                        .HasColumnType("int");

                    b.Property<int>("SumB")
                        .HasColumnType("int");

                    b.Property<int>("SumC")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ScoreImportId");

                    // RecruitScores is the table that Up and Down alter.
                    b.ToTable("RecruitScores");
                });

            // ScoreImport links one Document as its import file to exactly one RecruitImport, and
            // it owns the RecruitScore rows through the Scores collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<Guid>("ImportFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // RecruitImportId is the dependent side of the one-to-one link with
                    // RecruitImport. The unique index below is what keeps that link one-to-one in
                    // the database.
                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)");

                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Not unique, so one Document may serve as the import file of several
                    // ScoreImports.
                    b.HasIndex("ImportFileId");

                    // The unique index allows at most one ScoreImport per RecruitImport. Inserting
                    // a second ScoreImport with the same RecruitImportId fails with a
                    // duplicate-key error.
                    b.HasIndex("RecruitImportId")
                        .IsUnique();

                    b.ToTable("ScoreImports");
                });

            // From here the model adds relationships to the entities declared above. Each Entity
            // call extends the entity already described; it does not replace its properties.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // This relationship cascades but has no IsRequired, because RecruitImportId is
                    // nullable. Deleting an import deletes the Recruits that hold its Id, while
                    // Recruits with a null RecruitImportId are left alone.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("Recruits")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    // Required many-to-one. Each address belongs to one Recruit, and deleting that
                    // Recruit deletes its addresses with it.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Addresses")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitCertificate", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Certificates")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitDocument", b =>
                {
                    // WithMany() with no argument means Document has no collection pointing back
                    // at RecruitDocument. The link is reachable only from this side, through
                    // DocumentFile.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "DocumentFile")
                        .WithMany()
                        .HasForeignKey("DocumentFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Both keys cascade, so a RecruitDocument can be deleted along two paths: from
                    // its Document or from its Recruit.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Documents")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DocumentFile");

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitEducation", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Educations")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    // Deleting a Document used as an import file starts a chain. It removes the
                    // RecruitImport, then that import's Recruits with each one's addresses,
                    // certificates, documents, educations, occupations and payments, then the
                    // import's histories, and finally its ScoreImport with every score row.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    // The collection on RecruitImport is referenced as ImportHostories. This
                    // string must match the property name on that class exactly, or model building
                    // fails.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("ImportHostories")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitOccupation", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Occupations")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitPayment", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Payments")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    // Scores require one ScoreImport. Deleting the ScoreImport deletes its score
                    // rows, including their Number values.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "ScoreImport")
                        .WithMany("Scores")
                        .HasForeignKey("ScoreImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScoreImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // ScoreImport's own import file is a separate Document from the
                    // RecruitImport's ImportFile. Deleting either Document removes the
                    // ScoreImport: directly, or through its RecruitImport.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithOne makes this link one-to-one. HasForeignKey names the ScoreImport type
                    // explicitly because in a one-to-one EF Core cannot otherwise tell which side
                    // holds the foreign key.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithOne("ScoreImport")
                        .HasForeignKey("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");

                    b.Navigation("RecruitImport");
                });

            // These last blocks name the navigations on the principal side. They add no columns,
            // and each name must match a WithMany or WithOne argument above.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // Addresses, Certificates, Documents, Educations, Occupations and Payments
                    // match the WithMany names given in the child relationships above.
                    b.Navigation("Addresses");

                    b.Navigation("Certificates");

                    b.Navigation("Documents");

                    b.Navigation("Educations");

                    b.Navigation("Occupations");

                    b.Navigation("Payments");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Navigation("ImportHostories");

                    b.Navigation("Recruits");

                    // Marking ScoreImport required tells the model that each RecruitImport expects
                    // its dependent ScoreImport. It adds no column or constraint to
                    // RecruitImports, since the foreign key and unique index live on ScoreImports.
                    b.Navigation("ScoreImport")
                        .IsRequired();
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // Scores is the collection side of the RecruitScore-to-ScoreImport
                    // relationship configured above.
                    b.Navigation("Scores");
                });
#pragma warning restore 612, 618
        }
    }
}
