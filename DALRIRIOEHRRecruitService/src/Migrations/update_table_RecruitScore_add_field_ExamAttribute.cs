/*
 * Adds the ExamAttribute column to the RecruitScores table on upgrade, drops it on rollback, and
 * records the complete entity model that results. EF Core's migrator runs Up when the database
 * moves forward past this migration and Down when it moves back before it, so Down has to remove
 * exactly what Up creates. BuildTargetModel rebuilds, through string entity names on a
 * ModelBuilder, every table, column type, index and relationship of the recruitment schema as it
 * stands once Up has run. Its RecruitScore block must describe ExamAttribute the same way Up
 * creates it, and the whole model must stay in step with the entity classes and the
 * ApplicationDbContext configuration.
 */
using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so it is only found and
    /// applied for that context. The Migration attribute supplies the identifier that EF Core sorts
    /// by to place this migration among the others. EF Core writes that identifier into its
    /// migrations history table once Up succeeds. If the identifier is renamed, an already migrated
    /// database treats the migration as new and unapplied, and Up then fails because the column
    /// already exists.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20260310063204_update_table_RecruitScore_add_field_ExamAttribute")]
    public class update_table_RecruitScore_add_field_ExamAttribute : Migration
    {
        /// <summary>
        /// Runs one schema operation. The column is declared NOT NULL, so every row already in
        /// RecruitScores receives the defaultValue given below when the column is added. Rows that
        /// EF Core inserts later get whatever the entity's ExamAttribute property holds, and a null
        /// there is refused by the NOT NULL constraint.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The varchar(50) type and maxLength 50 match the HasMaxLength(50) recorded for
            // ExamAttribute in BuildTargetModel. The comment text goes into the MySQL column
            // definition as its COMMENT, so it shows in schema tools rather than in code. The
            // MySql:CharSet annotation makes the MySQL provider declare the column utf8mb4, which
            // can store any Unicode character, including Thai text like the comments this schema
            // uses.
            migrationBuilder.AddColumn<string>(
                name: "ExamAttribute",
                table: "RecruitScores",
                type: "varchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "",
                comment: "สถานะคัดกรองคุณสมบัติ")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <summary>
        /// Reverses Up by dropping the column by name from RecruitScores. Every value stored in
        /// ExamAttribute is discarded, and running Up again afterwards recreates the column holding
        /// only the default value, so the data cannot be recovered from the migration itself. When
        /// migrating down, EF Core undoes later migrations first, so any later change to this
        /// column is reversed before the column is dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "ExamAttribute",
                table: "RecruitScores");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that built this model.
            // Relational:MaxIdentifierLength 64 is MySQL's limit on identifier length. EF Core
            // shortens any generated name for a key, index or foreign key that would exceed 64
            // characters. For example, IX_RecruitImportDocuments_RecruitImportId already fits and
            // is kept as is.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Document rows hold a file's name, size, type and a text Detail in the Documents
            // table. It is the only entity here with no audit columns and no column orders.
            // RecruitDocument, RecruitImport, RecruitImportDocument, RecruitImportImage and
            // ScoreImport all point at it, none through a collection on Document. Deleting a
            // Document therefore cascades into all of those tables, as configured in the
            // relationship blocks further down.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", b =>
                {
                    // Guids map to char(36) in this MySQL model, the 36-character hyphenated text
                    // form. ValueGeneratedOnAdd lets EF Core create the key on insert when the
                    // entity's Id is left unset, so callers need not assign one.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // datetime(6) keeps microsecond precision, and because CreatedDate is a plain
                    // DateTime the column is NOT NULL and every row must have a value.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // Detail is required and stored as text, which holds at most 65,535 bytes. The
                    // longtext columns used elsewhere in this model allow far more.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // FileSize is a 32-bit int, so it can record sizes only up to 2,147,483,647.
                    b.Property<int>("FileSize")
                        .HasColumnType("int");

                    b.Property<string>("FileType")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // ObjectRefId is a required Guid column with no index and no relationship
                    // configured in this model, so the database does not check that it matches any
                    // row.
                    b.Property<Guid>("ObjectRefId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.ToTable("Documents");
                });

            // Recruit holds one person's application record, keyed by Id. Like every other entity
            // in this model except Document, it carries the same six audit columns, with Id at
            // column order 0 and the audit columns at orders 100 to 105. Column orders only take
            // effect when a table is created; they do not move the columns of a table that already
            // exists.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // The Relational:JsonPropertyName annotation carries the JSON name id for the
                    // key into the model. It does not rename the column, which stays Id. The same
                    // key definition repeats in every entity below.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // ApplyDate, CitizenCardExpireDate and DateOfBirth are DateTime?, so their
                    // columns are nullable. CreatedAt and CreatedDate are plain DateTime and must
                    // always be set.
                    b.Property<DateTime?>("ApplyDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("CitizenCardExpireDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CitizenCardIssuer")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // CitizenId is required and allows at most 13 characters. A longer value does
                    // not fit the column, because the model declares no trimming or conversion
                    // before storage.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // IsRequired makes CreatedFullName and the other audit strings NOT NULL, so
                    // code that creates a row must fill them. Their column orders are 100
                    // CreatedAt, 101 CreatedUserId, 102 LastUpdatedAt, 103 LastUpdateUserId, 104
                    // CreatedFullName and 105 LastUpdateFullName. This differs from the
                    // alphabetical order in which they are listed here, and the created table
                    // follows the numbers.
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

                    b.Property<DateTime?>("DateOfBirth")
                        .HasColumnType("datetime(6)");

                    // ExamId on Recruit is a required string of up to 50 characters. RecruitScore
                    // has an ExamId of the same length, but no relationship or index links the two
                    // tables through it.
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

                    // Strings without HasMaxLength map to longtext, and without IsRequired they
                    // are nullable. HddPosition, PositionLevel, PositionName, PositionType and
                    // typeTest are the nullable text columns in this entity.
                    b.Property<string>("HddPosition")
                        .HasColumnType("longtext")
                        .HasComment("บัญชีสอบ");

                    // Isspecial and Qualified each hold a single character; a longer value does
                    // not fit varchar(1).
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

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Marry")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("National")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PositionLevel")
                        .HasColumnType("longtext");

                    b.Property<string>("PositionName")
                        .HasColumnType("longtext");

                    b.Property<string>("PositionType")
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

                    // RecruitImportId is Guid?, so a recruit may exist without belonging to any
                    // import. The relationship is configured further down, and the index declared
                    // at the end of this block supports finding an import's recruits.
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

                    b.Property<string>("typeTest")
                        .HasColumnType("longtext")
                        .HasComment("ประเภทการสอบภาค ก.");

                    b.HasKey("Id");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("Recruits");
                });

            // RecruitAddress stores each address part twice: once under the plain name and once
            // under the same name ending in 1. Both columns of a pair have the same limit, 200
            // characters, or 5 for ZipCode and ZipCode1. Every one of these columns is required,
            // so a row must carry non-null values in both sets.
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

                    // RecruitId is a non-nullable Guid, so each address belongs to exactly one
                    // Recruit. It is indexed at the end of this block.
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

                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ZipCode1")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitAddresses");
                });

            // RecruitCertificate keeps a certificate number, a description, and issue and expiry
            // dates for a Recruit. IssueDate and ExpiredDate are non-nullable DateTime columns.
            // The model sets no check that ExpiredDate falls after IssueDate.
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

            // RecruitDocument links a Recruit to a Document through two required Guid foreign
            // keys, DocumentFileId and RecruitId, each with its own index. The relationships
            // configured further down cascade from both parents, so the link row disappears when
            // either the Recruit or the Document is deleted.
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

                    // This entity keeps its own CreatedDate alongside the audit CreatedAt; both
                    // are required datetime(6) columns.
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

            // RecruitEducation holds degree, major, university and GPA details for a Recruit. GPA
            // is a double, so its values are binary floating point and may not compare exactly
            // with decimal literals such as 3.3. Specialist allows up to 1000 characters, the
            // longest varchar in this model.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitEducation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime?>("BachelorDate")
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

                    // MajorGroupId is a string of up to 20 characters, not a foreign key; no table
                    // in this model is linked through it.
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

            // RecruitImport is the parent of imported recruits, import documents, images, history
            // entries and one ScoreImport. Its column orders lay out a newly created table as Id
            // (0), Year (1), Name (2), Order (3), Detail (4), Fee (5), AnnouncementStartDate (6),
            // AnnouncementEndDate (7), PaymentStartDate (8), PaymentEndDate (9), RegisterStartDate
            // (10), RegisterEndDate (11), ExamDate (12), Note (13) and AnnouncementDate (14), with
            // the audit columns at 100 to 105. All schedule dates are nullable, and nothing in the
            // model makes a start precede its end.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(14)
                        .HasComment("วันที่ประกาศผลสอบ");

                    b.Property<DateTime?>("AnnouncementEndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(7)
                        .HasComment("วันสิ้นสุดประกาศ");

                    b.Property<DateTime?>("AnnouncementStartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(6)
                        .HasComment("วันเริ่มประกาศ");

                    // AuthName and AuthPosition have no column order and no length limit; both are
                    // nullable longtext.
                    b.Property<string>("AuthName")
                        .HasColumnType("longtext");

                    b.Property<string>("AuthPosition")
                        .HasColumnType("longtext");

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

                    b.Property<string>("Detail")
                        .HasColumnType("longtext")
                        .HasColumnOrder(4)
                        .HasComment("รายละเอียด");

                    b.Property<DateTime?>("ExamDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(12)
                        .HasComment("วันที่สอบ");

                    // Fee is an int, so only whole amounts can be stored. Year below is likewise
                    // an int.
                    b.Property<int>("Fee")
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("ค่าธรรมเนียม");

                    // ImportFileId is required, so each import must reference an existing Document
                    // row. Deleting that Document deletes the import and everything beneath it, as
                    // traced at the RecruitImport relationship further down.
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

                    // A column can be named Order because EF Core delimits identifiers in the SQL
                    // it generates, so the reserved word ORDER is quoted wherever it is used as a
                    // column name.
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

                    b.HasIndex("ImportFileId");

                    b.ToTable("RecruitImports");
                });

            // RecruitImportDocument joins a RecruitImport to a Document. Both foreign keys are
            // required and indexed, and their HasComment texts become MySQL column comments.
            // Neither index is unique and there is none on the pair, so the same Document can be
            // attached to one import more than once.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportDocument", b =>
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

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("char(36)")
                        .HasComment("Id เอกสาร");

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
                        .HasColumnType("char(36)")
                        .HasComment("Id รอบสมัครสอบ");

                    b.HasKey("Id");

                    b.HasIndex("DocumentId");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportDocuments");
                });

            // RecruitImportHistory records entries for a RecruitImport. Description is required
            // longtext at column order 1, so every entry needs a non-null text but has practically
            // no length limit.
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

            // RecruitImportImage has the same shape as RecruitImportDocument. Its DocumentId and
            // RecruitImportId keys are required and indexed, and nothing makes the pair unique.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportImage", b =>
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

                    b.Property<Guid>("DocumentId")
                        .HasColumnType("char(36)")
                        .HasComment("Id ไฟล์รูป");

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
                        .HasColumnType("char(36)")
                        .HasComment("Id รอบสมัครสอบ");

                    b.HasKey("Id");

                    b.HasIndex("DocumentId");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportImages");
                });

            // RecruitOccupation stores work details for a Recruit. WorkAge is a string of up to
            // 200 characters rather than a number, so the database performs no arithmetic or range
            // check on it.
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

            // RecruitPayment stores payment records for a Recruit. Every text field is capped at
            // 50 characters except CustomerName, which allows 200. TransDate and TransTime are
            // kept as strings, not DateTime, so the database neither validates them nor orders
            // them as dates and times.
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

                    // Amount has no precision configured, so the MySQL provider maps the decimal
                    // to decimal(65,30). That allows 65 digits in total, 30 of them after the
                    // decimal point, which leaves 35 for the whole part.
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

            // RecruitScore holds one scored result per row under a ScoreImport, and it is the
            // entity this migration changes. Scores come in parts A, B, C and D, with full-score,
            // sum and percentage columns plus status strings. Every part-B column (BStatus, FullB,
            // PercentageB, SumB) is nullable, while the corresponding columns of the other parts
            // are required. The columns are stored independently, so nothing in the schema keeps
            // SumAB, SumCD, TotalScore or the percentages consistent with the part values.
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
                        .HasColumnType("varchar(50)")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน");

                    b.Property<string>("AStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ผลประเมิน");

                    // BStatus has no IsRequired, so it is a nullable varchar(50), unlike AStatus,
                    // ABStatus and CStatus.
                    b.Property<string>("BStatus")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน");

                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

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

                    // ExamAttribute is the column that Up adds: a required varchar(50) with the
                    // same comment. This description carries no default value; the default exists
                    // only in the AddColumn operation. For new rows, EF Core therefore sends
                    // whatever the entity holds.
                    b.Property<string>("ExamAttribute")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("สถานะคัดกรองคุณสมบัติ");

                    b.Property<string>("ExamId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("เลขประจำตัวสอบ");

                    // ExamStatus is a free string of up to 50 characters; the database does not
                    // restrict it to a fixed set of values.
                    b.Property<string>("ExamStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("สอบได้ / ตก / ขาดสอบ");

                    b.Property<int>("FullA")
                        .HasColumnType("int")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนเต็ม");

                    // FullB is int?, and PercentageB and SumB are double?, so a row can leave part
                    // B empty; the other parts cannot be left empty.
                    b.Property<int?>("FullB")
                        .HasColumnType("int");

                    b.Property<int>("FullC")
                        .HasColumnType("int")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนเต็ม");

                    b.Property<int>("FullD")
                        .HasColumnType("int")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง สัมภาษณ์ คะแนนเต็ม");

                    b.Property<int>("FullScore")
                        .HasColumnType("int")
                        .HasComment("คะแนนเต็ม");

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

                    // Number is stored as a string of up to 200 characters, so sorting it in SQL
                    // compares text, and "10" sorts before "9".
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("ลำดับที่สอบได้");

                    b.Property<double>("PercentageA")
                        .HasColumnType("double")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ร้อยละ");

                    b.Property<double?>("PercentageB")
                        .HasColumnType("double");

                    b.Property<double>("PercentageC")
                        .HasColumnType("double")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ร้อยละ");

                    // RemarkExamOrder and RemarkScore are required longtext, so the database
                    // rejects null for either, even for a row with nothing to remark.
                    b.Property<string>("RemarkExamOrder")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("หมายเหตุจากลำดับที่สอบได้");

                    b.Property<string>("RemarkScore")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("หมายเหตุจากบัญชีรวมคะแนน");

                    // ScoreImportId is a required Guid, so every score belongs to exactly one
                    // ScoreImport. It is indexed at the end of this block.
                    b.Property<Guid>("ScoreImportId")
                        .HasColumnType("char(36)");

                    b.Property<double>("SumA")
                        .HasColumnType("double")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม");

                    b.Property<double>("SumAB")
                        .HasColumnType("double")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนรวม");

                    b.Property<double?>("SumB")
                        .HasColumnType("double");

                    b.Property<double>("SumC")
                        .HasColumnType("double")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนรวม");

                    b.Property<double>("SumCD")
                        .HasColumnType("double")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง คะแนนรวมทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ และสัมภาษณ์");

                    b.Property<double>("SumD")
                        .HasColumnType("double")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง สัมภาษณ์ คะแนนรวม");

                    b.Property<double>("TotalScore")
                        .HasColumnType("double")
                        .HasComment("คะแนนรวม");

                    b.HasKey("Id");

                    b.HasIndex("ScoreImportId");

                    b.ToTable("RecruitScores");
                });

            // ScoreImport groups RecruitScores for a RecruitImport and references a Document
            // through ImportFileId. Year here is a plain int, with no column order or comment.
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

                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)");

                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ImportFileId");

                    // The unique index on RecruitImportId allows at most one ScoreImport per
                    // RecruitImport. Inserting a second one for the same import fails with a
                    // duplicate-key error. Together with the relationship configured further down,
                    // this makes ScoreImport and RecruitImport one-to-one.
                    b.HasIndex("RecruitImportId")
                        .IsUnique();

                    b.ToTable("ScoreImports");
                });

            // Relationships are configured in a second pass over the entities, after all their
            // properties exist. Recruit's link to RecruitImport is optional, because
            // RecruitImportId is Guid? and IsRequired is absent. Its delete behavior is still
            // Cascade, so deleting an import removes its recruits instead of clearing their key.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("Recruits")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // Names the reference on Recruit that EF Core fills with the parent
                    // RecruitImport when it is loaded.
                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    // Each child of Recruit uses a required key with Cascade: addresses here, then
                    // certificates, documents, educations, occupations and payments. Deleting one
                    // Recruit therefore removes every row in those six tables that carries its Id.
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
                    // WithMany() without a name means Document has no collection pointing back to
                    // RecruitDocument. The link can only be navigated from this side, through
                    // DocumentFile.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "DocumentFile")
                        .WithMany()
                        .HasForeignKey("DocumentFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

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
                    // The import's file link also cascades. As a worked chain, deleting the
                    // Document used as ImportFile of import R deletes R. That removes R's recruits
                    // together with their addresses, certificates, documents, educations,
                    // occupations and payments. It also removes R's import documents, images,
                    // history entries and its ScoreImport, whose deletion in turn removes that
                    // ScoreImport's RecruitScores.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportDocument", b =>
                {
                    // A RecruitImportDocument row can be reached along two cascade paths: directly
                    // from its Document, and through its RecruitImport. Deleting either parent
                    // removes it.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "Document")
                        .WithMany()
                        .HasForeignKey("DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("RecruitDocuments")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Document");

                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    // The inverse collection is named ImportHostories. The string must match the
                    // property on RecruitImport exactly, or the model no longer lines up with the
                    // class.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("ImportHostories")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportImage", b =>
                {
                    // The same two-parent cascade as RecruitImportDocument applies here, with
                    // RecruitImages as the collection on RecruitImport.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "Document")
                        .WithMany()
                        .HasForeignKey("DocumentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("RecruitImages")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Document");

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
                    // Deleting a ScoreImport removes all of its RecruitScores, including their
                    // ExamAttribute values.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "ScoreImport")
                        .WithMany("Scores")
                        .HasForeignKey("ScoreImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScoreImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // ScoreImport depends on two parents, its ImportFile Document and its
                    // RecruitImport. Both links are required and cascade, so deleting either
                    // parent deletes the ScoreImport and, through it, its scores.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithOne plus a HasForeignKey that names ScoreImport as the dependent type
                    // tells EF Core which side of the one-to-one holds the key. Combined with the
                    // unique index, each RecruitImport has at most one ScoreImport, which is
                    // deleted when the import is.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithOne("ScoreImport")
                        .HasForeignKey("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");

                    b.Navigation("RecruitImport");
                });

            // Declares the collections on Recruit that the relationships above fill. Each name
            // must match the one passed to WithMany in the child's relationship block.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    b.Navigation("Addresses");

                    b.Navigation("Certificates");

                    b.Navigation("Documents");

                    b.Navigation("Educations");

                    b.Navigation("Occupations");

                    b.Navigation("Payments");
                });

            // Declares the collections on RecruitImport, ImportHostories, RecruitDocuments,
            // RecruitImages and Recruits, plus its ScoreImport reference, each matching a name
            // used in a relationship block above.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Navigation("ImportHostories");

                    b.Navigation("RecruitDocuments");

                    b.Navigation("RecruitImages");

                    b.Navigation("Recruits");

                    // IsRequired on this one-to-one navigation marks the ScoreImport side as
                    // required in the model. The ScoreImports table still enforces uniqueness only
                    // through its RecruitImportId index.
                    b.Navigation("ScoreImport")
                        .IsRequired();
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // Scores is the inverse of RecruitScore.ScoreImport, the collection through
                    // which a ScoreImport reaches its scores.
                    b.Navigation("Scores");
                });
#pragma warning restore 612, 618
        }
    }
}
