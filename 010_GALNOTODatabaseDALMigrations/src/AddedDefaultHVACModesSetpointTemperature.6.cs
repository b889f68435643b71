#nullable disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
#pragma warning disable SA1649
namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// Migration: AddedDefaultHVACModesSetpointTemperature.
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20241126140840_AddedDefaultHVACModesSetpointTemperature")]
    public partial class AddedDefaultHVACModesSetpointTemperature : Migration
    {
    }
}
