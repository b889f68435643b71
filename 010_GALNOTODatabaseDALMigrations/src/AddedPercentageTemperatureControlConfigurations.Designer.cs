using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The added percentage temperature control configurations.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
    }
}
