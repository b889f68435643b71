using Microsoft.EntityFrameworkCore.Migrations;

// ReSharper disable once CheckNamespace
namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::GALNOTO.Database.DAL.Models.YouviEntities))]
[global::Microsoft.EntityFrameworkCore.Migrations.Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
public partial class AddedDefaultHVACModesSetpointTemperature : Migration
{
}
