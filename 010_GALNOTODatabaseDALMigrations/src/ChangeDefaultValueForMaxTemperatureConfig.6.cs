using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeDefaultValueForMaxTemperatureConfig: Migration
    {
        
    }
}
