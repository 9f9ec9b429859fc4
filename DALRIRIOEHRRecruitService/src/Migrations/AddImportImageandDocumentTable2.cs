/*
 * Renames the two tables that link RecruitImports rows to Documents rows, RecruitImportImage and
 * RecruitImportDocument, to plural names. Their primary keys, indexes and foreign keys are renamed
 * too, so every name matches the new table name. Up works in a fixed order: drop the four foreign
 * keys and two primary keys, rename the tables, rename the four indexes, then add the keys back
 * under the new names. Down repeats the same steps in mirror image to restore the singular names.
 * Columns and row data are not changed; only names are.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class AddImportImageandDocumentTable2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first because their names carry the old table name. They
            // are recreated at the end of Up under the plural name, with the same columns and
            // principal tables.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportDocument_Documents_DocumentId",
                table: "RecruitImportDocument");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportDocument_RecruitImports_RecruitImportId",
                table: "RecruitImportDocument");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportImage_Documents_DocumentId",
                table: "RecruitImportImage");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportImage_RecruitImports_RecruitImportId",
                table: "RecruitImportImage");

            // Primary keys are dropped and added again rather than renamed in place. The key is
            // the single Id column both before and after.
            migrationBuilder.DropPrimaryKey(
                name: "PK_RecruitImportImage",
                table: "RecruitImportImage");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RecruitImportDocument",
                table: "RecruitImportDocument");

            // RenameTable keeps the existing rows. From here on, every call in Up must refer to
            // the plural table name.
            migrationBuilder.RenameTable(
                name: "RecruitImportImage",
                newName: "RecruitImportImages");

            // The document table gets the same treatment as the image table, so the two stay named
            // in parallel.
            migrationBuilder.RenameTable(
                name: "RecruitImportDocument",
                newName: "RecruitImportDocuments");

            // The table argument is already the plural name because the table rename above has
            // run. The old name would no longer match any table at this point.
            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportImage_RecruitImportId",
                table: "RecruitImportImages",
                newName: "IX_RecruitImportImages_RecruitImportId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportImage_DocumentId",
                table: "RecruitImportImages",
                newName: "IX_RecruitImportImages_DocumentId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportDocument_RecruitImportId",
                table: "RecruitImportDocuments",
                newName: "IX_RecruitImportDocuments_RecruitImportId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportDocument_DocumentId",
                table: "RecruitImportDocuments",
                newName: "IX_RecruitImportDocuments_DocumentId");

            // Re-adding the key on Id needs the existing Id values to be unique and non-null,
            // which the dropped key already required.
            migrationBuilder.AddPrimaryKey(
                name: "PK_RecruitImportImages",
                table: "RecruitImportImages",
                column: "Id");

            // The document table's key is rebuilt the same way, on Id, under the plural constraint
            // name.
            migrationBuilder.AddPrimaryKey(
                name: "PK_RecruitImportDocuments",
                table: "RecruitImportDocuments",
                column: "Id");

            // With Cascade, deleting a Documents row also deletes the RecruitImportDocuments rows
            // whose DocumentId points at it.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportDocuments_Documents_DocumentId",
                table: "RecruitImportDocuments",
                column: "DocumentId",
                principalTable: "Documents",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // The same cascade rule applies toward RecruitImports: removing an import removes its
            // rows in RecruitImportDocuments.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportDocuments_RecruitImports_RecruitImportId",
                table: "RecruitImportDocuments",
                column: "RecruitImportId",
                principalTable: "RecruitImports",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a Documents row also removes the RecruitImportImages rows that reference
            // it.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportImages_Documents_DocumentId",
                table: "RecruitImportImages",
                column: "DocumentId",
                principalTable: "Documents",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting a RecruitImports row removes its RecruitImportImages rows, just as it does
            // for the document table.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportImages_RecruitImports_RecruitImportId",
                table: "RecruitImportImages",
                column: "RecruitImportId",
                principalTable: "RecruitImports",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up in the same order: foreign keys first, then primary keys, using the
            // plural names Up created. It only works after Up has run, because those names exist
            // only then.
            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportDocuments_Documents_DocumentId",
                table: "RecruitImportDocuments");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportDocuments_RecruitImports_RecruitImportId",
                table: "RecruitImportDocuments");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportImages_Documents_DocumentId",
                table: "RecruitImportImages");

            migrationBuilder.DropForeignKey(
                name: "FK_RecruitImportImages_RecruitImports_RecruitImportId",
                table: "RecruitImportImages");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RecruitImportImages",
                table: "RecruitImportImages");

            migrationBuilder.DropPrimaryKey(
                name: "PK_RecruitImportDocuments",
                table: "RecruitImportDocuments");

            // The tables go back to their singular names, so the index renames below pass the
            // singular table name.
            migrationBuilder.RenameTable(
                name: "RecruitImportImages",
                newName: "RecruitImportImage");

            migrationBuilder.RenameTable(
                name: "RecruitImportDocuments",
                newName: "RecruitImportDocument");

            // Each index keeps its columns; only the table part of its name changes back.
            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportImages_RecruitImportId",
                table: "RecruitImportImage",
                newName: "IX_RecruitImportImage_RecruitImportId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportImages_DocumentId",
                table: "RecruitImportImage",
                newName: "IX_RecruitImportImage_DocumentId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportDocuments_RecruitImportId",
                table: "RecruitImportDocument",
                newName: "IX_RecruitImportDocument_RecruitImportId");

            migrationBuilder.RenameIndex(
                name: "IX_RecruitImportDocuments_DocumentId",
                table: "RecruitImportDocument",
                newName: "IX_RecruitImportDocument_DocumentId");

            // The primary keys regain their singular constraint names, again on the Id column.
            migrationBuilder.AddPrimaryKey(
                name: "PK_RecruitImportImage",
                table: "RecruitImportImage",
                column: "Id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_RecruitImportDocument",
                table: "RecruitImportDocument",
                column: "Id");

            // The foreign keys come back under their singular names with the same columns,
            // principal tables and Cascade setting that Up uses. As a result, running Up and then
            // Down leaves all names exactly as they were before this migration.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportDocument_Documents_DocumentId",
                table: "RecruitImportDocument",
                column: "DocumentId",
                principalTable: "Documents",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportDocument_RecruitImports_RecruitImportId",
                table: "RecruitImportDocument",
                column: "RecruitImportId",
                principalTable: "RecruitImports",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportImage_Documents_DocumentId",
                table: "RecruitImportImage",
                column: "DocumentId",
                principalTable: "Documents",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // This is the last constraint restored, which completes the reversal of all four
            // foreign keys.
            migrationBuilder.AddForeignKey(
                name: "FK_RecruitImportImage_RecruitImports_RecruitImportId",
                table: "RecruitImportImage",
                column: "RecruitImportId",
                principalTable: "RecruitImports",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
