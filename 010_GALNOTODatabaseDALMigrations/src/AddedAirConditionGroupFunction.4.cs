using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
