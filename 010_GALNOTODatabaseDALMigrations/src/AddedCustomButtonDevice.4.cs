/*
 * Defines a schema migration for the GalnotoEntities context whose Up step creates the
 * ShlDeviceCustomButtonSetup table, holding custom button rows tied to a device and a button type.
 * EF Core runs Up when the database is migrated forward to this migration, and the table gets an
 * auto-increment Id primary key plus two foreign keys.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
#pragma warning disable CS1591
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
        /// <summary>
        /// Runs when migrating forward; the ShlActionButtonType table must already exist, because
        /// the second foreign key references it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "ShlDeviceCustomButtonSetup",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlDeviceCustomButtonSetupId = table.Column<int>(nullable: false),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    KeyName = table.Column<string>(maxLength: 177, nullable: true),
                    ShlActionButtonTypeId = table.Column<int>(nullable: false),
                    Label = table.Column<string>(nullable: true),
                    VisualisationIndex = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__ShlDevic__3214EC073D3AD6B5", x => x.Id);
                    // Points ShlDeviceCustomButtonSetupId back at this same table's Id, so each
                    // row references another row of this table; deleting that row asks the
                    // database to reset the column to its default.
                    table.ForeignKey(
                        name: "ShlDeviceCustomButtonSetupId_fk",
                        column: x => x.ShlDeviceCustomButtonSetupId,
                        principalTable: "ShlDeviceCustomButtonSetup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                    // Ties each row to a button type in ShlActionButtonType; ShlDeviceId gets no
                    // foreign key here.
                    table.ForeignKey(
                        name: "ShlDeviceCustomButtonSetup_fk",
                        column: x => x.ShlActionButtonTypeId,
                        principalTable: "ShlActionButtonType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetDefault);
                });
        }
    }
#pragma warning restore CS1591
}
