using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220415083019_AddedKnxEnergyMonitoringDatapointRoles")]
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
    }
}
