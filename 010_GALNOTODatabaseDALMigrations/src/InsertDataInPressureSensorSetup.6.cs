using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// e.g.:
    /// dotnet ef database update --context GalnotoEntities 20211122122848_InsertDataInPressureSensorSetup
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20211122122848_InsertDataInPressureSensorSetup")]
    public partial class InsertDataInPressureSensorSetup : Migration
    {
    }
}
