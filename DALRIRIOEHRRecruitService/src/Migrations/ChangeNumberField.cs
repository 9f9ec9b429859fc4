#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    /// <inheritdoc />
    public partial class ChangeNumberField : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
