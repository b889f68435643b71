using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    /// <inheritdoc />
    public partial class AddHvacContrModeDeviceAction : Migration
    {
    }
}
