using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyMonitoringSensorsSetup : Migration
    {
    }
}
