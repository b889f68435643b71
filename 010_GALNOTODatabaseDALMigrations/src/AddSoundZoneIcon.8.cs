using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
///   Add icon to sound zones.
/// </summary>
public partial class AddSoundZoneIcon : Migration
{
    /// <summary>
    /// Adds a nullable VARCHAR(128) Icon column to each table, so existing rows keep working with a
    /// null icon and no default is needed. Table names come from nameof on the model classes, so
    /// renaming a model class changes the table this targets. There is no Down, so rolling back
    /// needs a separate migration.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Sound Zones.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviSoundZone.Icon),
            table: nameof(YouviSoundZone),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Dimmer Group.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviDimmerGroup.Icon),
            table: nameof(YouviDimmerGroup),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Neo Group.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviNeoGroup.Icon),
            table: nameof(YouviNeoGroup),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Shl Group/Singles.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviShlDevice.Icon),
            table: nameof(YouviShlDevice),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Frg Group/Singles.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviFrgDevice.Icon),
            table: nameof(YouviFrgDevice),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Group devices icons.
        // Dimmer Devices.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviDimmerDevice.Icon),
            table: nameof(YouviDimmerDevice),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Neo Group.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviNeoDevice.Icon),
            table: nameof(YouviNeoDevice),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Shl Group.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviShlGroup.Icon),
            table: nameof(YouviShlGroup),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
        // Frg Group.
        migrationBuilder.AddColumn<string>(
            name: nameof(YouviFrgGroup.Icon),
            table: nameof(YouviFrgGroup),
            type: MySqlDbType.VarChar.ToString(),
            maxLength: 128,
            nullable: true
        );
    }
}
