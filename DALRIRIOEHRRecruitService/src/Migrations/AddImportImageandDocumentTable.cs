/*
 * Adds two link tables, RecruitImportDocument and RecruitImportImage, that tie rows in
 * RecruitImports to rows in Documents, and removes them again on rollback. Both tables have the
 * same shape: a Guid key, audit columns for creator and last updater, and two required Guid
 * foreign keys, each with a cascading delete and its own index. Up builds each table with its
 * constraints before adding the indexes. Down drops only these two tables, so the Documents and
 * RecruitImports tables and their rows are left as they were.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CC0022, CA1062

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class AddImportImageandDocumentTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Guids are stored as 36-character text with the ascii_general_ci collation, so key
            // comparisons ignore letter case. LastUpdatedAt may be null, but the user id and name
            // columns are all required.
            migrationBuilder.CreateTable(
                name: "RecruitImportDocument",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล").Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด").Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล").Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด").Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitImportId = table.Column<Guid>(type: "char(36)", nullable: false, comment: "Id รอบสมัครสอบ", collation: "ascii_general_ci"),
                    DocumentId = table.Column<Guid>(type: "char(36)", nullable: false, comment: "Id เอกสาร", collation: "ascii_general_ci")
                },
                constraints: table =>
                {
                    // Rows are keyed only by Id, so the same RecruitImportId and DocumentId pair
                    // can be stored in more than one row.
                    table.PrimaryKey("PK_RecruitImportDocument", x => x.Id);
                    // Deleting a row in Documents also deletes every RecruitImportDocument row
                    // that points to it. The Documents table must already exist when Up runs, or
                    // creating this constraint fails.
                    table.ForeignKey(
                        name: "FK_RecruitImportDocument_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an import in RecruitImports also removes all of its document links.
                    // Because of this cascade, the links cannot block that delete.
                    table.ForeignKey(
                        name: "FK_RecruitImportDocument_RecruitImports_RecruitImportId",
                        column: x => x.RecruitImportId,
                        principalTable: "RecruitImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Has the same columns and constraints as RecruitImportDocument. Only the table, key
            // and constraint names and the DocumentId column comment differ, so images and
            // documents are kept in separate tables even though both point into Documents.
            migrationBuilder.CreateTable(
                name: "RecruitImportImage",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey", collation: "ascii_general_ci"),
                    CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                    CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล").Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                    LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด").Annotation("MySql:CharSet", "utf8mb4"),
                    CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล").Annotation("MySql:CharSet", "utf8mb4"),
                    LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด").Annotation("MySql:CharSet", "utf8mb4"),
                    RecruitImportId = table.Column<Guid>(type: "char(36)", nullable: false, comment: "Id รอบสมัครสอบ", collation: "ascii_general_ci"),
                    DocumentId = table.Column<Guid>(type: "char(36)", nullable: false, comment: "Id ไฟล์รูป", collation: "ascii_general_ci")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RecruitImportImage", x => x.Id);
                    // As in the document table, deleting a Documents row removes the image links
                    // that point to it.
                    table.ForeignKey(
                        name: "FK_RecruitImportImage_Documents_DocumentId",
                        column: x => x.DocumentId,
                        principalTable: "Documents",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting an import also removes its image links.
                    table.ForeignKey(
                        name: "FK_RecruitImportImage_RecruitImports_RecruitImportId",
                        column: x => x.RecruitImportId,
                        principalTable: "RecruitImports",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each foreign key column gets its own single-column index, which speeds up lookups in
            // both directions and supports the cascading deletes. Each index needs its table to
            // exist first, so all four indexes are created after both CreateTable calls.
            migrationBuilder.CreateIndex(
                name: "IX_RecruitImportDocument_DocumentId",
                table: "RecruitImportDocument",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_RecruitImportDocument_RecruitImportId",
                table: "RecruitImportDocument",
                column: "RecruitImportId");

            migrationBuilder.CreateIndex(
                name: "IX_RecruitImportImage_DocumentId",
                table: "RecruitImportImage",
                column: "DocumentId");

            migrationBuilder.CreateIndex(
                name: "IX_RecruitImportImage_RecruitImportId",
                table: "RecruitImportImage",
                column: "RecruitImportId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table also removes its indexes and foreign keys, so Down does not drop
            // them one by one.
            migrationBuilder.DropTable(
                name: "RecruitImportDocument");

            // Neither link table references the other, so they can be dropped in either order.
            migrationBuilder.DropTable(
                name: "RecruitImportImage");
        }
    }
}
