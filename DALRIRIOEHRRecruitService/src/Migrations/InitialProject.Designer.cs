using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230422000000_InitialProject")]
    public partial class InitialProject : Migration
    {
    }

}
