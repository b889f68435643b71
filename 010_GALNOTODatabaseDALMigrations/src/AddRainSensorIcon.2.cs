using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CS1591

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddRainSensorIcon : Migration
    {
    }
}
