/*
 * Schema migration that, going Up, creates and seeds an icon category lookup table, seeds four
 * infrastructure quality rows, rewrites display labels in three existing lookup tables, and then
 * adds five foreign keys, some of which depend on those rows. Down reverses this in the opposite
 * order: it drops the foreign keys first, then the new table, then deletes the seeded quality
 * rows, and finally writes fixed short labels back into the lookups. The order matters in both
 * directions. A foreign key can't be created while existing rows point at missing keys, and a
 * table or a referenced row can't be removed while a constraint still points at it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260218134837_IconCategoryChanges")]
    public partial class IconCategoryChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column is a plain int, and the seed rows below supply every id explicitly,
            // including 0, so ids run from 0 through 8.
            migrationBuilder.CreateTable(
                name: "shl_icon_category",
                columns: table => new
                {
                    IconCategoryId = table.Column<int>(type: "int", nullable: false),
                    IconCategoryTypeValue = table.Column<string>(type: "nvarchar(400)", maxLength: 400, nullable: false)
                },
                constraints: table =>
                {
                    // IconCategoryId is the primary key, so each of the nine seed ids must be
                    // unique, and any later insert that repeats one of them fails.
                    table.PrimaryKey("PK_shl_icon_category", x => x.IconCategoryId);
                });

            // Each inner pair of the two-dimensional values array is one row, matched to the
            // columns array by position, so { 3, "Kitchen" } sets IconCategoryId 3 and
            // IconCategoryTypeValue "Kitchen". These rows must exist before the two foreign keys
            // to this table are added at the end of Up. If device_division_tree or shl_icon
            // already holds a non-null IconCategoryId outside 0 to 8, creating those constraints
            // fails.
            migrationBuilder.InsertData(
                table: "shl_icon_category",
                columns: new[] { "IconCategoryId", "IconCategoryTypeValue" },
                values: new object[,]
                {
                    { 0, "Any" },
                    { 1, "Extended Functions" },
                    { 2, "House" },
                    { 3, "Kitchen" },
                    { 4, "Lock" },
                    { 5, "Luminaire" },
                    { 6, "Projects" },
                    { 7, "Sensor" },
                    { 8, "None" }
                });

            // shl_infrastructure_quality_type is not created here, so it must already exist when
            // this migration runs. Rows 1 to 4 are inserted before the foreign key from
            // device_installation.InfrastructureValue is created, so existing installation rows
            // that hold those values can satisfy it.
            migrationBuilder.InsertData(
                table: "shl_infrastructure_quality_type",
                columns: new[] { "InfrastructureQualityValue", "InfrastructureQualityTypeValue" },
                values: new object[,]
                {
                    { 1, "Gold" },
                    { 2, "Silver" },
                    { 3, "Bronze" },
                    { 4, "Unknown" }
                });

            // The nine updates below each rewrite the label of one shl_division_type row, selected
            // by InfrastructureValue. Keys 3 and 6 are not touched, so those rows keep whatever
            // label they already have.
            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 1,
                column: "InfrastructureTypeValue",
                value: "Received");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 2,
                column: "InfrastructureTypeValue",
                value: "Provided");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 4,
                column: "InfrastructureTypeValue",
                value: "In progress");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 5,
                column: "InfrastructureTypeValue",
                value: "Defect");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 7,
                column: "InfrastructureTypeValue",
                value: "In maintenance");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 8,
                column: "InfrastructureTypeValue",
                value: "To be replaced");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 9,
                column: "InfrastructureTypeValue",
                value: "Decommissioned");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 10,
                column: "InfrastructureTypeValue",
                value: "In delivery");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 11,
                column: "InfrastructureTypeValue",
                value: "Replaced");

            // Only ProductTypeValue changes, for keys 3, 4, 5 and 7. Each new value is the
            // uppercase form of the one Down writes; for example, key 3 becomes "RCDFC" here and
            // "rcdfc" in Down. Product keys not listed are left as they are.
            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 3,
                column: "ProductTypeValue",
                value: "RCDFC");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 4,
                column: "ProductTypeValue",
                value: "RCDIL");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 5,
                column: "ProductTypeValue",
                value: "RCDPB");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 7,
                column: "ProductTypeValue",
                value: "RCDTP");

            // Only one device type row, key 4, gets a new DeviceTypeValue here; Down sets that
            // same key to "WatMet".
            migrationBuilder.UpdateData(
                table: "shl_device_type",
                keyColumn: "DeviceValue",
                keyValue: 4,
                column: "DeviceTypeValue",
                value: "WaterMeter");

            // Every foreign key added here uses Restrict, so deleting a principal row that is
            // still referenced is refused rather than cascading to or nulling the dependents. This
            // one links device_division_tree to the new icon category table and relies on the seed
            // rows inserted above.
            migrationBuilder.AddForeignKey(
                name: "FK_device_division_tree_shl_icon_category_IconCategoryId",
                table: "device_division_tree",
                column: "IconCategoryId",
                principalTable: "shl_icon_category",
                principalColumn: "IconCategoryId",
                onDelete: ReferentialAction.Restrict);

            // This constraint and the zoom elevation one both point at
            // shl_info_data_custom.InfoId, whose rows this migration does not seed. Existing
            // non-null values in these two device_installation columns must therefore already
            // match InfoId rows, or creating the constraints fails.
            migrationBuilder.AddForeignKey(
                name: "FK_device_installation_disabled_facility_object_id",
                table: "device_installation",
                column: "disabled_facility_object_id",
                principalTable: "shl_info_data_custom",
                principalColumn: "InfoId",
                onDelete: ReferentialAction.Restrict);

            // The dependent column is InfrastructureValue on device_installation and the principal
            // column is InfrastructureQualityValue. The names differ, but each non-null value must
            // match a quality row, such as the seeded ids 1 to 4.
            migrationBuilder.AddForeignKey(
                name: "FK_device_installation_shl_infrastructure_quality_type",
                table: "device_installation",
                column: "InfrastructureValue",
                principalTable: "shl_infrastructure_quality_type",
                principalColumn: "InfrastructureQualityValue",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_device_installation_zoom_elevation_sign_object_id",
                table: "device_installation",
                column: "zoom_elevation_sign_object_id",
                principalTable: "shl_info_data_custom",
                principalColumn: "InfoId",
                onDelete: ReferentialAction.Restrict);

            // This is the second constraint on the new icon category table. Together with the one
            // on device_division_tree, it is why Down must drop both constraints before it drops
            // that table.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_icon_icon_category_IconCategoryId",
                table: "shl_icon",
                column: "IconCategoryId",
                principalTable: "shl_icon_category",
                principalColumn: "IconCategoryId",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Constraints are dropped first because, while these five foreign keys exist, dropping
            // shl_icon_category or deleting referenced quality rows would be refused.
            migrationBuilder.DropForeignKey(
                name: "FK_device_division_tree_shl_icon_category_IconCategoryId",
                table: "device_division_tree");

            migrationBuilder.DropForeignKey(
                name: "FK_device_installation_disabled_facility_object_id",
                table: "device_installation");

            migrationBuilder.DropForeignKey(
                name: "FK_device_installation_shl_infrastructure_quality_type",
                table: "device_installation");

            migrationBuilder.DropForeignKey(
                name: "FK_device_installation_zoom_elevation_sign_object_id",
                table: "device_installation");

            migrationBuilder.DropForeignKey(
                name: "FK_shl_icon_icon_category_IconCategoryId",
                table: "shl_icon");

            // Dropping the table also removes its nine seed rows, so no separate DeleteData is
            // needed for them.
            migrationBuilder.DropTable(
                name: "shl_icon_category");

            // Only the four seeded quality rows are deleted; the shl_infrastructure_quality_type
            // table itself stays. This runs after the constraint from device_installation is gone,
            // because with Restrict in place a referenced row could not be removed.
            migrationBuilder.DeleteData(
                table: "shl_infrastructure_quality_type",
                keyColumn: "InfrastructureQualityValue",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "shl_infrastructure_quality_type",
                keyColumn: "InfrastructureQualityValue",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "shl_infrastructure_quality_type",
                keyColumn: "InfrastructureQualityValue",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "shl_infrastructure_quality_type",
                keyColumn: "InfrastructureQualityValue",
                keyValue: 4);

            // From here, Down writes short division labels back to the same nine keys that Up
            // changed, again leaving keys 3 and 6 untouched. These are fixed literals, so after Up
            // then Down the columns hold these values whatever they held before Up.
            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 1,
                column: "InfrastructureTypeValue",
                value: "rec");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 2,
                column: "InfrastructureTypeValue",
                value: "prov");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 4,
                column: "InfrastructureTypeValue",
                value: "ipr");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 5,
                column: "InfrastructureTypeValue",
                value: "def");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 7,
                column: "InfrastructureTypeValue",
                value: "mnt");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 8,
                column: "InfrastructureTypeValue",
                value: "tbr");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 9,
                column: "InfrastructureTypeValue",
                value: "dec");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 10,
                column: "InfrastructureTypeValue",
                value: "dlv");

            migrationBuilder.UpdateData(
                table: "shl_division_type",
                keyColumn: "InfrastructureValue",
                keyValue: 11,
                column: "InfrastructureTypeValue",
                value: "repl");

            // Product keys 3, 4, 5 and 7 get their lowercase labels back, mirroring the four
            // uppercase updates in Up.
            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 3,
                column: "ProductTypeValue",
                value: "rcdfc");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 4,
                column: "ProductTypeValue",
                value: "rcdil");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 5,
                column: "ProductTypeValue",
                value: "rcdpb");

            migrationBuilder.UpdateData(
                table: "shl_product_type",
                keyColumn: "ProductValue",
                keyValue: 7,
                column: "ProductTypeValue",
                value: "rcdtp");

            // These label updates have no order dependency on one another, since each one writes a
            // different row or table.
            migrationBuilder.UpdateData(
                table: "shl_device_type",
                keyColumn: "DeviceValue",
                keyValue: 4,
                column: "DeviceTypeValue",
                value: "WatMet");
        }
    }
}
