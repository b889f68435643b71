using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20210813095557_InsertDataInNoiseSensorSetupTable")]
    public partial class InsertDataInNoiseSensorSetupTable : Migration
    {
    }
}
