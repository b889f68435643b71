using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20200603131824_ChangeDefaultValueForMaxTemperatureConfig")]
    public partial class ChangeDefaultValueForMaxTemperatureConfig : Migration
    {
    }
}
