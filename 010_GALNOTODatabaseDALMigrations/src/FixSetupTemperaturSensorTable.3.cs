using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    [DbContext(typeof(GalnotoEntities))]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
    }
}
