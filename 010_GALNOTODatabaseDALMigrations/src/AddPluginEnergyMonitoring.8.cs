using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210901110415_AddPluginEnergyMonitoring")]
    /// <inheritdoc />
    public partial class AddPluginEnergyMonitoring : Migration
    {
    }
}
