/*
 * Adds the nullable AnnouncementDate column to the RecruitImports table and, on rollback, drops it
 * again, as one step in the EF Core migration chain of ApplicationDbContext. Up and Down are exact
 * inverses. Up creates the column as a MySQL datetime(6) with a column comment and a column-order
 * annotation of 14. Down removes it by name, together with any dates it holds. BuildTargetModel
 * records the whole entity model as it stands once Up has run: first every mapped entity's
 * columns, keys and indexes, then the foreign keys with their delete rules, then the inverse
 * collection navigations. Within that model only the AnnouncementDate entry differs from the
 * schema Up starts with; every other table is restated unchanged.
 */
using System;
using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <summary>
    /// DbContext ties this migration to ApplicationDbContext, so EF tooling lists and applies it
    /// only for that context. The Migration attribute supplies the ID that EF sorts migrations by
    /// and writes to its history table once Up has run. Renaming that ID would make an already
    /// migrated database treat this step as not yet applied.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230425050104_Add Field AnnouncementDate2")]
    public class AddFieldAnnouncementDate2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is nullable, rows already in RecruitImports simply receive NULL
            // and the ALTER needs no default value. datetime(6) keeps six fractional-second
            // digits, like every other date column in this model. The comment and the column order
            // of 14 are repeated in the RecruitImport entry of BuildTargetModel, so the recorded
            // model agrees with what this call creates.
            migrationBuilder.AddColumn<DateTime>(
                name: "AnnouncementDate",
                table: "RecruitImports",
                type: "datetime(6)",
                nullable: true,
                comment: "วันที่ประกาศผลสอบ")
                .Annotation("Relational:ColumnOrder", 14);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the same column on the same table. Every stored announcement
            // date is discarded, so rolling back past this migration and applying it again brings
            // the column back with NULL in each row.
            migrationBuilder.DropColumn(
                name: "AnnouncementDate",
                table: "RecruitImports");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Two model-wide annotations are recorded here. ProductVersion is the EF Core version
            // the model was built with. MaxIdentifierLength is MySQL's 64-character limit on
            // names, which EF respects when it has to shorten long generated names for keys,
            // indexes and foreign-key constraints.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Document is a standalone file record with no navigations of its own.
            // RecruitDocument, RecruitImport and ScoreImport each point at it through a required
            // foreign key, declared further down. Entity types are named by full-name strings
            // rather than typeof, so this stored model does not depend on the shape of the current
            // C# classes.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", b =>
                {
                    // Guid keys are stored as char(36), the hyphenated 36-character text form.
                    // ValueGeneratedOnAdd lets EF generate the Guid when the entity is added, so
                    // callers need not assign one themselves.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // CreatedDate is a NOT NULL datetime(6). Document has none of the six audit
                    // columns the other entities carry.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // Detail is required text, which MySQL caps at 65,535 bytes; a longer value
                    // does not fit the column.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("text");

                    // FileName and FileType are NOT NULL and limited to 255 and 128 characters. EF
                    // does not check these lengths before saving, so an overlong value reaches
                    // MySQL, and depending on the server's SQL mode MySQL either rejects it or
                    // truncates it.
                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // FileSize is a 32-bit int, so the largest value it can hold is 2,147,483,647.
                    b.Property<int>("FileSize")
                        .HasColumnType("int");

                    b.Property<string>("FileType")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // ObjectRefId is a plain Guid column with no relationship configured anywhere
                    // in this model. The database therefore never checks that it refers to an
                    // existing row.
                    b.Property<Guid>("ObjectRefId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.ToTable("Documents");
                });

            // Recruit is the parent of the address, certificate, document-link, education,
            // occupation and payment entities. Their RecruitId foreign keys are configured further
            // down with cascade delete. Recruit itself hangs optionally off a RecruitImport
            // through a nullable key.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // HasColumnOrder(0) asks for the key to be the table's first column.
                    // HasComment stores a column comment in MySQL. The JsonPropertyName annotation
                    // of id sits alongside these in the stored model. This same block is repeated
                    // on every entity except Document.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // ApplyDate, CitizenCardExpireDate and DateOfBirth are non-nullable DateTime,
                    // so every Recruit row must carry a value for each of them.
                    b.Property<DateTime>("ApplyDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("CitizenCardExpireDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CitizenCardIssuer")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // CitizenId is NOT NULL and at most 13 characters. No unique index is declared
                    // on it, so the database accepts two Recruit rows with the same value.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

                    // The six audit columns start here and keep the same types, lengths and orders
                    // on every entity but Document. They are CreatedAt (100), CreatedUserId (101),
                    // LastUpdatedAt (102), LastUpdateUserId (103), CreatedFullName (104) and
                    // LastUpdateFullName (105), which places them after any business columns
                    // numbered lower. Of the six, only LastUpdatedAt is nullable; the two
                    // update-user strings are NOT NULL even on a row that has never been updated.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    // Recruit also maps CreatedDate and ModifiedDate as separate NOT NULL columns
                    // beside CreatedAt and LastUpdatedAt. Nothing in the model links the two
                    // pairs, so each one is written on its own.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    // User ids are limited to 40 characters and user display names (104, 105) to
                    // 200. A longer value is not cut down by EF before it reaches MySQL.
                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<DateTime>("DateOfBirth")
                        .HasColumnType("datetime(6)");

                    // ExamId also exists on RecruitScore with the same varchar(50) type, but no
                    // foreign key joins the two tables. Any match between a score row and an
                    // applicant is by value only.
                    b.Property<string>("ExamId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    // Gendor and Marry are free text up to 20 characters. The database enforces no
                    // list of allowed values for either.
                    b.Property<string>("Gendor")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // Isspecial and Qualified are NOT NULL single-character columns. The schema
                    // accepts any one character in them and checks nothing further.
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

                    b.Property<DateTime>("ModifiedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("National")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // PositionName is the only Recruit string without IsRequired or a maximum
                    // length, so it maps to a nullable longtext column.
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

                    // RecruitImportId is a nullable Guid, so a Recruit can exist without belonging
                    // to any RecruitImport. The relationship declared later is therefore optional,
                    // even though it cascades.
                    b.Property<Guid?>("RecruitImportId")
                        .HasColumnType("char(36)");

                    // RefNo is a required string of at most 20 characters. Like CitizenId, it has
                    // no unique index.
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

                    // The single Guid Id is the primary key. EF builds every table in this model
                    // the same way, with no composite keys.
                    b.HasKey("Id");

                    // The index on RecruitImportId backs the foreign key declared later and lets
                    // the Recruits of one import be found without a full table scan.
                    b.HasIndex("RecruitImportId");

                    b.ToTable("Recruits");
                });

            // RecruitAddress stores two parallel sets of address fields: the plain names, and the
            // same names with a 1 suffix. All are NOT NULL varchar(200) except the two
            // five-character zip codes, and no column tells the two sets apart.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // Mobile and Telephone are text up to 200 characters. The database applies no
                    // format check to either one.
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

                    // RecruitId is a non-nullable Guid, so every address must belong to a Recruit.
                    // The cascade rule below deletes the address together with that Recruit.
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

                    // ZipCode and ZipCode1 hold at most five characters. A longer value never
                    // reaches the column intact: MySQL rejects it or truncates it, depending on
                    // its SQL mode.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    b.Property<string>("ZipCode1")
                        .IsRequired()
                        .HasMaxLength(5)
                        .HasColumnType("varchar(5)");

                    // The primary key and the index on RecruitId follow the same pattern as every
                    // child of Recruit.
                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitAddresses");
                });

            // RecruitCertificate holds a certificate number, a description, and an issue date and
            // expiry date for one Recruit.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitCertificate", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // ExpiredDate and IssueDate are both non-nullable, so every certificate row
                    // carries an expiry value. The schema does not require that value to fall
                    // after IssueDate.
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

                    // RecruitId is required and indexed. Deleting the owning Recruit removes its
                    // certificates through the cascade declared below.
                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitCertificates");
                });

            // RecruitDocument links a Recruit to a Document row and has its own Guid key. Neither
            // foreign key is unique, so the same Document can be linked to the same Recruit more
            // than once.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // DocumentFileId is required, so a link row cannot exist without the Document
                    // it names.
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

                    // Each foreign key gets its own non-unique index, one per side of the link.
                    // Lookups by Document or by Recruit therefore both use an index.
                    b.HasIndex("DocumentFileId");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitDocuments");
                });

            // RecruitEducation holds degree, major, university and GPA data for one Recruit, with
            // a required RecruitId.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitEducation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // BachelorDate is non-nullable, so each education row must carry a date even
                    // when it describes a different level of degree.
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

                    // GPA is a double, a binary floating-point type. A value such as 3.45 is
                    // stored as the nearest binary fraction, not as an exact decimal.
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

                    // MajorGroupId is NOT NULL text up to 20 characters and is not a foreign key.
                    // MajorGroupName is stored next to it rather than looked up from another
                    // table.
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

                    // Specialist allows up to 1000 characters, the longest bounded string anywhere
                    // in this model.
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

            // RecruitImport is the table this migration changes. Its business columns carry
            // explicit orders 1 to 14 and its audit columns 100 to 105. The new AnnouncementDate
            // takes order 14, directly after Note at 13.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // This entry matches the AddColumn call in Up field for field: a nullable
                    // DateTime, datetime(6), column order 14 and the same column comment. Changing
                    // one of the two without the other would make the recorded model disagree with
                    // the schema Up builds.
                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(14)
                        .HasComment("วันที่ประกาศผลสอบ");

                    // The schedule columns are all nullable: announcement start and end (6, 7),
                    // payment start and end (8, 9), register start and end (10, 11) and exam date
                    // (12). A row can therefore be saved before any of its dates are known.
                    // Nothing in the schema requires an end date to follow its start date.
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

                    // Detail and Note are the only RecruitImport strings without IsRequired. Both
                    // use text, so they accept NULL and values up to MySQL's text limit.
                    b.Property<string>("Detail")
                        .HasColumnType("text")
                        .HasColumnOrder(4)
                        .HasComment("รายละเอียด");

                    b.Property<DateTime?>("ExamDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(12)
                        .HasComment("วันที่สอบ");

                    // Fee is a whole-number int. RecruitPayment.Amount, by contrast, is a wide
                    // decimal, so the two cannot hold fractional amounts in the same way.
                    b.Property<int>("Fee")
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("ค่าธรรมเนียม");

                    // ImportFileId is a required Guid that points at Document. Its cascade rule
                    // below makes the import depend on that file row.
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

                    // Name is required and limited to 250 characters. Together with Year (1),
                    // Order (3), Detail (4) and Fee (5), it fills column orders 1 to 5 ahead of
                    // the schedule dates.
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

                    // Year and Order are non-nullable ints. No index or uniqueness is declared on
                    // them, so two rows may share the same Year and Order.
                    b.Property<int>("Year")
                        .HasColumnType("int")
                        .HasColumnOrder(1)
                        .HasComment("ปีงบประมาณที่จัดสอบ");

                    b.HasKey("Id");

                    // The index on ImportFileId supports the required foreign key to Document. It
                    // does not stop two imports from sharing one file.
                    b.HasIndex("ImportFileId");

                    b.ToTable("RecruitImports");
                });

            // RecruitImportHistory records entries against one RecruitImport through a
            // non-nullable RecruitImportId. Its history is reached from the import by the
            // ImportHostories collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // Description is required longtext placed at order 1, right after the key. It
                    // has no length cap short of MySQL's longtext limit.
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

                    // Like the other child tables, this index backs the foreign key to the parent
                    // RecruitImport.
                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportHistories");
                });

            // RecruitOccupation holds workplace, position, occupation and telephone text for one
            // Recruit, all as required varchar(200).
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitOccupation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // WorkAge is stored as text up to 200 characters, not as a number. Sorting or
                    // arithmetic on it needs a conversion outside the database.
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

            // RecruitPayment stores one payment record per row against a Recruit. Most of its
            // fields are required strings of up to 50 characters.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitPayment", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<string>("AccountNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // decimal(65,30) is MySQL's widest precision, with 30 digits after the point,
                    // which leaves 35 before it. A value such as 1500.5 is stored exactly, padded
                    // with zeros to 30 fractional digits.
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

                    // ChqueBankCode and BankCode are separate required columns with the same
                    // varchar(50) type.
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

                    // TransDate and TransTime are strings, not datetime columns. The database
                    // neither validates them as dates or times nor orders them chronologically;
                    // they sort by text.
                    b.Property<string>("TransDate")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TransTime")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // The primary key and the RecruitId index match the other Recruit children.
                    // Payments cascade away with their Recruit.
                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitPayments");
                });

            // RecruitScore belongs to a ScoreImport, not to a Recruit. It carries ExamId and Major
            // as plain text next to a set of status, int and double score columns.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    b.Property<string>("ExamId")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ExamStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // The Full, Sum and Percentage values are stored as independent columns. The
                    // schema computes none of them from the others, so whatever writes them must
                    // keep them consistent.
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

                    b.Property<double>("PercentageA")
                        .HasColumnType("double");

                    b.Property<double>("PercentageB")
                        .HasColumnType("double");

                    b.Property<double>("PercentageC")
                        .HasColumnType("double");

                    // ScoreImportId is required and indexed, tying each score row to the
                    // ScoreImport that brought it in.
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

                    b.ToTable("RecruitScores");
                });

            // ScoreImport links one score file, through ImportFileId to Document, to exactly one
            // RecruitImport. Its RecruitScores hang off it through the Scores collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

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

                    // Year here is an int with no column order. It is stored separately from
                    // RecruitImport.Year, so the two are not kept in step by the schema.
                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ImportFileId");

                    // Because this index is unique, inserting a second ScoreImport for the same
                    // RecruitImport fails with a duplicate-key error. Replacing scores for an
                    // import therefore means removing or updating the existing row first.
                    b.HasIndex("RecruitImportId")
                        .IsUnique();

                    b.ToTable("ScoreImports");
                });

            // From here on the same entities are revisited to declare relationships. EF merges
            // these calls with the property definitions above by matching entity name.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // There is no IsRequired here, matching the nullable RecruitImportId, yet
                    // OnDelete is Cascade. Deleting a RecruitImport deletes its Recruits, and
                    // through the rules below each deleted Recruit takes its addresses,
                    // certificates, document links, educations, occupations and payments with it.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("Recruits")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("RecruitImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    // The relationship is required and cascades, so an address cannot outlive its
                    // Recruit. The Addresses name matches the collection listed at the end of the
                    // model.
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
                    // WithMany() without a name means Document has no collection of its links.
                    // Deleting a Document still cascades and removes every RecruitDocument
                    // pointing at it, while the Recruit itself stays.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "DocumentFile")
                        .WithMany()
                        .HasForeignKey("DocumentFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The second cascade on the same link row means deleting the Recruit also
                    // removes the link. The Document row is left in place.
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
                    // Educations follow the same required, cascading rule as the other Recruit
                    // children.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Educations")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    // This cascade chains far. Deleting the Document used as an import file
                    // removes the RecruitImport; that removes its Recruits, ImportHostories and
                    // ScoreImport, and the ScoreImport then removes its RecruitScores. Traced:
                    // Document D deletes RecruitImport R (ImportFileId = D), which deletes the
                    // Recruits of R and each Recruit's children, plus ScoreImport S of R, which
                    // deletes the RecruitScores of S.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    // History rows require their RecruitImport and cascade with it. They are
                    // reached from the import through the collection named ImportHostories.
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
                    // Payments are required children of Recruit and are deleted with it, so
                    // removing a Recruit also removes its payment records.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Payments")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    // Each score requires its ScoreImport and is deleted with it, which is how the
                    // cascade from a RecruitImport or a Document reaches RecruitScores.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "ScoreImport")
                        .WithMany("Scores")
                        .HasForeignKey("ScoreImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScoreImport");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // A ScoreImport has two cascade parents, its own import-file Document and its
                    // RecruitImport. Deleting either one removes the ScoreImport and its scores.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // In a one-to-one relationship EF must be told which side holds the key, so
                    // HasForeignKey names ScoreImport explicitly. RecruitImportId on ScoreImport
                    // is that key, and together with the unique index it limits each RecruitImport
                    // to a single ScoreImport.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithOne("ScoreImport")
                        .HasForeignKey("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");

                    b.Navigation("RecruitImport");
                });

            // These collection navigations are the inverse ends of the six Recruit relationships
            // declared above. They add no columns and only name the collections EF fills when
            // related rows are loaded.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    b.Navigation("Addresses");

                    b.Navigation("Certificates");

                    b.Navigation("Documents");

                    b.Navigation("Educations");

                    b.Navigation("Occupations");

                    b.Navigation("Payments");
                });

            // Both collections are inverse ends of foreign keys held on RecruitImportHistories and
            // Recruits; neither adds anything to the RecruitImports table.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Navigation("ImportHostories");

                    b.Navigation("Recruits");

                    // ScoreImport is marked required from the RecruitImport side, so the model
                    // expects each RecruitImport to have its ScoreImport. The database does not
                    // enforce this, because the foreign key lives on ScoreImports and a
                    // RecruitImport row can exist alone.
                    b.Navigation("ScoreImport")
                        .IsRequired();
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // Scores is the collection end of RecruitScore.ScoreImport, filled from rows
                    // whose ScoreImportId matches this ScoreImport's key.
                    b.Navigation("Scores");
                });
#pragma warning restore 612, 618
        }
    }
}
