using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable 219, 612, 618

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230809125553_ChangedDatapointRolesForEnergyMonitoring")]
    public partial class ChangedDatapointRolesForEnergyMonitoring : Migration
    {
    }
}
