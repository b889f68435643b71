using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    // InsertDataInNoiseSensorSetupTable
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {
    }
}
