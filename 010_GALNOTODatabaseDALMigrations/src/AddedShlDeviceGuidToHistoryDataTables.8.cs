/*
 * Creates ten MySQL tables through Entity Framework Core: group and zone history rows, a
 * formatting-data table, and the child tables that hang off them. It then indexes each foreign key
 * column, and Down removes the same ten tables. Up builds parents before children:
 * shl_group_history_data, shl_zone_history_data and shl_formatting_data come first, because every
 * later table points at one of them. Those three in turn reference tables that must already exist
 * when this migration runs: shl_group, shl_zone and shl_zone_with_children. The two value tables
 * also point at shl_group_values and shl_zone_values. Down walks the graph the other way, dropping
 * children before their parents, and leaves the older tables alone.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230621082214_AddedShlDeviceGuidToHistoryDataTables")]
    public partial class AddedShlDeviceGuidToHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
#pragma warning disable CA1861
            // Group history rows come first, since four later tables in this method reference
            // ghd_id. The char(36) and varchar(36) columns hold exactly one canonical UUID text
            // (8-4-4-4-12 hex digits plus four hyphens = 36). Each moment is stored twice, as
            // datetime and as a Unix double, both non-nullable. The schema does not tie the pair
            // together, so whatever inserts rows must fill both. ghd_shl_device_id is unbounded
            // longtext and overrides the table's utf8mb4 default with utf8.
            migrationBuilder.CreateTable(
                name: "shl_group_history_data",
                columns: table => new
                {
                    ghd_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ghd_shl_group_id = table.Column<int>(type: "int", nullable: false),
                    ghd_shl_group_macro = table.Column<string>(type: "char(36)", maxLength: 36, nullable: false),
                    ghd_shl_group_guid = table.Column<string>(type: "char(36)", maxLength: 36, nullable: true),
                    ghd_telegram_type = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    ghd_telegram_uuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    ghd_gateway_uuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true),
                    ghd_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    ghd_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    ghd_received_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    ghd_received_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    ghd_shl_device_id = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // ghd_id is an identity (auto-increment) column, so inserts leave it out and
                    // MySQL assigns the next value.
                    table.PrimaryKey("PK_shl_group_history_data", x => x.ghd_id);
                    // The referenced shl_group table is not created here, so it must already exist
                    // or this statement fails. Restrict makes MySQL reject deleting a group that
                    // still has history rows; they must be removed first.
                    table.ForeignKey(
                        name: "FK_shl_group_history_data_shl_group_ghd_shl_group_id",
                        column: x => x.ghd_shl_group_id,
                        principalTable: "shl_group",
                        principalColumn: "grp_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This mirrors the group history table column for column, with zhd_ prefixes and
            // shl_zone as parent. It must be created before shl_zone_history_data_history_values
            // and shl_zone_history_values, which reference zhd_id.
            migrationBuilder.CreateTable(
                name: "shl_zone_history_data",
                columns: table => new
                {
                    zhd_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    zhd_shl_zone_id = table.Column<int>(type: "int", nullable: false),
                    zhd_shl_zone_macro = table.Column<string>(type: "char(36)", maxLength: 36, nullable: false),
                    zhd_shl_zone_guid = table.Column<string>(type: "char(36)", maxLength: 36, nullable: true),
                    zhd_telegram_type = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    zhd_telegram_uuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: false),
                    zhd_gateway_uuid = table.Column<string>(type: "varchar(36)", maxLength: 36, nullable: true),
                    zhd_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    zhd_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    zhd_received_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    zhd_received_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    zhd_shl_device_id = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // zhd_id is likewise auto-incremented by MySQL.
                    table.PrimaryKey("PK_shl_zone_history_data", x => x.zhd_id);
                    // Deleting a shl_zone row fails while any zone history row still points at it.
                    table.ForeignKey(
                        name: "FK_shl_zone_history_data_shl_zone_zhd_shl_zone_id",
                        column: x => x.zhd_shl_zone_id,
                        principalTable: "shl_zone",
                        principalColumn: "zon_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The formatting-data table has one required and one optional link to
            // shl_zone_with_children. Every numeric measure is non-nullable, so an insert must
            // supply a value (zero if nothing else) for each. Only the text columns and
            // fd_all_zwc_id may be NULL.
            migrationBuilder.CreateTable(
                name: "shl_formatting_data",
                columns: table => new
                {
                    fd_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fd_zwc_id = table.Column<int>(type: "int", nullable: false),
                    fd_all_zwc_id = table.Column<int>(type: "int", nullable: true),
                    status = table.Column<byte>(type: "blob", maxLength: 173, nullable: false),
                    Warnings = table.Column<double>(type: "double", nullable: false),
                    WarningNames = table.Column<string>(type: "nvarchar(220)", maxLength: 220, nullable: true),
                    Alik = table.Column<double>(type: "double", nullable: false),
                    Hight = table.Column<float>(type: "float", nullable: false),
                    date = table.Column<DateTime>(type: "datetime", nullable: false),
                    AlikMax = table.Column<double>(type: "double", nullable: false),
                    mode = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    persons = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: true),
                    SpentTime = table.Column<float>(type: "float", nullable: false),
                    AlikName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    AlikMaxName = table.Column<string>(type: "nvarchar(178)", maxLength: 178, nullable: true),
                    Security = table.Column<double>(type: "double", nullable: false),
                    SubDevice = table.Column<float>(type: "float", nullable: false),
                    DeviceAlik = table.Column<double>(type: "double", nullable: false),
                    Energy = table.Column<float>(type: "float", nullable: false),
                    DeviceAlikName = table.Column<string>(type: "nvarchar(178)", maxLength: 178, nullable: true),
                    EnergyConsumption = table.Column<float>(type: "float", nullable: false),
                    Co2 = table.Column<float>(type: "float", nullable: false),
                    Noise = table.Column<float>(type: "float", nullable: false),
                    coolingsystempressure = table.Column<float>(type: "float", nullable: false),
                    EnergyProduction = table.Column<float>(type: "float", nullable: false),
                    eqpower2 = table.Column<float>(type: "float", nullable: false),
                    eqpower4 = table.Column<float>(type: "float", nullable: false),
                    moisture = table.Column<float>(type: "float", nullable: false),
                    IsEncoded = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    BuildWidth = table.Column<float>(type: "float", nullable: false),
                    BuildHeight = table.Column<float>(type: "float", nullable: false),
                    AlarmCount = table.Column<double>(type: "double", nullable: false),
                    UnusedCount = table.Column<double>(type: "double", nullable: false),
                    FD_UUnr = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // fd_id is auto-incremented and is the parent key for the two history value
                    // tables created next.
                    table.PrimaryKey("PK_shl_formatting_data", x => x.fd_id);
                    // fd_all_zwc_id is nullable, so a row need not reference
                    // shl_zone_with_children at all. No onDelete is passed, so the builder's
                    // default referential action applies rather than the explicit Restrict used on
                    // fd_zwc_id.
                    table.ForeignKey(
                        name: "FK_shl_formatting_data_shl_zone_with_children_fd_all_zwc_id",
                        column: x => x.fd_all_zwc_id,
                        principalTable: "shl_zone_with_children",
                        principalColumn: "zwc_id");
                    // fd_zwc_id is required, and Restrict blocks deleting a shl_zone_with_children
                    // row that still has formatting data attached.
                    table.ForeignKey(
                        name: "FK_shl_formatting_data_shl_zone_with_children_fd_zwc_id",
                        column: x => x.fd_zwc_id,
                        principalTable: "shl_zone_with_children",
                        principalColumn: "zwc_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Child rows hold one double each and point at a formatting-data row through tv_fd_id.
            // This table must follow shl_formatting_data, whose fd_id it references.
            migrationBuilder.CreateTable(
                name: "shl_formatting_data_history_target_values",
                columns: table => new
                {
                    tv_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    tv_fd_id = table.Column<int>(type: "int", nullable: false),
                    FDH_UUDnr = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // tv_id is auto-incremented, so several rows may share one tv_fd_id, giving
                    // one-to-many values per formatting row.
                    table.PrimaryKey("PK_shl_formatting_data_history_target_values", x => x.tv_id);
                    // The constraint name ends in a tilde because it was cut to 64 characters,
                    // MySQL's identifier limit. The column, table and cascade behaviour are
                    // unaffected, but the name must be quoted exactly as written when the
                    // constraint is altered or dropped.
                    table.ForeignKey(
                        name: "FK_shl_formatting_data_history_target_values_shl_formatting_da~",
                        column: x => x.tv_fd_id,
                        principalTable: "shl_formatting_data",
                        principalColumn: "fd_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has the same shape as the previous one and the same parent,
            // shl_formatting_data, differing only in its value column and table name.
            migrationBuilder.CreateTable(
                name: "shl_formatting_data_history_values",
                columns: table => new
                {
                    tv_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    tv_fd_id = table.Column<int>(type: "int", nullable: false),
                    FDH_UU = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    // Its key is auto-incremented as well. The column names tv_id and tv_fd_id
                    // repeat those of the previous table, but they live in a separate table, so
                    // there is no clash.
                    table.PrimaryKey("PK_shl_formatting_data_history_values", x => x.tv_id);
                    // This name is also truncated to 64 characters with a trailing tilde. Restrict
                    // stops a formatting row from being deleted while values still reference it.
                    table.ForeignKey(
                        name: "FK_shl_formatting_data_history_values_shl_formatting_data_tv_fd~",
                        column: x => x.tv_fd_id,
                        principalTable: "shl_formatting_data",
                        principalColumn: "fd_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row is a dated value belonging to one zone history row, again with both a
            // datetime and a Unix double form of the date. It can only be created after
            // shl_zone_history_data exists.
            migrationBuilder.CreateTable(
                name: "shl_zone_history_data_history_values",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TVP_Value_date = table.Column<DateTime>(type: "datetime", nullable: false),
                    TVP_Value_date_unix = table.Column<double>(type: "double", nullable: false),
                    TVP_Value = table.Column<double>(type: "double", nullable: false),
                    TVP_ZHD_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The auto-increment id is the only key, so duplicate dates or values for the
                    // same TVP_ZHD_ID are allowed.
                    table.PrimaryKey("PK_shl_zone_history_data_history_values", x => x.id);
                    // The name is truncated to the 64-character limit. Restrict means a zone
                    // history row cannot be deleted while it still has these values.
                    table.ForeignKey(
                        name: "FK_shl_zone_history_data_history_values_shl_zone_history_data~",
                        column: x => x.TVP_ZHD_ID,
                        principalTable: "shl_zone_history_data",
                        principalColumn: "zhd_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row links one double to a group history row through GHD_ID. Any number of rows
            // may share the same GHD_ID.
            migrationBuilder.CreateTable(
                name: "shl_group_history_data_persons",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    persons = table.Column<double>(type: "double", nullable: false),
                    GHD_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // id is auto-incremented.
                    table.PrimaryKey("PK_shl_group_history_data_persons", x => x.id);
                    // Because of Restrict, these rows must be deleted before their group history
                    // row.
                    table.ForeignKey(
                        name: "FK_shl_group_history_data_persons_shl_group_history_data_GHD_ID",
                        column: x => x.GHD_ID,
                        principalTable: "shl_group_history_data",
                        principalColumn: "ghd_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row is a per-day statistics record for a group history row. It keeps a date, a
            // whole-number persons count, a float energy figure and the start and end of the time
            // range it covers. workspaceType is the only nullable column.
            migrationBuilder.CreateTable(
                name: "shl_group_history_data_statistics_day",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    workspaceType = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true),
                    date = table.Column<DateTime>(type: "datetime", nullable: false),
                    persons = table.Column<int>(type: "int", nullable: false),
                    energy = table.Column<float>(type: "float", nullable: false),
                    queryTimeStart = table.Column<DateTime>(type: "datetime", nullable: false),
                    queryTimeEnd = table.Column<DateTime>(type: "datetime", nullable: false),
                    GHD_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // id is auto-incremented. Nothing makes date or GHD_ID unique, so several
                    // records for the same day and parent can coexist.
                    table.PrimaryKey("PK_shl_group_history_data_statistics_day", x => x.id);
                    // The name is truncated at 64 characters. Restrict blocks deleting the parent
                    // group history row while statistics remain.
                    table.ForeignKey(
                        name: "FK_shl_group_history_data_statistics_day_shl_group_history_dat~",
                        column: x => x.GHD_ID,
                        principalTable: "shl_group_history_data",
                        principalColumn: "ghd_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table joins a group history row with a row of the existing shl_group_values
            // table and adds a timestamp, a received time (each also as a Unix double), a locked
            // flag and free text. Both parents must exist before it is created.
            migrationBuilder.CreateTable(
                name: "shl_group_history_values",
                columns: table => new
                {
                    gv_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    gv_gv_id = table.Column<int>(type: "int", nullable: false),
                    gv_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    gv_value = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    gv_locked = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    gv_received = table.Column<DateTime>(type: "datetime", nullable: false),
                    gv_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    gv_received_unix = table.Column<double>(type: "double", nullable: false),
                    GHD_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // gv_id is auto-incremented. The same pair of parents may appear many times,
                    // since no unique constraint covers them.
                    table.PrimaryKey("PK_shl_group_history_values", x => x.gv_id);
                    // This first link goes to shl_group_history_data, created earlier in this
                    // method.
                    table.ForeignKey(
                        name: "FK_shl_group_history_values_shl_group_history_data_GHD_ID",
                        column: x => x.GHD_ID,
                        principalTable: "shl_group_history_data",
                        principalColumn: "ghd_id",
                        onDelete: ReferentialAction.Restrict);
                    // This second link goes to shl_group_values, which this migration does not
                    // create and so must already exist. Restrict on both links means neither
                    // parent can be deleted while a row here refers to it.
                    table.ForeignKey(
                        name: "FK_shl_group_history_values_shl_group_values_gv_gv_id",
                        column: x => x.gv_gv_id,
                        principalTable: "shl_group_values",
                        principalColumn: "gv_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is the zone counterpart of the previous table, with zv_ prefixes and parents
            // shl_zone_history_data and shl_zone_values.
            migrationBuilder.CreateTable(
                name: "shl_zone_history_values",
                columns: table => new
                {
                    zv_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    zv_zv_id = table.Column<int>(type: "int", nullable: false),
                    zv_timestamp = table.Column<DateTime>(type: "datetime", nullable: false),
                    zv_value = table.Column<string>(type: "text", nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    zv_locked = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    zv_received = table.Column<DateTime>(type: "datetime", nullable: false),
                    zv_timestamp_unix = table.Column<double>(type: "double", nullable: false),
                    zv_received_unix = table.Column<double>(type: "double", nullable: false),
                    ZHD_ID = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // zv_id is auto-incremented.
                    table.PrimaryKey("PK_shl_zone_history_values", x => x.zv_id);
                    // The parent is the zone history table created earlier in Up.
                    table.ForeignKey(
                        name: "FK_shl_zone_history_values_shl_zone_history_data_ZHD_ID",
                        column: x => x.ZHD_ID,
                        principalTable: "shl_zone_history_data",
                        principalColumn: "zhd_id",
                        onDelete: ReferentialAction.Restrict);
                    // shl_zone_values must already exist. As with the group version, Restrict on
                    // both keys blocks deleting either parent while rows here reference it.
                    table.ForeignKey(
                        name: "FK_shl_zone_history_values_shl_zone_values_zv_zv_id",
                        column: x => x.zv_zv_id,
                        principalTable: "shl_zone_values",
                        principalColumn: "zv_id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // From here every foreign key column gets its own named index, so joins and lookups by
            // parent id avoid full scans. This one covers the nullable fd_all_zwc_id.
            migrationBuilder.CreateIndex(
                name: "IX_shl_formatting_data_fd_all_zwc_id",
                table: "shl_formatting_data",
                column: "fd_all_zwc_id");

            // This index covers the required link from formatting data to shl_zone_with_children.
            migrationBuilder.CreateIndex(
                name: "IX_shl_formatting_data_fd_zwc_id",
                table: "shl_formatting_data",
                column: "fd_zwc_id");

            // It lets all target values of one formatting row be found by fd_id.
            migrationBuilder.CreateIndex(
                name: "IX_shl_formatting_data_history_target_values_tv_fd_id",
                table: "shl_formatting_data_history_target_values",
                column: "tv_fd_id");

            // This is the same lookup for the non-target history values.
            migrationBuilder.CreateIndex(
                name: "IX_shl_formatting_data_history_values_tv_fd_id",
                table: "shl_formatting_data_history_values",
                column: "tv_fd_id");

            // It finds all history rows of one group.
            migrationBuilder.CreateIndex(
                name: "IX_shl_group_history_data_ghd_shl_group_id",
                table: "shl_group_history_data",
                column: "ghd_shl_group_id");

            // It finds all person rows for one group history row.
            migrationBuilder.CreateIndex(
                name: "IX_shl_group_history_data_persons_GHD_ID",
                table: "shl_group_history_data_persons",
                column: "GHD_ID");

            // It finds all daily statistics for one group history row.
            migrationBuilder.CreateIndex(
                name: "IX_shl_group_history_data_statistics_day_GHD_ID",
                table: "shl_group_history_data_statistics_day",
                column: "GHD_ID");

            // The group history values table has two foreign keys and so gets two indexes; this
            // one is on the shl_group_values link.
            migrationBuilder.CreateIndex(
                name: "IX_shl_group_history_values_gv_gv_id",
                table: "shl_group_history_values",
                column: "gv_gv_id");

            // This second index is on the group history link.
            migrationBuilder.CreateIndex(
                name: "IX_shl_group_history_values_GHD_ID",
                table: "shl_group_history_values",
                column: "GHD_ID");

            // It finds all history rows of one zone.
            migrationBuilder.CreateIndex(
                name: "IX_shl_zone_history_data_zhd_shl_zone_id",
                table: "shl_zone_history_data",
                column: "zhd_shl_zone_id");

            // It finds all dated values of one zone history row.
            migrationBuilder.CreateIndex(
                name: "IX_shl_zone_history_data_history_values_TVP_ZHD_ID",
                table: "shl_zone_history_data_history_values",
                column: "TVP_ZHD_ID");

            // The zone history values table is indexed twice like its group counterpart; this one
            // is on the shl_zone_values link.
            migrationBuilder.CreateIndex(
                name: "IX_shl_zone_history_values_zv_zv_id",
                table: "shl_zone_history_values",
                column: "zv_zv_id");

            // This second index is on the zone history link. Down has no matching DropIndex calls
            // because dropping a table removes its indexes and foreign keys with it.
            migrationBuilder.CreateIndex(
                name: "IX_shl_zone_history_values_ZHD_ID",
                table: "shl_zone_history_values",
                column: "ZHD_ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables that only reference others are dropped first. Dropping a parent such as
            // shl_formatting_data earlier would fail while its children's foreign keys still point
            // at it. Any rows in these tables are lost.
            migrationBuilder.DropTable(
                name: "shl_formatting_data_history_target_values");

            // This is the other child of shl_formatting_data, removed before its parent.
            migrationBuilder.DropTable(
                name: "shl_formatting_data_history_values");

            // This is a child of shl_group_history_data, removed before that table goes.
            migrationBuilder.DropTable(
                name: "shl_group_history_data_persons");

            // This is another child of the group history table.
            migrationBuilder.DropTable(
                name: "shl_group_history_data_statistics_day");

            // This table references both group history and shl_group_values. Only the link to
            // group history matters for ordering here, because shl_group_values is not dropped.
            migrationBuilder.DropTable(
                name: "shl_group_history_values");

            // This is a child of shl_zone_history_data.
            migrationBuilder.DropTable(
                name: "shl_zone_history_data_history_values");

            // This table is the last child of the zone history table. After it, no table created
            // by Up still references the three parents.
            migrationBuilder.DropTable(
                name: "shl_zone_history_values");

            // The three parent tables can now go in any order, since they do not reference each
            // other. Their own links to shl_zone_with_children, shl_group and shl_zone vanish with
            // them, and the older tables are left in place.
            migrationBuilder.DropTable(
                name: "shl_formatting_data");

            // Dropping the group history parent also removes its foreign key to shl_group.
            migrationBuilder.DropTable(
                name: "shl_group_history_data");

            // Dropping the zone history parent also removes its foreign key to shl_zone, leaving
            // the schema as it was before Up ran.
            migrationBuilder.DropTable(
                name: "shl_zone_history_data");
        }
    }
}
