/*
 * Describes, for Entity Framework Core, the current shape of the recruitment database. It covers
 * fourteen entity types (Document, Recruit and its child tables, RecruitImport and its child
 * tables, RecruitScore and ScoreImport), with their MySQL column types, lengths, keys, indexes,
 * foreign keys and delete rules. BuildModel works in three passes over entities named by string.
 * The first pass sets each entity's columns, key, indexes and table. The second sets each
 * dependent's relationships. The third sets the navigations on the principal side. When a new
 * migration is added, EF Core's migration tooling compares the application's current model with
 * this snapshot, so whatever this file describes decides what the next migration adds, alters or
 * drops.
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
    [DbContext(typeof(ApplicationDbContext))]
    partial class ApplicationDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core calls this to rebuild the stored model. It only records metadata and runs no SQL
        /// against the database. Entities are named by full type-name strings rather than by CLR
        /// types, so the snapshot keeps describing the tables as they were even if the model
        /// classes later change. The same entity name is passed to modelBuilder.Entity more than
        /// once below, and each call adds to the one entity type instead of creating a new one.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The identifier-length annotation of 64 matches MySQL's limit for table, column, key
            // and index names. EF Core shortens any name it builds, such as an IX_ index name,
            // that would run past 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Documents is the only table in this model without the six audit columns (CreatedAt
            // through LastUpdateFullName). Five foreign keys point at it from RecruitDocument,
            // RecruitImport, RecruitImportDocument, RecruitImportImage and ScoreImport. None of
            // them has a navigation back, so a Document object has no collection of the rows that
            // use it.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", b =>
                {
                    // Guid keys are stored as 36-character text, the hyphenated form of a Guid, in
                    // a char(36) column. ValueGeneratedOnAdd tells EF Core to create the Guid
                    // itself when an entity is added without one set, so callers don't have to
                    // assign Ids before saving.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)");

                    // datetime(6) keeps microsecond precision but stores no time zone, offset or
                    // DateTimeKind. A value read back carries no record of which clock wrote it.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // Detail uses MySQL text, which is capped at 65,535 bytes, not the longtext
                    // used by other unbounded strings in this model. Multi-byte characters use up
                    // that limit faster than one byte per character. IsRequired makes the column
                    // NOT NULL.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("text");

                    // HasMaxLength(255) and varchar(255) agree. A longer file name is rejected on
                    // save when MySQL runs in strict SQL mode and is cut to 255 characters
                    // otherwise.
                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    // FileSize is a signed 32-bit int, so any size above 2,147,483,647 can't be
                    // stored in this column.
                    b.Property<int>("FileSize")
                        .HasColumnType("int");

                    // FileType is NOT NULL and capped at 128 characters. The schema doesn't limit
                    // which values it holds.
                    b.Property<string>("FileType")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // ObjectRefId is a plain Guid column with no index and no foreign key. The
                    // database doesn't check that it matches any row, and lookups by it scan the
                    // table.
                    b.Property<Guid>("ObjectRefId")
                        .HasColumnType("char(36)");

                    // Id is the primary key, and EF Core's change tracker identifies Document
                    // instances by it. Two tracked Documents with the same Id in one context
                    // conflict.
                    b.HasKey("Id");

                    b.ToTable("Documents");
                });

            // Recruits holds one applicant per row. It is the principal for six child tables:
            // addresses, certificates, documents, educations, occupations and payments. Each of
            // these has a required RecruitId and is deleted with its Recruit. The Recruit is
            // itself an optional dependent of RecruitImport through the nullable RecruitImportId.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // Column order 0 places Id first when the table is created. Column order only
                    // takes effect when a table is created and doesn't reorder columns of an
                    // existing table. The JsonPropertyName annotation records the JSON name "id"
                    // and doesn't change the column. HasComment is written to MySQL as the
                    // column's COMMENT.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // ApplyDate is nullable, so a Recruit row can be saved before any apply date
                    // is known.
                    b.Property<DateTime?>("ApplyDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime?>("CitizenCardExpireDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CitizenCardIssuer")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // varchar(13) caps CitizenId at 13 characters. The schema allows shorter
                    // values and doesn't check that it is all digits. RecruitScore has a column of
                    // the same name and size, but no foreign key joins the two.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

                    // The audit block uses fixed column orders on every table that has it:
                    // CreatedAt 100, CreatedUserId 101, LastUpdatedAt 102, LastUpdateUserId 103,
                    // CreatedFullName 104, LastUpdateFullName 105. The same six columns, with the
                    // same types and lengths, recur on every entity here except Document.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    // Recruit has CreatedDate and ModifiedDate as well as the audit CreatedAt and
                    // LastUpdatedAt. These are four separate columns, so setting one pair leaves
                    // the other pair as it was. CreatedDate is NOT NULL and ModifiedDate may be
                    // NULL.
                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    // Every audit name column is a NOT NULL varchar(200) and every audit user id
                    // column is a NOT NULL varchar(40). A new row must supply all four, including
                    // LastUpdateUserId and LastUpdateFullName, even if it has never been updated.
                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<DateTime?>("DateOfBirth")
                        .HasColumnType("datetime(6)");

                    // ExamId is NOT NULL, capped at 50 characters and not indexed. Searching
                    // Recruits by exam id reads the whole table.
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

                    // HddPosition has no IsRequired and no maximum length. With the MySQL provider
                    // an unbounded string becomes longtext, and this one may be NULL.
                    b.Property<string>("HddPosition")
                        .HasColumnType("longtext")
                        .HasComment("บัญชีสอบ");

                    // Isspecial holds at most one character. The schema doesn't restrict which
                    // character, so the meaning of each value lives in application code.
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
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    // LastUpdatedAt is the only nullable column in the audit block. A never-edited
                    // row can leave it NULL even though the two LastUpdate user columns must hold
                    // values.
                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Marry")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    // ModifiedDate is nullable, unlike CreatedDate, so only the creation date is
                    // guaranteed on every Recruit.
                    b.Property<DateTime?>("ModifiedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("National")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // PositionLevel, PositionName and PositionType are nullable longtext with no
                    // length cap. Values are stored as free text, with no link to a position
                    // table.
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

                    // Qualified, like Isspecial, is a single-character NOT NULL column whose
                    // allowed values the schema doesn't restrict.
                    b.Property<string>("Qualified")
                        .IsRequired()
                        .HasMaxLength(1)
                        .HasColumnType("varchar(1)");

                    b.Property<string>("Race")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // RecruitImportId is a nullable Guid, so a Recruit can exist with no import.
                    // Because the key may be NULL, the relationship configured in the second pass
                    // is optional.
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

                    // typeTest keeps its lower-case property name as the column name. It is
                    // nullable longtext.
                    b.Property<string>("typeTest")
                        .HasColumnType("longtext")
                        .HasComment("ประเภทการสอบภาค ก.");

                    // Primary key on Id. Child tables point here through their RecruitId columns.
                    b.HasKey("Id");

                    // EF Core adds an index for each foreign key column by convention. This one
                    // speeds both the join to RecruitImports and the cascade delete that finds a
                    // removed import's recruits.
                    b.HasIndex("RecruitImportId");

                    // Maps the entity to the Recruits table, the target of the RecruitId foreign
                    // keys declared in the second pass.
                    b.ToTable("Recruits");
                });

            // RecruitAddresses rows each belong to one Recruit through the required RecruitId, and
            // a Recruit can have many. Several fields come in pairs, such as Address and Address1,
            // Moo and Moo1, Soi and Soi1, Road and Road1, and ZipCode and ZipCode1. Each is its
            // own NOT NULL column with the same length as its partner, so both sets must be filled
            // on every insert.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    // Same key pattern as every Recruit-related table: char(36) Guid, column order
                    // 0, generated on add, JSON name "id".
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // Address and Address1 are both capped at 200 characters, the size used for
                    // most free-text fields in this table.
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
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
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
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Mobile and Telephone are stored as text, not numbers. Leading zeros and
                    // separators are kept as written, and the schema doesn't check the format.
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

                    // RecruitId is a non-nullable Guid, so an address can't be saved without a
                    // parent Recruit. The foreign key in the second pass requires that Recruit row
                    // to exist.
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

                    // ZipCode and ZipCode1 are capped at 10 characters. As text they keep leading
                    // zeros, which a numeric column would drop.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("ZipCode1")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    // Primary key on the address row's own Id. RecruitId is the foreign key to
                    // Recruits, not part of the key, so a Recruit can have any number of address
                    // rows.
                    b.HasKey("Id");

                    // Index on RecruitId, used to load a Recruit's Addresses collection and to
                    // find the rows to delete when the Recruit is deleted.
                    b.HasIndex("RecruitId");

                    // Maps addresses to the RecruitAddresses table.
                    b.ToTable("RecruitAddresses");
                });

            // RecruitCertificates stores any number of certificates per Recruit. Each row carries
            // a number, description, issue date and expiry date, and is deleted with its Recruit.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitCertificate", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // CertificateNo is NOT NULL and capped at 50 characters. No unique index
                    // exists on it, so the same number may appear on several rows, even under one
                    // Recruit.
                    b.Property<string>("CertificateNo")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // ExpiredDate and IssueDate are both NOT NULL. The schema doesn't check that
                    // the expiry falls after the issue date.
                    b.Property<DateTime>("ExpiredDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("IssueDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Required parent key. The cascade rule in the second pass removes a Recruit's
                    // certificates when the Recruit is deleted.
                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    // Index on RecruitId, used to load the Certificates collection and to drive
                    // the cascade delete.
                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitCertificates");
                });

            // RecruitDocuments links a Recruit to a stored Document through two required foreign
            // keys. Deleting either the Recruit or the Document deletes the link row. This table
            // has CreatedDate as well as the audit CreatedAt.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<DateTime>("CreatedDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DocumentFileId must match an existing Documents.Id. The foreign key in the
                    // second pass enforces it.
                    b.Property<Guid>("DocumentFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<Guid>("RecruitId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    // Index on DocumentFileId, so deleting a Document finds its link rows without
                    // scanning the table.
                    b.HasIndex("DocumentFileId");

                    // Index on RecruitId, used to load a Recruit's Documents collection.
                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitDocuments");
                });

            // RecruitEducations stores any number of education records per Recruit, each deleted
            // with its Recruit.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitEducation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // BachelorDate is nullable, so an education row can be saved without it.
                    b.Property<DateTime?>("BachelorDate")
                        .HasColumnType("datetime(6)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("Degree")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // GPA is a MySQL double, which is binary floating point. A value such as 3.3
                    // reads back as the nearest double, so an exact equality test against a
                    // decimal literal can fail.
                    b.Property<double>("GPA")
                        .HasColumnType("double");

                    b.Property<string>("HighDegree")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Major")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // MajorGroupId is a 20-character string, not a foreign key. The schema doesn't
                    // check it against any list of major groups, and MajorGroupName is stored
                    // beside it as separate text.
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

                    // Specialist allows up to 1000 characters, the largest bounded varchar in this
                    // model.
                    b.Property<string>("Specialist")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<string>("University")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // Primary key on the education row's own Id.
                    b.HasKey("Id");

                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitEducations");
                });

            // RecruitImports holds one exam round. It is the principal for recruits, import
            // documents, import images and history entries. A unique index limits it to at most
            // one ScoreImport. It also depends on one Document as its ImportFile through a
            // required key.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // This table numbers its own columns in order: Year 1, Name 2, Order 3, Detail
                    // 4, Fee 5, AnnouncementStartDate 6, AnnouncementEndDate 7, PaymentStartDate
                    // 8, PaymentEndDate 9, RegisterStartDate 10, RegisterEndDate 11, ExamDate 12,
                    // Note 13, AnnouncementDate 14. AuthName, AuthPosition and ImportFileId have
                    // no order. All the date columns are nullable, and the schema doesn't check
                    // that a start date comes before its end date.
                    b.Property<DateTime?>("AnnouncementDate")
                        .HasColumnOrder(14)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันที่ประกาศผลสอบ");

                    b.Property<DateTime?>("AnnouncementEndDate")
                        .HasColumnOrder(7)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันสิ้นสุดประกาศ");

                    b.Property<DateTime?>("AnnouncementStartDate")
                        .HasColumnOrder(6)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันเริ่มประกาศ");

                    // AuthName and AuthPosition have no column order and no comment. They are
                    // nullable longtext.
                    b.Property<string>("AuthName")
                        .HasColumnType("longtext");

                    b.Property<string>("AuthPosition")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Detail here is nullable longtext, unlike Document.Detail, which is NOT NULL
                    // text.
                    b.Property<string>("Detail")
                        .HasColumnOrder(4)
                        .HasColumnType("longtext")
                        .HasComment("รายละเอียด");

                    b.Property<DateTime?>("ExamDate")
                        .HasColumnOrder(12)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันที่สอบ");

                    // Fee is a NOT NULL int, so it holds whole numbers only.
                    // RecruitPayment.Amount, by contrast, is a decimal with 30 fractional digits.
                    b.Property<int>("Fee")
                        .HasColumnOrder(5)
                        .HasColumnType("int")
                        .HasComment("ค่าธรรมเนียม");

                    // ImportFileId is a required Guid that must point at a Documents row.
                    b.Property<Guid>("ImportFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Name is NOT NULL and capped at 250 characters. No unique index exists, so
                    // two rounds can share a name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnOrder(2)
                        .HasColumnType("varchar(250)")
                        .HasComment("รอบการสอบ");

                    // Note uses text, capped at 65,535 bytes, where Detail uses longtext.
                    b.Property<string>("Note")
                        .HasColumnOrder(13)
                        .HasColumnType("text")
                        .HasComment("หมายเหตุ");

                    // Order is a NOT NULL int. No unique index covers Year and Order together, so
                    // duplicate combinations are accepted.
                    b.Property<int>("Order")
                        .HasColumnOrder(3)
                        .HasColumnType("int")
                        .HasComment("ครั้งที่");

                    b.Property<DateTime?>("PaymentEndDate")
                        .HasColumnOrder(9)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันสิ้นสุดชำระเงิน");

                    b.Property<DateTime?>("PaymentStartDate")
                        .HasColumnOrder(8)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันเริ่มชำระเงิน");

                    b.Property<DateTime?>("RegisterEndDate")
                        .HasColumnOrder(11)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันสิ้นสุดสมัครสอบ");

                    b.Property<DateTime?>("RegisterStartDate")
                        .HasColumnOrder(10)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันเริ่มสมัครสอบ");

                    // Year is a NOT NULL int with column order 1.
                    b.Property<int>("Year")
                        .HasColumnOrder(1)
                        .HasColumnType("int")
                        .HasComment("ปีงบประมาณที่จัดสอบ");

                    b.HasKey("Id");

                    // Index on ImportFileId, used when a deleted Document cascades to the import
                    // that uses it.
                    b.HasIndex("ImportFileId");

                    b.ToTable("RecruitImports");
                });

            // RecruitImportDocuments links a RecruitImport to stored Documents. It has the same
            // columns and keys as RecruitImportImage, but rows go to a separate table and a
            // separate RecruitDocuments collection on the import.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportDocument", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DocumentId is a required foreign key to Documents. Its column comment is
                    // written to MySQL as shown.
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("char(36)")
                        .HasComment("Id เอกสาร");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // RecruitImportId is a required foreign key to RecruitImports, so every link
                    // row belongs to one import.
                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)")
                        .HasComment("Id รอบสมัครสอบ");

                    b.HasKey("Id");

                    // Indexes on both foreign keys let a cascade from either parent find the link
                    // rows quickly.
                    b.HasIndex("DocumentId");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportDocuments");
                });

            // RecruitImportHistories keeps any number of entries per RecruitImport, each deleted
            // with its import.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Description is NOT NULL longtext with column order 1, so each history entry
                    // must carry some text of any length.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnOrder(1)
                        .HasColumnType("longtext")
                        .HasComment("รายละเอียดการนำเข้า");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Required foreign key to RecruitImports. It has no column comment, unlike the
                    // same column on the document and image tables.
                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportHistories");
                });

            // RecruitImportImages links an import to Documents that hold images. Rows reach the
            // import through its RecruitImages collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportImage", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DocumentId points at a Documents row. Deleting that Document deletes this
                    // image link.
                    b.Property<Guid>("DocumentId")
                        .HasColumnType("char(36)")
                        .HasComment("Id ไฟล์รูป");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Required key to the owning import. It is indexed in the same way as on
                    // RecruitImportDocuments.
                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)")
                        .HasComment("Id รอบสมัครสอบ");

                    b.HasKey("Id");

                    b.HasIndex("DocumentId");

                    b.HasIndex("RecruitImportId");

                    b.ToTable("RecruitImportImages");
                });

            // RecruitOccupations stores any number of work-history rows per Recruit, each deleted
            // with its Recruit.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitOccupation", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Occupation and Position are NOT NULL free text capped at 200 characters.
                    // They have no link to a position table.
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

                    // WorkAge is stored as text, not a number, so the database can't add it up or
                    // compare it numerically.
                    b.Property<string>("WorkAge")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("Workplace")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("Id");

                    // Index on RecruitId for loading the Occupations collection and for cascade
                    // deletes.
                    b.HasIndex("RecruitId");

                    b.ToTable("RecruitOccupations");
                });

            // RecruitPayments stores any number of payment records per Recruit, each deleted with
            // its Recruit. Apart from Id, RecruitId, Amount and the audit block, every column is
            // NOT NULL varchar(50) except CustomerName, which is varchar(200).
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitPayment", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // AccountNumber is text, so leading zeros and any separators are stored
                    // exactly as written.
                    b.Property<string>("AccountNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // decimal(65,30) uses MySQL's largest precision with 30 fractional digits,
                    // leaving 35 digits before the point. For example, 150.5 is stored as 150.5
                    // followed by 29 more zeros, with no rounding.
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
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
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
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // PaymentId is NOT NULL text with no unique index, so the same payment id can
                    // be saved twice.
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

                    // TextFile holds at most 50 characters and is required like the other payment
                    // fields.
                    b.Property<string>("TextFile")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    // TransDate and TransTime are text, not date or time columns. The database
                    // doesn't validate them, and sorting compares them character by character, so
                    // the order is only chronological if the stored format makes it so.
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

            // RecruitScores rows belong to a ScoreImport, not to a Recruit. They carry CitizenId
            // and ExamId as plain columns, so matching a score to an applicant happens by
            // comparing values, with no foreign key. Part B columns (BStatus, FullB, PercentageB,
            // SumB) are nullable, while the A, C and D columns must hold values.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    // ABStatus and AStatus are both NOT NULL, capped at 50 characters, and carry
                    // the same column comment.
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

                    // BStatus has no IsRequired, so it may be NULL. It has no column comment,
                    // unlike the other status columns.
                    b.Property<string>("BStatus")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("CStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ผลประเมิน");

                    // CitizenId is capped at 13 characters, the same as Recruits.CitizenId, so
                    // values from either table fit the other.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(13)
                        .HasColumnType("varchar(13)")
                        .HasComment("เลขประจำตัวประชาชน");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // ExamAttribute and ExamStatus are free text capped at 50 characters. The
                    // schema doesn't limit them to a fixed set of values.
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

                    b.Property<string>("ExamStatus")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasComment("สอบได้ / ตก / ขาดสอบ");

                    // The Full* columns are whole numbers (int), while the Sum* and Percentage*
                    // columns are doubles. Arithmetic that mixes them in queries yields
                    // floating-point results.
                    b.Property<int>("FullA")
                        .HasColumnType("int")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง คะแนนเต็ม");

                    // FullB is a nullable int, so a score row can leave out the B part entirely.
                    b.Property<int?>("FullB")
                        .HasColumnType("int");

                    b.Property<int>("FullC")
                        .HasColumnType("int")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ทดสอบสมรรถนะ+ทดสอบจิตวิทยาฯ คะแนนเต็ม");

                    b.Property<int>("FullD")
                        .HasColumnType("int")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง สัมภาษณ์ คะแนนเต็ม");

                    // FullScore is a NOT NULL int and TotalScore is a NOT NULL double. The schema
                    // doesn't check that TotalScore stays at or below FullScore.
                    b.Property<int>("FullScore")
                        .HasColumnType("int")
                        .HasComment("คะแนนเต็ม");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Major")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    // Number is stored as text. Sorting by it compares characters, so "10" sorts
                    // before "9" unless the values are zero-padded.
                    b.Property<string>("Number")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("ลำดับที่สอบได้");

                    // PercentageA and PercentageC are NOT NULL doubles and PercentageB is
                    // nullable. The schema doesn't bound them to 0–100.
                    b.Property<double>("PercentageA")
                        .HasColumnType("double")
                        .HasComment("ภาคความรู้ความสามารถที่ใช้เฉพาะตำแหน่ง ร้อยละ");

                    b.Property<double?>("PercentageB")
                        .HasColumnType("double");

                    b.Property<double>("PercentageC")
                        .HasColumnType("double")
                        .HasComment("ภาคความเหมาะสมกับตำแหน่ง ร้อยละ");

                    // RemarkExamOrder and RemarkScore are NOT NULL longtext, so each score row
                    // must supply both.
                    b.Property<string>("RemarkExamOrder")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("หมายเหตุจากลำดับที่สอบได้");

                    b.Property<string>("RemarkScore")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("หมายเหตุจากบัญชีรวมคะแนน");

                    // ScoreImportId is the required foreign key to ScoreImports. It has no column
                    // order.
                    b.Property<Guid>("ScoreImportId")
                        .HasColumnType("char(36)");

                    // SumA and SumAB are NOT NULL doubles with the same column comment. The schema
                    // doesn't compute or check one from the other.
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

                    // TotalScore is a stored value. Nothing in the schema derives it from the Sum
                    // columns.
                    b.Property<double>("TotalScore")
                        .HasColumnType("double")
                        .HasComment("คะแนนรวม");

                    b.HasKey("Id");

                    // Index on ScoreImportId, used to load a ScoreImport's Scores collection and
                    // to find the rows to delete with it.
                    b.HasIndex("ScoreImportId");

                    b.ToTable("RecruitScores");
                });

            // ScoreImports represents one imported score file. It depends on a Document
            // (ImportFile) and on exactly one RecruitImport, and owns any number of RecruitScores
            // rows.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnOrder(100)
                        .HasColumnType("datetime(6)")
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(104)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(101)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // ImportFileId is a required foreign key to Documents. It is indexed, but the
                    // index isn't unique, so one Document can back several score imports.
                    b.Property<Guid>("ImportFileId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnOrder(105)
                        .HasColumnType("varchar(200)")
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnOrder(103)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnOrder(102)
                        .HasColumnType("datetime(6)")
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // RecruitImportId is the dependent's key in a one-to-one relationship with
                    // RecruitImports.
                    b.Property<Guid>("RecruitImportId")
                        .HasColumnType("char(36)");

                    // Year is a NOT NULL int with no column order or comment. It is stored
                    // separately from RecruitImports.Year, and the schema doesn't keep the two in
                    // step.
                    b.Property<int>("Year")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("ImportFileId");

                    // The unique index is what makes the relationship one-to-one in the database.
                    // A second ScoreImport with the same RecruitImportId fails on save with a
                    // duplicate-key error.
                    b.HasIndex("RecruitImportId")
                        .IsUnique();

                    // Maps to ScoreImports, the target of RecruitScores.ScoreImportId.
                    b.ToTable("ScoreImports");
                });

            // Second pass: foreign keys and delete rules. Recruit's link to RecruitImport has a
            // nullable key and no IsRequired, so it is optional. Cascade still applies, so
            // deleting a RecruitImport deletes its recruits. That in turn deletes their addresses,
            // certificates, documents, educations, occupations and payments.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // Names the Recruit-side navigation RecruitImport and the collection Recruits
                    // on the import. A Recruit whose RecruitImportId is NULL simply has no import
                    // loaded.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("Recruits")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("RecruitImport");
                });

            // Required many-to-one from an address to its Recruit. Cascade removes the address
            // when the Recruit is deleted.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitAddress", b =>
                {
                    // WithMany("Addresses") ties this foreign key to the Recruit's Addresses
                    // collection, so adding an address to that collection sets its RecruitId on
                    // save.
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

            // RecruitDocument has two required parents, and either delete removes the link row.
            // The Document itself is not removed when the Recruit is deleted, because the cascade
            // runs from Document to link, not the other way.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitDocument", b =>
                {
                    // WithMany() with no name means Document has no collection of these links. The
                    // relationship exists only from the RecruitDocument side.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "DocumentFile")
                        .WithMany()
                        .HasForeignKey("DocumentFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany("Documents") binds the Recruit's Documents collection to this
                    // foreign key.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Documents")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers DocumentFile and Recruit as navigations, so they can be loaded
                    // with Include.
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

            // Deleting a Document used as an import's ImportFile deletes the whole RecruitImport.
            // That cascades to its recruits and their child rows, its document and image links,
            // its history entries, its ScoreImport, and that ScoreImport's scores. For example,
            // one Document backing an import with 200 recruits, each holding 2 addresses, removes
            // those 200 recruits and 400 address rows along with it.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    // Required and cascading. WithMany() leaves Document without a collection of
                    // imports.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");
                });

            // Links an import to a Document. Deleting either parent deletes the link row.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportDocument", b =>
                {
                    // WithMany() with no name, as on every relationship that targets Document, so
                    // Document never loads its users.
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

            // History entries hang off the import's ImportHostories collection, named as it stands
            // on the model class, and are deleted with the import.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportHistory", b =>
                {
                    // Required key, so a history entry can't be saved without an existing
                    // RecruitImport.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithMany("ImportHostories")
                        .HasForeignKey("RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("RecruitImport");
                });

            // Same two-parent shape as RecruitImportDocument, but bound to the RecruitImages
            // collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImportImage", b =>
                {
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

            // Occupations belong to one Recruit and are deleted with it.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitOccupation", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Occupations")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            // Payments belong to one Recruit and are deleted with it, Amount and all other payment
            // fields included.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitPayment", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", "Recruit")
                        .WithMany("Payments")
                        .HasForeignKey("RecruitId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Recruit");
                });

            // Scores belong to a ScoreImport. Deleting that ScoreImport, directly or through its
            // RecruitImport or import Document, deletes them.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitScore", b =>
                {
                    // WithMany("Scores") binds this foreign key to the ScoreImport's Scores
                    // collection.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "ScoreImport")
                        .WithMany("Scores")
                        .HasForeignKey("ScoreImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ScoreImport");
                });

            // ScoreImport has two required cascading parents: its ImportFile Document and its
            // RecruitImport. Deleting either one removes the ScoreImport and its scores.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    // Many score imports may reference the same Document, because WithMany() is
                    // used and the ImportFileId index isn't unique.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Documents.Document", "ImportFile")
                        .WithMany()
                        .HasForeignKey("ImportFileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // In a one-to-one relationship EF Core can't tell which side is dependent, so
                    // HasForeignKey names the ScoreImport type as the side that holds the key.
                    // WithOne("ScoreImport") is the single navigation back on RecruitImport.
                    b.HasOne("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", "RecruitImport")
                        .WithOne("ScoreImport")
                        .HasForeignKey("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", "RecruitImportId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ImportFile");

                    b.Navigation("RecruitImport");
                });

            // Third pass: principal-side navigations. Each of these Recruit collections is loaded
            // through the matching RecruitId foreign key configured above.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.Recruit", b =>
                {
                    // Addresses and the other collections here are only loaded when requested, for
                    // example with Include. The cascade rules above apply whether or not they are
                    // loaded.
                    b.Navigation("Addresses");

                    b.Navigation("Certificates");

                    b.Navigation("Documents");

                    b.Navigation("Educations");

                    b.Navigation("Occupations");

                    b.Navigation("Payments");
                });

            // RecruitImport's collections: histories, document links, image links and recruits,
            // plus the single ScoreImport.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.RecruitImport", b =>
                {
                    b.Navigation("ImportHostories");

                    b.Navigation("RecruitDocuments");

                    b.Navigation("RecruitImages");

                    b.Navigation("Recruits");

                    // IsRequired marks ScoreImport as a required dependent in the model only. No
                    // column or constraint on RecruitImports expresses it, and a RecruitImport row
                    // is created before any ScoreImport row can reference it.
                    b.Navigation("ScoreImport")
                        .IsRequired();
                });

            // ScoreImport's Scores collection is filled from RecruitScores rows whose
            // ScoreImportId matches its Id.
            modelBuilder.Entity("DALRIRIO.EHR.Recruit.Service.Models.Recruits.ScoreImport", b =>
                {
                    b.Navigation("Scores");
                });
#pragma warning restore 612, 618
        }
    }
}
