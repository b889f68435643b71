#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20250401075412_AddIconsForWindowSensor")]
    public partial class AddIconsForWindowSensor : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
