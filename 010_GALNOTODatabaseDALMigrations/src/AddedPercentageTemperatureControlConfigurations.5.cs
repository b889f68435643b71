#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

using GALNOTO.Database.DAL.Models;
using global::GALNOTO.Database.DAL.Models;


using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Metadata;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20241030111504_AddedPercentageTemperatureControlConfigurations")]
public partial class AddedPercentageTemperatureControlConfigurations : Migration
{
}
