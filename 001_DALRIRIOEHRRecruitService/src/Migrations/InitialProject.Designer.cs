using DALRIRIO.EHR.Recruit.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DALRIRIO.EHR.Recruit.Service.Migrations
{
    public partial class InitialProject : Migration
    {
    }

}
