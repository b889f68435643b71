/*
 * Adds a SoundZoneDevice link table that pairs SoundZone rows with Device rows, and seeds new rows
 * into the DeviceDataModel and DeviceMethodModel lookup tables. Up creates the table with two
 * cascading foreign keys, changes data_type on DeviceDataModel row 19, inserts data rows 23 to 39
 * and method rows 12 to 23, and then indexes both foreign-key columns. Down reverses each step: it
 * drops the table, deletes every seeded row by its fixed key, and sets data_type on row 19 to
 * "wav". The DbContext attribute binds the migration to YouviEntities, and EF Core applies
 * migrations in the order of their migration ids.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(YouviEntities))]
  [Migration("20210728131047_AddSoundZoneDevice")]
  public partial class AddSoundZoneDevice : Migration
  {
    /// <summary>
    /// Every seeded row has a hard-coded primary key instead of a generated one, so Down can find
    /// and remove exactly those rows. If any of these ids already exists in its table, the insert
    /// for that row fails on the key conflict.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // Each SoundZoneDevice row links one sound zone to one device, and all three columns are
      // non-null. The IdentityColumn strategy makes sound_zone_device_id a MySQL auto-increment
      // column, so inserts can leave it out.
      migrationBuilder.CreateTable(
        name: "SoundZoneDevice",
        columns: table => new {
          sound_zone_device_id = table.Column<int>(type: "int(11)", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
          sound_zone_fk = table.Column<int>(type: "int(11)", nullable: false),
          sound_device_fk = table.Column<int>(type: "int(11)", nullable: false)
        },
        constraints: table => {
          // The key is the surrogate id alone. The zone/device pair is stored only in the two
          // foreign-key columns.
          table.PrimaryKey("PK_SoundZoneDevice", x => x.sound_zone_device_id);
          // The Device table and its device_id column must already exist. Deleting a Device row
          // cascades to every link row whose sound_device_fk points at it, so the device drops out
          // of all zones without a separate cleanup step.
          table.ForeignKey(
            name: "fk_sound_zone_device_sound_device",
            column: x => x.sound_device_fk,
            principalTable: "Device",
            principalColumn: "device_id",
            onDelete: ReferentialAction.Cascade);
          // The SoundZone table must also exist before this migration runs. Deleting a zone
          // cascades the same way and removes all of its device links.
          table.ForeignKey(
            name: "fk_sound_zone_device_sound_zone",
            column: x => x.sound_zone_fk,
            principalTable: "SoundZone",
            principalColumn: "sound_zone_id",
            onDelete: ReferentialAction.Cascade);
        })
        .Annotation("MySql:CharSet", "utf8mb4");

      // Only the data_type column of existing row 19 changes here; the other columns of that row
      // stay as they are.
      migrationBuilder.UpdateData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 19,
        column: "data_type",
        value: "seq");

      // The seeded rows do not all name the same columns. Any column left out of a column list
      // gets the default that DeviceDataModel defines for it. Row 23 sets data_type to "u1" and
      // device_model_fk to 1.
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "data_type", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 23, null, "Volume", "u1", 1, false, null });

      // Rows 24, 25 and 26 leave out both data_type and device_model_fk, and they are the only
      // rows here marked editable.
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "editable", "enum_type" },
        values: new object[] { 24, null, "PlaylistFile", true, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "editable", "enum_type" },
        values: new object[] { 25, null, "Track", true, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "editable", "enum_type" },
        values: new object[] { 26, null, "LoopMode", true, null });

      // Rows 27 and 28 name device_model_fk 1 but leave out data_type. Rows 23 and 29 are the only
      // ones that set data_type, and both use "u1".
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 27, null, "Playmode", 1, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 28, null, "State", 1, false, null });

      // Row 29 closes the group tied to device model 1. That group is rows 23, 27, 28 and 29, none
      // of them editable.
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "data_type", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 29, null, "Error", "u1", 1, false, null });

      // Rows 30 to 35 and 37 to 39 all point at device model 10. None of them is editable, and
      // none sets data_type.
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 30, null, "DhcpMac", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 31, null, "NumClients", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 32, null, "Discover", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 33, null, "DhcpClients", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 34, null, "DhcpHostname", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 35, null, "DhcpIp", 10, false, null });

      // Row 36 is the only row in this batch that sets enum_type, here to "ControllerDevice". It
      // also leaves out device_model_fk, so it is not tied to model 10 like its neighbours.
      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "editable", "enum_type" },
        values: new object[] { 36, null, "DeviceIp", false, "ControllerDevice" });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 37, null, "Timestamp", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 38, null, "DataAge", 10, false, null });

      migrationBuilder.InsertData(
        table: "DeviceDataModel",
        columns: new[] { "device_data_model_id", "data_description", "data_key", "device_model_fk", "editable", "enum_type" },
        values: new object[] { 39, null, "Description", 10, false, null });

      // The two-dimensional values array inserts one row per inner set, with the values in the
      // same order as the columns list. return_type is not listed, so these eleven rows (ids 12 to
      // 22) take that column's default. method_std_para_count ranges from 0 to 2 across them.
      migrationBuilder.InsertData(
        table: "DeviceMethodModel",
        columns: new[] { "device_method_model_id", "enum_type", "method_description", "method_name", "method_std_para_count" },
        values: new object[,]
        {
          { 12, null, "Mute", "Mute", 0 },
          { 13, null, "Playmode", "Playmode", 2 },
          { 14, null, "SetPlaylist", "SetPlaylist", 1 },
          { 15, null, "SetTrack", "SetTrack", 2 },
          { 16, null, "SetVolume", "SetVolume", 1 },
          { 17, null, "Start", "Start", 0 },
          { 18, null, "Stop", "Stop", 0 },
          { 19, null, "Unmute", "Unmute", 0 },
          { 20, null, "VolumeDown", "VolumeDown", 0 },
          { 21, null, "VolumeMuteToggle", "VolumeMuteToggle", 0 },
          { 22, null, "VolumeUp", "VolumeUp", 0 }
        });

      // Method row 23 is inserted on its own because it is the only method row that also sets
      // return_type, here to "u2".
      migrationBuilder.InsertData(
        table: "DeviceMethodModel",
        columns: new[] { "device_method_model_id", "enum_type", "method_description", "method_name", "method_std_para_count", "return_type" },
        values: new object[] { 23, null, "VolumeSet", "VolumeSet", 2, "u2" });

      // The indexes are created after the table because they need it to exist. There is one index
      // per foreign-key column; this one covers sound_device_fk.
      migrationBuilder.CreateIndex(
        name: "fk_sound_zone_device1_idx",
        table: "SoundZoneDevice",
        column: "sound_device_fk");

      // This index covers sound_zone_fk, so lookups of all devices in one zone can use it.
      migrationBuilder.CreateIndex(
        name: "fk_sound_zone_device_sound_zone_idx",
        table: "SoundZoneDevice",
        column: "sound_zone_fk");
    }

    /// <summary>
    /// Each step reverses a step of Up: first the link table, then the seeded rows by key, then
    /// data_type on row 19.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Dropping the table also removes its foreign keys and both indexes. That is why Down has no
      // DropForeignKey or DropIndex calls. This step does not depend on the DeviceDataModel or
      // DeviceMethodModel deletions that follow.
      migrationBuilder.DropTable(
        name: "SoundZoneDevice");

      // Data rows 23 through 39 are deleted one key per call. The keys are the same seventeen ids
      // that Up inserted.
      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 23);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 24);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 25);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 26);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 27);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 28);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 29);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 30);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 31);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 32);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 33);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 34);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 35);

      // Row 36 is removed like the rest, even though it is the one seeded row that has no
      // device_model_fk.
      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 36);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 37);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 38);

      migrationBuilder.DeleteData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 39);

      // Method rows 12 through 23 are removed the same way. Row 23 needs its own call here too,
      // even though Up inserted it separately because of return_type.
      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 12);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 13);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 14);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 15);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 16);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 17);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 18);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 19);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 20);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 21);

      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 22);

      // This is the last row deletion. After it, neither lookup table holds any id that this
      // migration added.
      migrationBuilder.DeleteData(
        table: "DeviceMethodModel",
        keyColumn: "device_method_model_id",
        keyValue: 23);

      // Sets data_type on row 19 to "wav", while Up sets it to "seq". Running Down after Up
      // therefore leaves the column at "wav", whatever value it held before Up ran.
      migrationBuilder.UpdateData(
        table: "DeviceDataModel",
        keyColumn: "device_data_model_id",
        keyValue: 19,
        column: "data_type",
        value: "wav");
    }
  }
}
