/*
 * Moves the database schema forward by creating twelve tables, seeding a few rows, adding indexes
 * and foreign keys, and renaming one table, then reverses all of it in Down. Up and Down each hand
 * operations to the MigrationBuilder, which runs them in the order they are called, so the order
 * is part of the logic: a table must exist before another table's foreign key can point at it, and
 * a constraint must be dropped before its table can be dropped. The class is partial and is tied
 * to the GalnotoEntities context and its migration id through attributes on another part of the
 * same class.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedKnxText : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Creates the telegram table with an auto-increment key. Text columns use the 3-byte
            // utf8 character set, which in MySQL cannot store 4-byte characters such as emoji;
            // columns marked utf8mb4 elsewhere in Up can. The two bit(1) columns map to ulong, so
            // 0 means the bit is cleared and 1 means it is set.
            migrationBuilder.CreateTable(
                name: "EtsKnxTelegram",
                schema: "youviknxdb",
                columns: table => new
                {
                    GeraeteId = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DATUM = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    SENDER_PA = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    KOMMUNIKATION = table.Column<string>(type: "varchar(130)", maxLength: 130, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    RICHTUNG = table.Column<string>(type: "varchar(35)", maxLength: 35, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    IS_SEG = table.Column<ulong>(type: "bit(1)", nullable: false),
                    EMPF_PA = table.Column<ulong>(type: "bit(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is declared by name so that Down and later migrations can
                    // refer to the constraint.
                    table.PrimaryKey("PK_EtsKnxTelegram", x => x.GeraeteId);
                });

            // Creates a table whose only column is an auto-increment key, so each insert just
            // reserves the next number.
            migrationBuilder.CreateTable(
                name: "PeriodicState",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicState", x => x.Index);
                });

            // Datum is nullable here and uses timestamp(6), which keeps microseconds, six digits
            // after the second.
            migrationBuilder.CreateTable(
                name: "BackupInfo",
                schema: "youviknxdb",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Datum = table.Column<DateTime>(type: "timestamp(6)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BackupInfo", x => x.Id);
                });

            // Unlike most keys in Up, this Id has no identity strategy, so every insert must
            // supply its own key value; the seed rows below do this for Ids 1 and 2.
            migrationBuilder.CreateTable(
                name: "KnxInterfaceTypedef",
                schema: "youviknxdb",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Hostname = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KnxInterfaceTypedef", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Ga",
                schema: "youviknxdb",
                columns: table => new
                {
                    Ga_Index = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Adresse = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Dptsubid = table.Column<string>(type: "varchar(12)", maxLength: 12, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Peripheral_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Interface_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    PeriodicFrequesncy = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    PeriodicTelegram_Index = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Ga", x => x.Ga_Index);
                });

            // Must run before GaInterface and PeriodicRead are created, because their foreign keys
            // name this table's Index column as the principal.
            migrationBuilder.CreateTable(
                name: "Peripheral",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UUID = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Peripheral", x => x.Index);
                });

            // Created before GaInterface and PeriodicRead, whose foreign keys point at
            // PeriodicTelegram_Index. ReadRequest and ReadResponse are nullable, so a row can
            // record a request before any response has arrived.
            migrationBuilder.CreateTable(
                name: "PeriodicTelegram",
                schema: "youviknxdb",
                columns: table => new
                {
                    PeriodicTelegram_Index = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Adresse = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Dptsubid = table.Column<string>(type: "varchar(12)", maxLength: 12, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Ga_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Interface_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Peripheral_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    PeriodicFrequesncy = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    Value = table.Column<string>(type: "TEXT", nullable: true),
                    ReadRequest = table.Column<DateTime>(type: "timestamp(6)", nullable: true),
                    ReadResponse = table.Column<DateTime>(type: "timestamp(6)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PeriodicTelegram", x => x.PeriodicTelegram_Index);
                });

            // Links an address row to Ga, KnxInterface, Peripheral and PeriodicTelegram. Ga,
            // Peripheral and PeriodicTelegram are created earlier in Up, and KnxInterface must
            // already exist in the schema when Up runs. PeriodicFrequesncy is required here, while
            // the similar tables allow it to be null.
            migrationBuilder.CreateTable(
                name: "GaInterface",
                schema: "youviknxdb",
                columns: table => new
                {
                    GruppenadresseId = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Adresse = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Ga_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Dptsubid = table.Column<string>(type: "varchar(12)", maxLength: 12, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Peripheral_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Interface_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    PeriodicFrequesncy = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false),
                    PeriodicTelegram_Index = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GaInterface", x => x.GruppenadresseId);
                    // No onDelete is given, so EF Core uses NoAction. The database then rejects
                    // deleting a Ga row while a GaInterface row still points at it. Because
                    // Ga_Index is nullable, a row without a link is still valid.
                    table.ForeignKey(
                        name: "FK_GaInterface_Ga_Ga_Index",
                        column: x => x.Ga_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "Ga",
                        principalColumn: "Ga_Index");
                    // The principal column is Interface_Index on KnxInterface, the same key that
                    // the knxinterfaceconnection foreign keys further down refer to.
                    table.ForeignKey(
                        name: "FK_GaInterface_KnxInterface_Interface_Index",
                        column: x => x.Interface_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "KnxInterface",
                        principalColumn: "Interface_Index");
                    // Points at the Index column of Peripheral, not at a column named
                    // Peripheral_Index. The names differ between the two tables.
                    table.ForeignKey(
                        name: "FK_GaInterface_Peripheral_Peripheral_Index",
                        column: x => x.Peripheral_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "Peripheral",
                        principalColumn: "Index");
                    // The last of four optional links. Any combination of the four foreign-key
                    // columns may be null.
                    table.ForeignKey(
                        name: "FK_GaInterface_PeriodicTelegram_PeriodicTelegram_Index",
                        column: x => x.PeriodicTelegram_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "PeriodicTelegram",
                        principalColumn: "PeriodicTelegram_Index");
                });

            // Value and ValueWrite are longtext and required, so inserts must always supply both,
            // even if the text is empty. Dptsubid has no character-set annotation, so it falls
            // back to the table or server default.
            migrationBuilder.CreateTable(
                name: "DevicePlugin",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Manufacturer = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Model = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    State = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Adresse = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Dptsubid = table.Column<string>(type: "varchar(12)", maxLength: 12, nullable: true),
                    ManufacturerId = table.Column<string>(type: "varchar(6)", maxLength: 6, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Dptid = table.Column<string>(type: "varchar(6)", maxLength: 6, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    OrderNb = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Link = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    Value = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ValueWrite = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    HardwareAddress = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DevicePlugin", x => x.Index);
                });

            // Has the same columns as PeriodicTelegram plus its own auto-increment Index and a
            // link back to PeriodicTelegram. This lets several read rows refer to one telegram
            // definition.
            migrationBuilder.CreateTable(
                name: "PeriodicRead",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Ga_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Adresse = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Dptsubid = table.Column<string>(type: "varchar(12)", maxLength: 12, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Interface_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    Peripheral_Index = table.Column<int>(type: "int(10) unsigned", nullable: true),
                    PeriodicFrequesncy = table.Column<string>(type: "varchar(250)", maxLength: 250, nullable: true),
                    Value = table.Column<string>(type: "TEXT", nullable: true),
                    ReadRequest = table.Column<DateTime>(type: "timestamp(6)", nullable: true),
                    ReadResponse = table.Column<DateTime>(type: "timestamp(6)", nullable: true),
                    PeriodicTelegram_Index = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    // Index is an identity column here, unlike PeriodicTelegram_Index, so read
                    // rows get their keys from the database.
                    table.PrimaryKey("PK_PeriodicRead", x => x.Index);
                    // As in GaInterface, these four foreign keys use the default NoAction delete
                    // behaviour. Deleting a referenced Ga, KnxInterface, Peripheral or
                    // PeriodicTelegram row fails while a PeriodicRead row still points at it.
                    table.ForeignKey(
                        name: "FK_PeriodicRead_Ga_Ga_Index",
                        column: x => x.Ga_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "Ga",
                        principalColumn: "Ga_Index");
                    table.ForeignKey(
                        name: "FK_PeriodicRead_KnxInterface_Interface_Index",
                        column: x => x.Interface_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "KnxInterface",
                        principalColumn: "Interface_Index");
                    table.ForeignKey(
                        name: "FK_PeriodicRead_Peripheral_Peripheral_Index",
                        column: x => x.Peripheral_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "Peripheral",
                        principalColumn: "Index");
                    table.ForeignKey(
                        name: "FK_PeriodicRead_PeriodicTelegram_PeriodicTelegram_Index",
                        column: x => x.PeriodicTelegram_Index,
                        principalSchema: "youviknxdb",
                        principalTable: "PeriodicTelegram",
                        principalColumn: "PeriodicTelegram_Index");
                });

            // Declares no foreign-key constraints. KnxInterface_Index and Device are only indexed
            // further down, so the database does not check their values against any other table.
            migrationBuilder.CreateTable(
                name: "Plugin",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    KnxInterface_Index = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Hardwareadresse = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Device = table.Column<int>(type: "int(10) unsigned", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Plugin", x => x.Index);
                });

            // Datetime is a plain timestamp with no fractional digits, so it keeps whole seconds
            // only, unlike the timestamp(6) columns in the other tables.
            migrationBuilder.CreateTable(
                name: "ShellyHistoryTelegram",
                schema: "youviknxdb",
                columns: table => new
                {
                    Index = table.Column<int>(type: "int(10) unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Device_Index = table.Column<int>(type: "int(10) unsigned", nullable: false),
                    Group_Address = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Datetime = table.Column<DateTime>(type: "timestamp", nullable: true),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Device_Index is required but has no foreign key; only the index created
                    // further down supports lookups by device.
                    table.PrimaryKey("PK_ShellyHistoryTelegram", x => x.Index);
                });

            // Sets the key explicitly even though Id is an auto-increment column. MySQL accepts
            // this and continues numbering after the highest key, so the next generated Id is 2.
            // The value has seven fractional digits, 337 ms plus 9548 ticks of 100 ns each, which
            // gives .3379548 s. The timestamp(6) column keeps only six of these digits.
            migrationBuilder.InsertData(
                schema: "youviknxdb",
                table: "BackupInfo",
                columns: new[] { "Id", "Datum" },
                values: new object[] { 1, new DateTime(2025, 7, 23, 8, 40, 36, 337, DateTimeKind.Utc).AddTicks(9548) });

            migrationBuilder.InsertData(
                schema: "youviknxdb",
                table: "EtsKnxTelegram",
                columns: new[] { "GeraeteId", "DATUM", "EMPF_PA", "IS_SEG", "KOMMUNIKATION", "RICHTUNG", "SENDER_PA" },
                values: new object[,]
                {
                    { 1, "", 0ul, 0ul, "", "", "" },
                    { 2, "", 0ul, 0ul, "", "", "" },
                    { 3, "", 0ul, 0ul, "", "", "" }
                });

            // Both seed rows must carry an Id because this table has no key generation. Inserting
            // the same Id again would violate the primary key.
            migrationBuilder.InsertData(
                schema: "youviknxdb",
                table: "KnxInterfaceTypedef",
                columns: new[] { "Id", "Hostname" },
                values: new object[,]
                {
                    { 1, "" },
                    { 2, "" }
                });

            // The four GaInterface indexes cover each foreign-key column, so finding the child
            // rows of a Ga, interface, peripheral or telegram does not scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_GaInterface_Ga_Index",
                schema: "youviknxdb",
                table: "GaInterface",
                column: "Ga_Index");

            migrationBuilder.CreateIndex(
                name: "IX_GaInterface_Interface_Index",
                schema: "youviknxdb",
                table: "GaInterface",
                column: "Interface_Index");

            migrationBuilder.CreateIndex(
                name: "IX_GaInterface_Peripheral_Index",
                schema: "youviknxdb",
                table: "GaInterface",
                column: "Peripheral_Index");

            migrationBuilder.CreateIndex(
                name: "IX_GaInterface_PeriodicTelegram_Index",
                schema: "youviknxdb",
                table: "GaInterface",
                column: "PeriodicTelegram_Index");

            // Non-unique index on Hostname. Lookups by hostname are faster, and several rows may
            // still share the same hostname.
            migrationBuilder.CreateIndex(
                name: "IX_KnxInterfaceTypedef_Hostname",
                schema: "youviknxdb",
                table: "KnxInterfaceTypedef",
                column: "Hostname");

            // These four indexes do the same for PeriodicRead's foreign-key columns that the
            // earlier ones did for GaInterface.
            migrationBuilder.CreateIndex(
                name: "IX_PeriodicRead_Ga_Index",
                schema: "youviknxdb",
                table: "PeriodicRead",
                column: "Ga_Index");

            migrationBuilder.CreateIndex(
                name: "IX_PeriodicRead_Interface_Index",
                schema: "youviknxdb",
                table: "PeriodicRead",
                column: "Interface_Index");

            migrationBuilder.CreateIndex(
                name: "IX_PeriodicRead_Peripheral_Index",
                schema: "youviknxdb",
                table: "PeriodicRead",
                column: "Peripheral_Index");

            migrationBuilder.CreateIndex(
                name: "IX_PeriodicRead_PeriodicTelegram_Index",
                schema: "youviknxdb",
                table: "PeriodicRead",
                column: "PeriodicTelegram_Index");

            // Indexes both Plugin lookup columns even though neither has a foreign-key constraint.
            migrationBuilder.CreateIndex(
                name: "IX_Plugin_Device",
                schema: "youviknxdb",
                table: "Plugin",
                column: "Device");

            migrationBuilder.CreateIndex(
                name: "IX_Plugin_KnxInterface_Index",
                schema: "youviknxdb",
                table: "Plugin",
                column: "KnxInterface_Index");

            // Supports queries that fetch the history of one device by Device_Index.
            migrationBuilder.CreateIndex(
                name: "IX_ShellyHistoryTelegram_Device_Index",
                schema: "youviknxdb",
                table: "ShellyHistoryTelegram",
                column: "Device_Index");

            // Adds a cascading key on the existing DeviceComGroupAddress table: deleting a
            // DeviceCo row also deletes the DeviceComGroupAddress rows that point at it. The
            // constraint name is shorter than the one Down restores, and Down drops it by this
            // exact name.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceCo_DeviceGas_80096",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress",
                column: "DeviceComGroupAddressDeviceCo",
                principalSchema: "youviknxdb",
                principalTable: "DeviceCo",
                principalColumn: "Index",
                onDelete: ReferentialAction.Cascade);

            // The same cascading rule for the DeviceGa side. A DeviceComGroupAddress row is
            // removed when either of its two principals is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceCo_DeviceGas_96159",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress",
                column: "DeviceComGroupAddressDeviceGa",
                principalSchema: "youviknxdb",
                principalTable: "DeviceGa",
                principalColumn: "Index",
                onDelete: ReferentialAction.Cascade);

            // The primary key is dropped before the rename so that it can be recreated under a
            // name that matches the new table name. Its column, KnxInterfaceConnectionId, stays
            // the same.
            migrationBuilder.DropPrimaryKey(
                name: "PK_KnxInterfaceConnections",
                schema: "youviknxdb",
                table: "KnxInterfaceConnections");

            // Renames within the same schema. The existing rows and columns carry over; only the
            // table name changes.
            migrationBuilder.RenameTable(
                name: "KnxInterfaceConnections",
                schema: "youviknxdb",
                newName: "knxinterfaceconnection");

            // Must come after the rename, because it names the new table. Down repeats these three
            // steps in the opposite direction.
            migrationBuilder.AddPrimaryKey(
                name: "PK_knxinterfaceconnection",
                schema: "youviknxdb",
                table: "knxinterfaceconnection",
                column: "KnxInterfaceConnectionId");

            // Adds two cascading keys from the renamed table to KnxInterface.Interface_Index.
            // Deleting an interface row removes the connection rows that refer to it through
            // either column. These must come after the rename, because they name the new table.
            migrationBuilder.AddForeignKey(
                name: "FK_Connection_KnxInter_80075",
                schema: "youviknxdb",
                table: "knxinterfaceconnection",
                column: "KnxInterfaceConnectionKnxInterfaceId",
                principalSchema: "youviknxdb",
                principalTable: "KnxInterface",
                principalColumn: "Interface_Index",
                onDelete: ReferentialAction.Cascade);

            // Uses a different column from the previous key but the same principal column. A
            // connection row can therefore point at two interface rows, and it is deleted if
            // either of them is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Connection_KnxInter_96142",
                schema: "youviknxdb",
                table: "knxinterfaceconnection",
                column: "KnxInterfaceConnectionKnxInterfacePluginIndex",
                principalSchema: "youviknxdb",
                principalTable: "KnxInterface",
                principalColumn: "Interface_Index",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first removes the foreign keys that Up added to existing tables, using the
            // short names Up gave them, before any tables are dropped or renamed.
            migrationBuilder.DropForeignKey(
                name: "FK_DeviceCo_DeviceGas_80096",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress");

            migrationBuilder.DropForeignKey(
                name: "FK_DeviceCo_DeviceGas_96159",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress");

            // These keys must go before the table is renamed back, because they name the table by
            // its lowercase name.
            migrationBuilder.DropForeignKey(
                name: "FK_Connection_KnxInter_80075",
                schema: "youviknxdb",
                table: "knxinterfaceconnection");

            migrationBuilder.DropForeignKey(
                name: "FK_Connection_KnxInter_96142",
                schema: "youviknxdb",
                table: "knxinterfaceconnection");

            // Dropping a table also removes its indexes, its seeded rows and its own foreign keys,
            // so Down needs no separate DropIndex, DeleteData or DropForeignKey calls for the
            // tables Up created.
            migrationBuilder.DropTable(
                name: "EtsKnxTelegram",
                schema: "youviknxdb");

            // GaInterface and PeriodicRead are dropped before Ga, Peripheral and PeriodicTelegram.
            // Their foreign keys point at those tables, so dropping a principal table first would
            // fail.
            migrationBuilder.DropTable(
                name: "GaInterface",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "KnxInterfaceTypedef",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "PeriodicRead",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "PeriodicState",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "Plugin",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "ShellyHistoryTelegram",
                schema: "youviknxdb");

            // Principal tables come after all the tables that reference them, which mirrors the
            // creation order in Up.
            migrationBuilder.DropTable(
                name: "Ga",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "Peripheral",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "PeriodicTelegram",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "DevicePlugin",
                schema: "youviknxdb");

            migrationBuilder.DropTable(
                name: "BackupInfo",
                schema: "youviknxdb");

            // Reverses the rename the same way Up performed it: drop the key, rename, then re-add
            // the key under the old naming.
            migrationBuilder.DropPrimaryKey(
                name: "PK_knxinterfaceconnection",
                schema: "youviknxdb",
                table: "knxinterfaceconnection");

            // Restores the original mixed-case table name.
            migrationBuilder.RenameTable(
                name: "knxinterfaceconnection",
                schema: "youviknxdb",
                newName: "KnxInterfaceConnections");

            // The key goes back on the same KnxInterfaceConnectionId column, now under the name
            // PK_KnxInterfaceConnections.
            migrationBuilder.AddPrimaryKey(
                name: "PK_KnxInterfaceConnections",
                schema: "youviknxdb",
                table: "KnxInterfaceConnections",
                column: "KnxInterfaceConnectionId");

            // Restores the DeviceComGroupAddress foreign keys under their long names, with the
            // same columns, principals and cascading delete that Up used for the short names.
            migrationBuilder.AddForeignKey(
                name: "FK_DeviceComGroupAddress_DeviceCo_DeviceComGroupAddressDeviceCo",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress",
                column: "DeviceComGroupAddressDeviceCo",
                principalSchema: "youviknxdb",
                principalTable: "DeviceCo",
                principalColumn: "Index",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_DeviceComGroupAddress_DeviceGa_DeviceComGroupAddressDeviceGa",
                schema: "youviknxdb",
                table: "DeviceComGroupAddress",
                column: "DeviceComGroupAddressDeviceGa",
                principalSchema: "youviknxdb",
                principalTable: "DeviceGa",
                principalColumn: "Index",
                onDelete: ReferentialAction.Cascade);

            // Re-adds the two interface keys on the table after it has been renamed back, again
            // cascading from KnxInterface.Interface_Index. This step has to follow the rename
            // because it names KnxInterfaceConnections.
            migrationBuilder.AddForeignKey(
                name: "FK_KnxInterfaceConnections_KnxInterface_KnxInterfaceConnectionKnxInterfaceId",
                schema: "youviknxdb",
                table: "KnxInterfaceConnections",
                column: "KnxInterfaceConnectionKnxInterfaceId",
                principalSchema: "youviknxdb",
                principalTable: "KnxInterface",
                principalColumn: "Interface_Index",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_KnxInterfaceConnections_KnxInterface_KnxInterfaceConnectionKnxInterfacePluginIndex",
                schema: "youviknxdb",
                table: "KnxInterfaceConnections",
                column: "KnxInterfaceConnectionKnxInterfacePluginIndex",
                principalSchema: "youviknxdb",
                principalTable: "KnxInterface",
                principalColumn: "Interface_Index",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
