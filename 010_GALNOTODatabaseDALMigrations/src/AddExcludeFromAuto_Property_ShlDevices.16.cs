using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20240731150524_AddExcludeFromAuto_Property_ShlDevices")]
public partial class AddExcludeFromAuto_Property_ShlDevices : Migration
{
}
