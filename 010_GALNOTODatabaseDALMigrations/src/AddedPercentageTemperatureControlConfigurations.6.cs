using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
    }
}
