#region Using Directives


using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

using GALNOTO.Database.DAL.Models;

#endregion

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
    }
}
