using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
/// EF Core applies migrations in ID order; keep this timestamp-prefixed ID unchanged.
/// </summary>
[DbContext(typeof(GalnotoEntities))]
[Migration("20230718082329_AddedAirConditionDevice")]
public partial class AddedAirConditionDevice : Migration
{
}
