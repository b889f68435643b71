/*
 * Creates three MySQL tables: per-device value-change entries, a lookup of plugin types seeded
 * with fixed ids, and plugins placed on panels. The panel-plugin table references both a panel and
 * a plugin type. Up creates the plugin-type lookup before the panel-plugin table because that
 * table's foreign key points at it. It then seeds the lookup and adds the indexes. Down drops the
 * tables, and removes the panel-plugin table before the plugin-type table it references. The two
 * attributes bind the class to the YouviEntities context and give the migration id that EF Core
 * sorts migrations by.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210330133008_AddClientConfigurationId")]
    public partial class AddClientConfigurationId : Migration
    {
        /// <summary>
        /// YOUDevice and YOUPanel must already exist when this runs, since foreign keys created
        /// here point at their key columns.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // DeviceValueChangeId is an auto-increment identity. Type, ActivationState and Level
            // are nullable, so an entry may leave any of them unset, while DeviceId and PositionNr
            // are always required.
            migrationBuilder.CreateTable(
                name: "YOUDeviceValueChange",
                columns: table => new
                {
                    DeviceValueChangeId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    DeviceId = table.Column<int>(nullable: false),
                    PositionNr = table.Column<int>(nullable: false),
                    Type = table.Column<int>(nullable: true),
                    ActivationState = table.Column<int>(nullable: true),
                    Level = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUDeviceValueChange", x => x.DeviceValueChangeId);
                    // Cascade delete: removing a row from YOUDevice removes every value-change row
                    // that carries its DeviceId.
                    table.ForeignKey(
                        name: "Device_YOUDeviceValueChange_FK",
                        column: x => x.DeviceId,
                        principalTable: "YOUDevice",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                });

            // PluginTypeId has no identity annotation, so every row must supply its id explicitly,
            // as the InsertData below does. Name is non-unicode and holds at most 22 characters.
            migrationBuilder.CreateTable(
                name: "YOUPluginType",
                columns: table => new
                {
                    PluginTypeId = table.Column<int>(nullable: false),
                    Name = table.Column<string>(unicode: false, maxLength: 22, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUPluginType", x => x.PluginTypeId);
                });

            // Visibility is the only required string column (non-unicode, up to 177 characters).
            // BackButtonEnabled is a required tinyint, while BackButtonPosition is an optional
            // smallint.
            migrationBuilder.CreateTable(
                name: "YOUPanelPlugin",
                columns: table => new
                {
                    PanelPluginId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 50, nullable: true),
                    PanelId = table.Column<int>(nullable: false),
                    PluginTypeId = table.Column<int>(nullable: false),
                    PluginId = table.Column<int>(nullable: true),
                    GroupId = table.Column<int>(nullable: true),
                    ButtonId = table.Column<int>(nullable: true),
                    Visibility = table.Column<string>(unicode: false, maxLength: 177, nullable: false),
                    ButtonText = table.Column<string>(maxLength: 167, nullable: true),
                    ButtonImage = table.Column<string>(maxLength: 167, nullable: true),
                    ShufflePosition = table.Column<string>(maxLength: 167, nullable: true),
                    SelectedSet = table.Column<string>(maxLength: 158, nullable: true),
                    BackButtonEnabled = table.Column<sbyte>(type: "tinyint", nullable: false),
                    BackButtonPosition = table.Column<short>(type: "smallint", nullable: true),
                    BackButtonImage = table.Column<string>(maxLength: 167, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YOUPanelPlugin", x => x.PanelPluginId);
                    // Deleting a panel removes all plugins placed on it.
                    table.ForeignKey(
                        name: "Panel_YOUPanelPlugin_FK",
                        column: x => x.PanelId,
                        principalTable: "YOUPanel",
                        principalColumn: "PanelId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a plugin type cascades as well, removing every panel plugin of that
                    // type.
                    table.ForeignKey(
                        name: "PluginType_YOUPanelPlugin_FK",
                        column: x => x.PluginTypeId,
                        principalTable: "YOUPluginType",
                        principalColumn: "PluginTypeId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each row carries its own key, so the order of the array does not matter. The 19 ids
            // run from 17 to 36 with 33 unused. Any id added later, such as 44 and 45 in other
            // migrations, must avoid these or the insert fails on the primary key.
            migrationBuilder.InsertData(
                table: "YOUPluginType",
                columns: new[] { "PluginTypeId", "Name" },
                values: new object[,]
                {
                    { 18, "Button" },
                    { 24, "DatePicker" },
                    { 29, "DeviceValueChange" },
                    { 21, "Factory" },
                    { 25, "FlattenGroup" },
                    { 35, "Group" },
                    { 34, "GroupSelector" },
                    { 17, "Panel" },
                    { 19, "Plant" },
                    { 20, "Screen" },
                    { 27, "Selector" },
                    { 26, "Slider" },
                    { 28, "Text" },
                    { 23, "TimePicker" },
                    { 36, "ToggleSelection" },
                    { 30, "URL" },
                    { 31, "Video" },
                    { 22, "Workshop" },
                    { 32, "YouTubeVideo" }
                });

            // This index is created without unique: true despite its name, so a device may have
            // several value-change rows. Those rows are told apart by PositionNr.
            migrationBuilder.CreateIndex(
                name: "DeviceId_UNIQUE",
                table: "YOUDeviceValueChange",
                column: "DeviceId");

            migrationBuilder.CreateIndex(
                name: "YOUDeviceValueChange_IX1",
                table: "YOUDeviceValueChange",
                column: "DeviceId");

            // Unique over (DeviceId, PositionNr): a device has at most one entry per position. For
            // example, a second row with DeviceId 5 and PositionNr 1 is rejected.
            migrationBuilder.CreateIndex(
                name: "YOUDeviceValueChange_IX2",
                table: "YOUDeviceValueChange",
                columns: new[] { "DeviceId", "PositionNr" },
                unique: true);

            // Serves lookups of all plugins on one panel and the Panel foreign key.
            migrationBuilder.CreateIndex(
                name: "YOUPanelPlugin_IX2",
                table: "YOUPanelPlugin",
                column: "PanelId");

            // Unique over (PluginTypeId, PluginId). Because MySQL unique indexes accept any number
            // of rows whose PluginId is NULL, only rows with a non-null PluginId are constrained.
            migrationBuilder.CreateIndex(
                name: "YOUPanelPlugin_IX3",
                table: "YOUPanelPlugin",
                columns: new[] { "PluginTypeId", "PluginId" },
                unique: true);

            // Plugin names are unique within one panel. Name is nullable, so under MySQL's NULL
            // handling a panel may hold several unnamed plugins.
            migrationBuilder.CreateIndex(
                name: "YOUPanelPlugin_NameUnique",
                table: "YOUPanelPlugin",
                columns: new[] { "PanelId", "Name" },
                unique: true);
        }

        /// <summary>
        /// Dropping each table also removes its indexes, foreign keys and, for YOUPluginType, the
        /// seeded rows.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YOUDeviceValueChange");

            // YOUPanelPlugin must go before YOUPluginType, because its foreign key references that
            // table and MySQL refuses to drop a referenced table.
            migrationBuilder.DropTable(
                name: "YOUPanelPlugin");

            migrationBuilder.DropTable(
                name: "YOUPluginType");
        }
    }
}
