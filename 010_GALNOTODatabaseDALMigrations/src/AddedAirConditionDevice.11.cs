/*
 * Reshapes the MySQL schema for air-conditioning devices. Up renames two range columns of
 * device_state and adds an air_condition_device_state table keyed on device_state ids. It also
 * adds an air_condition_device table keyed on device ids, then links the tables with foreign keys
 * and moves the PRIMARY key from device to device_state. Down undoes these steps in reverse,
 * removing each constraint before the table it points at. Both methods change nothing unless the
 * provider is MySQL.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230718082329_AddedAirConditionDevice")]
    public partial class AddedAirConditionDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On any other provider Up makes no schema change at all.
            if (migrationBuilder.IsMySql())
            {
                // MySQL names every primary key PRIMARY, so this removes the key of device. Up
                // adds no key back on device; Down restores it as its last step.
                migrationBuilder.DropPrimaryKey(
                    name: "PRIMARY",
                    table: "device");

                // A rename keeps the column data; Down renames both columns back.
                migrationBuilder.RenameColumn(
                    name: "minimal_value",
                    table: "device_state",
                    newName: "nvampx0y_min_value");

                migrationBuilder.RenameColumn(
                    name: "maximal_value",
                    table: "device_state",
                    newName: "nvampx0y_max_value");

                // This table is created before air_condition_device because that table's foreign
                // key points at this id.
                migrationBuilder.CreateTable(
                    name: "air_condition_device_state",
                    columns: table => new
                    {
                        id = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                    },
                    constraints: table =>
                    {
                        // The id is generated by auto-increment and is also a foreign key to
                        // device_state.id. A row is therefore accepted only when a device_state
                        // row with the same id exists, and Restrict blocks deleting that
                        // device_state row while this one remains.
                        table.PrimaryKey("PK_air_condition_device_state", x => x.id);
                        table.ForeignKey(
                            name: "FK_ac_device_state_id_fk",
                            column: x => x.id,
                            principalTable: "device_state",
                            principalColumn: "id",
                            onDelete: ReferentialAction.Restrict);
                    })
                    .Annotation("MySql:CharSet", "utf8");

                migrationBuilder.CreateTable(
                    name: "air_condition_device",
                    columns: table => new
                    {
                        device_id = table.Column<int>(type: "int", nullable: false),
                        Timestamp = table.Column<DateTime>(type: "timestamp(6)", nullable: true),
                        air_condition_device_state_id = table.Column<int>(type: "int", nullable: true)
                    },
                    constraints: table =>
                    {
                        // Because device_id is both the key and a foreign key to device.id, a
                        // device has at most one air_condition_device row.
                        table.PrimaryKey("PK_air_condition_device", x => x.device_id);
                        table.ForeignKey(
                            name: "ac_device_id_fk",
                            column: x => x.device_id,
                            principalTable: "device",
                            principalColumn: "id",
                            onDelete: ReferentialAction.Restrict);
                        // The state column is nullable, so a device may have no state linked.
                        table.ForeignKey(
                            name: "ac_device_state_id_fk",
                            column: x => x.air_condition_device_state_id,
                            principalTable: "air_condition_device_state",
                            principalColumn: "id",
                            onDelete: ReferentialAction.Restrict);
                    })
                    .Annotation("MySql:CharSet", "utf8");

                // Indexes the state column that the ac_device_state_id_fk key uses.
                migrationBuilder.CreateIndex(
                    name: "ac_device_state_id_fk_idx",
                    table: "air_condition_device",
                    column: "air_condition_device_state_id");

                migrationBuilder.AddForeignKey(
                    name: "device_id_fk",
                    table: "device_state",
                    column: "ref_device_id",
                    principalTable: "device",
                    principalColumn: "id",
                    onDelete: ReferentialAction.Restrict);

                migrationBuilder.AddPrimaryKey(
                    name: "PRIMARY",
                    table: "device_state",
                    column: "id");

                // Together with ac_device_id_fk, device and air_condition_device now reference
                // each other through the same id value. With foreign key checks on, inserting a
                // row into either table needs the matching row in the other.
                migrationBuilder.AddForeignKey(
                    name: "air_condition_id_fk",
                    table: "device",
                    column: "id",
                    principalTable: "air_condition_device",
                    principalColumn: "device_id",
                    onDelete: ReferentialAction.Restrict);
            }
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down also acts only on MySQL.
            if (migrationBuilder.IsMySql())
            {
                // These keys are dropped first; MySQL refuses to drop air_condition_device while
                // device still references it.
                migrationBuilder.DropForeignKey(
                    name: "air_condition_id_fk",
                    table: "device");

                migrationBuilder.DropForeignKey(
                    name: "device_id_fk",
                    table: "device_state");

                migrationBuilder.DropPrimaryKey(
                    name: "PRIMARY",
                    table: "device_state");

                // air_condition_device goes before air_condition_device_state because it holds the
                // foreign key to that table.
                migrationBuilder.DropTable(
                    name: "air_condition_device");

                migrationBuilder.DropTable(
                    name: "air_condition_device_state");

                migrationBuilder.RenameColumn(
                    name: "nvampx0y_min_value",
                    table: "device_state",
                    newName: "minimal_value");

                migrationBuilder.RenameColumn(
                    name: "nvampx0y_max_value",
                    table: "device_state",
                    newName: "maximal_value");

                // Restores the device primary key that Up dropped.
                migrationBuilder.AddPrimaryKey(
                    name: "PRIMARY",
                    table: "device",
                    column: "id");
            }
        }
    }
}
