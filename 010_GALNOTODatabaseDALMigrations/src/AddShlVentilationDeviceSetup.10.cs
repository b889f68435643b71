using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
    }
}
