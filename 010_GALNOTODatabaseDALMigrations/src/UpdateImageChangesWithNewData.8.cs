#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20240103133004_UpdateImageChangesWithNewData")]
    public partial class UpdateImageChangesWithNewData : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder) =>
        migrationBuilder.InsertData(
        table: "image_changes",
        columns: new[] {"id_device", "name_link_original", "name_link_converted", "width_converted", "height_converted", "device_value_type"},
        values: new object[,]
        { { 1, "", "", 0, 0, ""}
    });
    }
}
