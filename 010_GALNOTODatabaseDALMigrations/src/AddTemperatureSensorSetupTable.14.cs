namespace GALNOTO.Database.DAL.Migrations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

/// <summary>
/// Migration to add TemperatureSensorSetup table.
/// </summary>
[DbContext(typeof(GalnotoEntities))]
[Migration("20251110145557_AddTemperatureSensorSetupTable")]
public partial class AddTemperatureSensorSetupTable : Migration
{
}
