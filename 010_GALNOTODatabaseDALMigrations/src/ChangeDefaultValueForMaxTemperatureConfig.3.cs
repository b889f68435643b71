using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200603131824_ChangeDefaultValueForMaxTemperatureConfig")]
    public partial class ChangeDefaultValueForMaxTemperatureConfig : Migration
    {
    }
}
