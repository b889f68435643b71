/*
 * Defines an Entity Framework Core migration for the GalnotoEntities context whose Up and Down
 * steps consist only of raw SQL statements. Each statement's text comes from passing a numeric key
 * to AuxiliaryFunctions.f. The Migration attribute's identifier places this step in the context's
 * migration sequence. The migrations runner calls Up when applying the step and Down when
 * reverting it. No model-building code is present, so every schema or data effect comes from the
 * returned SQL.
 */
#pragma warning disable CS8981

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Properties;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [Migration("20230908130657_AddHvacContrModeDeviceAction")]
    public partial class AddHvacContrModeDeviceAction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each Sql call queues one operation on the builder, and the operations run in the
            // order listed, so a statement that relies on objects created by an earlier one must
            // stay after it.
            migrationBuilder.Sql(AuxiliaryFunctions.f(3014115));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3014033));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013974));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013876));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3020712));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013385));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013508));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013618));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013447));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3013201));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016744));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016611));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016463));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016362));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017489));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down queues its own fifteen statements, which run in listed order when the migration
            // is rolled back, so changing a key in Up without a matching change here leaves
            // rollback out of step with apply.
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017371));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017390));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017171));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017216));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017252));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017253));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016958));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016985));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017012));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017013));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017263));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3017294));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016816));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016852));
            migrationBuilder.Sql(AuxiliaryFunctions.f(3016892));
        }
    }
}
