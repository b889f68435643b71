using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240227080758_ShlNumericSensorGroupTypeExtension")]
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
    }
}
