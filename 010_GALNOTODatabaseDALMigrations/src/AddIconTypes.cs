/*
 * Schema migration for the YouviEntities context that adds a nullable Icon_type column to two
 * tables, typed differently in each: an integer on the integration devices table and a string of
 * up to 255 characters on the device templates table; EF Core runs Up in migration-ID order after
 * earlier migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230629063901_AddIconTypes")]
    public partial class AddIconTypes : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing device rows stay valid and get NULL instead of needing a
            // default value.
            migrationBuilder.AddColumn<int>(
                                            name: "Icon_type",
                                            table: "youvi_integration_devices",
                                            type: "int",
                                            nullable: true
                                            )
                                        .Annotation("Relational:TableName", "youvi_integration_devices");

            // Same column name but stored as varchar(255); maxLength keeps the model's length in
            // step with the declared SQL type.
            migrationBuilder.AddColumn<string>(
                                            name: "Icon_type",
                                            table: "youvi_device_templates",
                                            type: "varchar(255)",
                                            maxLength: 255,
                                            nullable: true
                                            )
                .Annotation("Relational:TableName", "youvi_device_templates");
        }
    }
}
