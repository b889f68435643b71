/*
 * Creates NumericValueMinMonth, which holds a device's min, max, accumulated, averaged and
 * consumption values for a point in time. It also stores the apartment, building, group, type,
 * device and optional metadata it belongs to. Six restricting foreign keys tie those ids to their
 * tables, and each key column gets its own index. Down drops the table. MinMaxVersion2Upgrade
 * later replaces the Id key defined here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240329140711_UnsignedInt")]
    /// <inheritdoc />
    public partial class UnsignedInt : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only DeviceName and DeviceMetaDataId may be NULL. Unit is a required varchar(45)
            // text copy rather than a key, and DateTime is required.
            migrationBuilder.CreateTable(
                name: "NumericValueMinMonth",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DateTime = table.Column<DateTime>(type: "datetime", nullable: false),
                    ApartmentId = table.Column<uint>(type: "int unsigned", nullable: false),
                    BuildingId = table.Column<uint>(type: "int unsigned", nullable: false),
                    GroupId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TypeId = table.Column<uint>(type: "int unsigned", nullable: false),
                    DeviceId = table.Column<uint>(type: "int unsigned", nullable: false),
                    DeviceName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DeviceMetaDataId = table.Column<uint>(type: "int unsigned", nullable: true),
                    Unit = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MinValue = table.Column<double>(type: "double", nullable: false),
                    MaxValue = table.Column<double>(type: "double", nullable: false),
                    AccumulatedValue = table.Column<double>(type: "double", nullable: false),
                    AveragedValue = table.Column<double>(type: "double", nullable: false),
                    ConsumptionValue = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // Auto-increment unsigned Id under the MySQL name PRIMARY.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    // With Restrict, an Apartment row cannot be deleted while any row here refers
                    // to it; the other five keys work the same way.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_Apartment",
                        column: x => x.ApartmentId,
                        principalTable: "Apartment",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // BuildingId must match an existing Building.Id.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_Building",
                        column: x => x.BuildingId,
                        principalTable: "Building",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // GroupId references the Groups table by its Id.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_Group",
                        column: x => x.GroupId,
                        principalTable: "Groups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // DeviceMetaDataId is nullable, and MySQL skips the check for NULL, so rows
                    // without metadata are still accepted.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_MetaData",
                        column: x => x.DeviceMetaDataId,
                        principalTable: "NumericDeviceMetaData",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // TypeId must match an existing MetaTypeSpecific.Id.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_MetaTypeSpecific",
                        column: x => x.TypeId,
                        principalTable: "MetaTypeSpecific",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // DeviceId must match an existing NumericDevice.Id; DeviceName is stored
                    // separately and is not checked against it.
                    table.ForeignKey(
                        name: "FK_MinMaxHistoryMonth_NumericDevice",
                        column: x => x.DeviceId,
                        principalTable: "NumericDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each index carries the same name as the foreign key on its column, so filtering or
            // joining by device has an index.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_NumericDevice",
                table: "NumericValueMinMonth",
                column: "DeviceId");

            // Index on the nullable metadata column.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_MetaData",
                table: "NumericValueMinMonth",
                column: "DeviceMetaDataId");

            // Index on TypeId, backing the MetaTypeSpecific key.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_MetaTypeSpecific",
                table: "NumericValueMinMonth",
                column: "TypeId");

            // Index on BuildingId, backing the Building key.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_Building",
                table: "NumericValueMinMonth",
                column: "BuildingId");

            // Index on GroupId, backing the Groups key.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_Group",
                table: "NumericValueMinMonth",
                column: "GroupId");

            // Index on ApartmentId, the last of the six.
            migrationBuilder.CreateIndex(
                name: "FK_MinMaxHistoryMonth_Apartment",
                table: "NumericValueMinMonth",
                column: "ApartmentId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its rows, keys and indexes together; no other table here
            // references it, so nothing blocks the drop.
            migrationBuilder.DropTable(
                name: "NumericValueMinMonth");
        }
    }
}
