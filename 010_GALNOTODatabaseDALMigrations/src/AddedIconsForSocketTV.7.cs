/*
 * Adds storage for device readings and seeds ten socket device products. Up creates three MySQL
 * tables: current device values, a log of value changes, and value statistics over a time span. It
 * then inserts product rows 250 to 259, all using the "USBConnector" plugin, and adds lookup
 * indexes. Down drops the three tables and deletes those ten product rows by id. EF Core runs Up
 * when migrating forward and Down on rollback. The attributes bind the class to YouviEntities and
 * give it the id that places it among the other migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20251112103600_AddedIconsForSocketTV")]
public partial class AddedIconsForSocketTV : Migration
{
    /// <summary>
    /// Tables are created before their indexes because CreateIndex needs the table to exist. The
    /// InsertData step targets device_products, which is not created here, so that table must
    /// already exist when this migration runs.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The change log stores its timestamp as a bigint rather than a date type, so readers and
        // writers must agree on the numeric time encoding. The id is auto-incremented by MySQL, so
        // inserts leave it unset.
        migrationBuilder.CreateTable(
            name: "device_value_changes",
            columns: table => new
            {
                device_value_change_id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                device_value_change_datetime = table.Column<long>(type: "bigint", nullable: false),
                device_value_change_device_product_id = table.Column<int>(type: "int", nullable: false),
                device_value_change_device_id = table.Column<int>(type: "int", nullable: false),
                device_value_change_location_id = table.Column<int>(type: "int", nullable: false),
                device_value_change_key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
            },
            constraints: table =>
            {
                // The key spans the id and the timestamp, so finding a single row by key needs
                // both values.
                table.PrimaryKey("PK_device_value_changes", x => new { x.device_value_change_id, x.device_value_change_datetime });
            })
            .Annotation("MySql:CharSet", "utf8")
            .Annotation("Relational:Collation", "utf8_general_ci");

        // Each statistics row covers a start-to-end span stored as two bigints. Its value is
        // spread over typed columns: int, unsigned bigint and float are nullable. The string
        // column is not nullable, so every insert must supply a non-null string even when a
        // numeric column carries the value.
        migrationBuilder.CreateTable(
            name: "device_value_statistics",
            columns: table => new
            {
                device_value_statistics_id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                device_value_statistics_start_datetime = table.Column<long>(type: "bigint", nullable: false),
                device_value_statistics_end_datetime = table.Column<long>(type: "bigint", nullable: false),
                device_value_statistics_device_product_id = table.Column<int>(type: "int", nullable: false),
                device_value_statistics_device_id = table.Column<int>(type: "int", nullable: false),
                device_value_statistics_location_id = table.Column<int>(type: "int", nullable: false),
                device_value_statistics_key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                device_value_statistics_value_int = table.Column<int>(type: "int", nullable: true),
                device_value_statistics_value_bigint = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                device_value_statistics_value_float = table.Column<float>(type: "float", nullable: true),
                device_value_statistics_value_string = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
            },
            constraints: table =>
            {
                // Unlike the change log, statistics rows are keyed by the auto-incremented id
                // alone.
                table.PrimaryKey("PK_device_value_statistics", x => x.device_value_statistics_id);
            })
            .Annotation("MySql:CharSet", "utf8")
            .Annotation("Relational:Collation", "utf8_general_ci");

        // The current-value table uses the same typed value columns as the statistics table. Its
        // id has no identity annotation, so the caller must supply device_value_id on every
        // insert.
        migrationBuilder.CreateTable(
            name: "device_values",
            columns: table => new
            {
                device_value_id = table.Column<int>(type: "int", nullable: false),
                device_value_overlay_id = table.Column<int>(type: "int", nullable: false),
                device_value_device_id = table.Column<int>(type: "int", nullable: false),
                device_value_key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                device_value_value_int = table.Column<int>(type: "int", nullable: true),
                device_value_value_float = table.Column<float>(type: "float", nullable: true),
                device_value_value_bigint = table.Column<ulong>(type: "bigint unsigned", nullable: true),
                device_value_value_string = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                device_value_datetime = table.Column<long>(type: "bigint", nullable: false)
            },
            constraints: table =>
            {
                // With a caller-supplied id as the key, inserting a row with an id already present
                // fails.
                table.PrimaryKey("PK_device_values", x => x.device_value_id);
            })
            .Annotation("MySql:CharSet", "utf8")
            .Annotation("Relational:Collation", "utf8_general_ci");

        // The product ids are explicit rather than generated. Down removes exactly ids 250 to 259,
        // so any row added or removed here needs a matching DeleteData there.
        migrationBuilder.InsertData(
            table: "device_products",
            columns: new[] { "device_product_id", "device_product_name", "device_product_connector_plugin" },
            values: new object[,]
            {
                { 250, "Socket - TV", "USBConnector" },
                { 251, "Socket - PC", "USBConnector" },
                { 252, "Socket - Dishwasher", "USBConnector" },
                { 253, "Socket - Dryer", "USBConnector" },
                { 254, "Socket - Washing Machine", "USBConnector" },
                { 255, "Socket - Fridge", "USBConnector" },
                { 256, "Socket - Microwave", "USBConnector" },
                { 257, "Socket - Kettle", "USBConnector" },
                { 258, "Socket - Shredder", "USBConnector" },
                { 259, "Socket - Coffee Machine", "USBConnector" }
            });

        // The column order (device, key, time) serves queries that filter by device and key and
        // then range or sort by time. It also serves filters on the device alone, but not on key
        // or time without the device.
        migrationBuilder.CreateIndex(
            name: "device_value_change_device_id",
            table: "device_value_changes",
            columns: new[] { "device_value_change_device_id", "device_value_change_key", "device_value_change_datetime" });

        // This mirrors the previous index with the product id leading, for queries across all
        // devices of one product.
        migrationBuilder.CreateIndex(
            name: "device_value_change_device_product_id",
            table: "device_value_changes",
            columns: new[] { "device_value_change_device_product_id", "device_value_change_key", "device_value_change_datetime" });

        // This is a single-column index, so lookups by key alone do not need a device or product.
        migrationBuilder.CreateIndex(
            name: "PRIMARY",
            table: "device_value_statistics",
            column: "device_value_statistics_key");

        // As with the change log, start time comes last, so one device's statistics for one key
        // can be ranged by period start.
        migrationBuilder.CreateIndex(
            name: "device_value_statistics_device_id",
            table: "device_value_statistics",
            columns: new[] { "device_value_statistics_device_id", "device_value_statistics_key", "device_value_statistics_start_datetime" });

        // The product-first variant of the previous index.
        migrationBuilder.CreateIndex(
            name: "device_value_statistics_device_product_id",
            table: "device_value_statistics",
            columns: new[] { "device_value_statistics_device_product_id", "device_value_statistics_key", "device_value_statistics_start_datetime" });

        // Index names must be unique within a table, so this one shares the name used on
        // device_value_statistics. The device_values indexes below add a numeric suffix to stay
        // distinct.
        migrationBuilder.CreateIndex(
            name: "PRIMARY",
            table: "device_values",
            column: "device_value_id");

        // Serves fetching all current values of one device.
        migrationBuilder.CreateIndex(
            name: "PRIMARY1",
            table: "device_values",
            column: "device_value_device_id");

        // Serves fetching one key across all devices.
        migrationBuilder.CreateIndex(
            name: "PRIMARY2",
            table: "device_values",
            column: "device_value_key");

        // Serves fetching the rows tied to one overlay id.
        migrationBuilder.CreateIndex(
            name: "PRIMARY3",
            table: "device_values",
            column: "device_value_overlay_id");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping a table removes its indexes along with it, so Down needs no DropIndex calls.
        migrationBuilder.DropTable(
            name: "device_value_changes");

        migrationBuilder.DropTable(
            name: "device_value_statistics");

        migrationBuilder.DropTable(
            name: "device_values");

        // Seeded products are removed one id at a time. Each call names a single key value from
        // the Up insert list.
        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 250);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 251);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 252);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 253);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 254);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 255);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 256);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 257);

        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 258);

        // The last of the ten ids inserted in Up. After this call no product row seeded by this
        // migration remains.
        migrationBuilder.DeleteData(
            table: "device_products",
            keyColumn: "device_product_id",
            keyValue: 259);
    }
}
