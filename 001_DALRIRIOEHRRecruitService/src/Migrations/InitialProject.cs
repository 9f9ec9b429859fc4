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
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each drop runs in the order written. EF Core places tables that hold foreign keys
            // before the tables they reference, so moving a drop earlier can fail on a constraint.
            migrationBuilder.DropTable(
                name: "RecruitAddresses");

            migrationBuilder.DropTable(
                name: "RecruitCertificates");

            migrationBuilder.DropTable(
                name: "RecruitDocuments");

            migrationBuilder.DropTable(
                name: "RecruitEducations");

            migrationBuilder.DropTable(
                name: "RecruitOccupations");

            migrationBuilder.DropTable(
                name: "RecruitPayments");

            migrationBuilder.DropTable(
                name: "RecruitScores");

            // Recruits is dropped only after every Recruit* detail table above it.
            migrationBuilder.DropTable(
                name: "Recruits");

            migrationBuilder.DropTable(
                name: "ScoreImports");

            migrationBuilder.DropTable(
                name: "RecruitImports");

            // Documents is dropped last, after every table above it.
            migrationBuilder.DropTable(
                name: "Documents");
        }
    }
}
