/*
 * Moves the schema to a layout with a new tblDynDevice table, single-column identity keys on
 * tblValueGroup and tblValues, and an int Version column on tblDevicePluginInRoom. Down reverses
 * these changes. The two value tables are dropped and recreated rather than altered, so their
 * stored rows are not carried over in either direction. The new value tables are linked only by
 * indexed id columns with no foreign keys, while Down restores composite keys and a cascading
 * foreign key between them.
 */
#region

using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddHSVChannelSupport : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is not nullable, so rows that exist before the migration need a value and
        // read Version 0 afterwards.
        migrationBuilder.AddColumn<int>(
            "Version",
            "tblDevicePluginInRoom",
            "int",
            nullable: false,
            defaultValue: 0);

        // The table gets a generated identity key, and DevicePlugInId is a plain int with no
        // foreign key declared.
        migrationBuilder.CreateTable(
            "tblDynDevice",
            table => new
            {
                DynDeviceId = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceName = table.Column<string>("varchar(178)", maxLength: 178, nullable: false),
                DevicePlugInId = table.Column<int>("int", nullable: false),
                DisplayOrder = table.Column<int>("int", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_tblDynDevice", x => x.DynDeviceId); }).Annotation(
            "MySql:CharSet", "utf8mb4");

        // The earlier tblValues and tblValueGroup, which Down restores, are replaced by the new
        // layout. tblValues goes first, as its foreign key references tblValueGroup.
        migrationBuilder.DropTable("tblValues");

        migrationBuilder.DropTable("tblValueGroup");

        // The single identity key Id replaces the composite key, so GroupeOrder becomes optional
        // and several groups of one device may share a GroupeOrder value.
        migrationBuilder.CreateTable(
            "tblValueGroup",
            table => new
            {
                Id = table.Column<int>(nullable: false).Annotation(
                    "MySql:ValueGenerationStrategy",
                    MySqlValueGenerationStrategy.IdentityColumn),
                DynDeviceId = table.Column<int>("int", nullable: false),
                Name = table.Column<string>("varchar(177)", maxLength: 177, nullable: true),
                SettableName = table.Column<string>("varchar(163)", maxLength: 163, nullable: true),
                SensorName = table.Column<string>("varchar(178)", maxLength: 178, nullable: true),
                GroupeOrder = table.Column<int>("int", nullable: true)
            },
            constraints: table => { table.PrimaryKey("PK_tblValueGroup", x => x.Id); }).Annotation(
            "MySql:CharSet", "utf8mb4");

        // ValueGroupId is nullable and has no foreign key, so a value row can exist without a
        // group, and deleting a group leaves its values in place.
        migrationBuilder.CreateTable(
            "tblValues",
            table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                ValueGroupId = table.Column<int>("int", nullable: true),
                SettableName = table.Column<string>("varchar(177)", maxLength: 177, nullable: true),
                SensorName = table.Column<string>("varchar(179)", maxLength: 179, nullable: true),
                DisplayOrder = table.Column<int>("int", nullable: false)
            },
            constraints: table => { table.PrimaryKey("PK_tblValues", x => x.Id); }).Annotation(
            "MySql:CharSet", "utf8mb4");

        // This unique index is on the column that is already the primary key of tblDynDevice.
        migrationBuilder.CreateIndex("DynDeviceId", "tblDynDevice", "DynDeviceId", unique: true);

        // The index is non-unique because one DynDeviceId may appear in many groups.
        migrationBuilder.CreateIndex("DynDeviceIdx", "tblValueGroup", "DynDeviceId");

        // ValueGroupId is not part of any key in the new layout, so this index is what serves
        // lookups of a group's values.
        migrationBuilder.CreateIndex("ValueGroupIdx", "tblValues", "ValueGroupId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The Up tables have no foreign keys between them, so they can be dropped in this order,
        // and all their rows are discarded.
        migrationBuilder.DropTable("tblDynDevice");

        migrationBuilder.DropTable("tblValueGroup");

        migrationBuilder.DropTable("tblValues");

        // Removing Version discards the values stored in it.
        migrationBuilder.DropColumn(
            "Version",
            "tblDevicePluginInRoom");

        migrationBuilder.CreateTable(
                "tblValueGroup",
                table => new
                {
                    DynDeviceId = table.Column<int>(nullable: false),
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GroupeOrder = table.Column<int>(nullable: false),
                    Name = table.Column<string>("varchar(177)", maxLength: 177, nullable: true),
                    SensorName = table.Column<string>("varchar(178)", maxLength: 178, nullable: true),
                    SettableName = table.Column<string>("varchar(163)", maxLength: 163, nullable: true)
                },
                constraints: table =>
                {
                    // In the restored layout, each device can hold only one group per GroupeOrder
                    // value. Since GroupeOrder is part of the key, it cannot hold null here, so
                    // the column itself is declared not nullable.
                    table.PrimaryKey(
                        "PK_tblValueGroup",
                        x => new { x.DynDeviceId, x.GroupeOrder });
                    // The alternate key keeps Id unique so that the foreign key from tblValues can
                    // reference it even though Id is not the primary key. For example, device 5
                    // may hold groups (5,1) and (5,2) with Ids 10 and 11.
                    table.UniqueConstraint("AK_tblValueGroup_Id", x => x.Id);
                }).Annotation(
                "MySql:CharSet",
                "utf8mb4");

        // Id has no value generation in this layout, so every insert into the restored tblValues
        // must supply it.
        migrationBuilder.CreateTable(
                "tblValues",
                table => new
                {
                    ValueGroupId = table.Column<int>("int", nullable: false),
                    DisplayOrder = table.Column<int>("int", nullable: false),
                    Id = table.Column<int>(nullable: false),
                    SensorName = table.Column<string>("varchar(179)", maxLength: 179, nullable: true),
                    SettableName = table.Column<string>("varchar(177)", maxLength: 177, nullable: true)
                },
                constraints: table =>
                {
                    // Each group orders its values by DisplayOrder without repeats: group 10 may
                    // hold DisplayOrder 0 and 1, but not two rows at 0.
                    table.PrimaryKey("PK_tblValues", x => new { x.ValueGroupId, x.DisplayOrder });
                    // Deleting group 10 from tblValueGroup also deletes its rows here.
                    // tblValueGroup is created first so this reference has a target.
                    table.ForeignKey(
                        "FK_tblValues_tblValueGroup_ValueGroupId",
                        x => x.ValueGroupId,
                        "tblValueGroup",
                        "Id",
                        onDelete: ReferentialAction.Cascade);
                }).Annotation("MySql:CharSet", "utf8mb4");

        // This restores the DynDeviceId index that was dropped with tblValueGroup.
        migrationBuilder.CreateIndex("DynDeviceIdx", "tblValueGroup", "DynDeviceId");
    }
}
