using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250317141100_AddEnergyMonitoringSetupTable")]
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
    }
}
