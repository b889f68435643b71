/*
 * Up creates two MySQL tables, messagebusclients and messagebusnodes, in which each node row
 * points to a client row through a cascading foreign key. It seeds one client and two nodes, then
 * indexes the node-to-client column. Every step that depends on the clients table runs after it:
 * the nodes table, the client seed before the node seed, and the index last. Down drops the two
 * tables in reverse order so the foreign key never points at a missing table. BuildTargetModel
 * records the entity model this migration leaves behind, which Entity Framework compares against
 * when it scaffolds the next migration; it describes charts, chart value types, devices, a
 * per-device value cache and a per-device values log.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    public partial class AddedAirConditionGroupFunction : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The clients table is created first because the nodes table's foreign key needs an
            // existing principal table. Id is an auto-increment identity, Code is a required
            // varchar(90), and Name is optional up to 800 characters. The utf8 annotation sets the
            // character set on each text column and on the table.
            migrationBuilder.CreateTable(
                name: "messagebusclients",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Active = table.Column<int>(type: "int(11)", nullable: false),
                    Code = table.Column<string>(type: "varchar(90)", maxLength: 90, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Name = table.Column<string>(type: "varchar(800)", maxLength: 800, nullable: true)
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // MySQL always names a table's primary key index PRIMARY, so the same name is
                    // used in both tables.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    // The unique constraint makes a second client with an existing Code fail with
                    // a duplicate-key error, and Entity Framework treats Code as an alternate key.
                    table.UniqueConstraint("code_UNIQUE", x => x.Code);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Nodes hold the connection details of each client. varchar(45) is long enough for the
            // longest textual IP address form, an IPv4-mapped IPv6 address. UseConnectionAgent is
            // a tinyint(1), the usual MySQL mapping for bool, and ClientId is required.
            migrationBuilder.CreateTable(
                name: "messagebusnodes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Active = table.Column<int>(type: "int(11)", nullable: false),
                    Code = table.Column<string>(type: "varchar(90)", maxLength: 90, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Name = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true)
                        .Annotation("MySql:CharSet", "utf8"),
                    Type = table.Column<int>(type: "int(11)", nullable: false),
                    IpAddress = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    Port = table.Column<int>(type: "int(11)", nullable: false),
                    UseConnectionAgent = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ClientId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The node table also uses MySQL's fixed PRIMARY name for its key on Id.
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    // ClientId is non-null, so every node must reference an existing client.
                    // Deleting a client row deletes all of its nodes.
                    table.ForeignKey(
                        name: "client_fk",
                        column: x => x.ClientId,
                        principalTable: "messagebusclients",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // The default client gets the explicit Id 1 so that the node rows below can reference
            // it. This insert must run before the node insert, or the client_fk check rejects the
            // nodes. Because an explicit value is written into an auto-increment column, MySQL
            // moves its counter past it, so the next generated client Id is 2.
            migrationBuilder.InsertData(
                table: "messagebusclients",
                columns: new[] { "Id", "Active", "Code", "Name" },
                values: new object[] { 1, 1, "9B28B3E2-ACDA-498E-9888-B78455D6BB97", "Default Client" });

            migrationBuilder.InsertData(
                table: "messagebusnodes",
                columns: new[] { "Id", "Active", "ClientId", "Code", "IpAddress", "Name", "Port", "Type", "UseConnectionAgent" },
                values: new object[,]
                {
                    { 1, 1, 1, "BFC59BC8-1FC4-4670-B16C-7E5489DFED3F", "0.0.0.0", "GALNOTO.MessageBusServer", 18026, 1, true },
                    { 2, 1, 1, "31246AB6-6186-42BE-835D-3C62EC947EC4", "0.0.0.0", "GALNOTO.MessageBusClient", 0, 2, false }
                });

            // client_fk_idx indexes ClientId. It speeds up lookups of a client's nodes and the row
            // searches made by the cascading delete.
            migrationBuilder.CreateIndex(
                name: "client_fk_idx",
                table: "messagebusnodes",
                column: "ClientId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Nodes are dropped first because their foreign key references messagebusclients, and
            // MySQL refuses to drop a table that is still referenced. Dropping the table also
            // removes its index and its seeded rows.
            migrationBuilder.DropTable(
                name: "messagebusnodes");

            // Clients go last, together with the seeded default client.
            migrationBuilder.DropTable(
                name: "messagebusclients");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These model-wide annotations make utf8 the default character set and set 64 as the
            // longest identifier, which is MySQL's limit for names. Entity Framework shortens any
            // generated key, index or constraint name that is longer than this.
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8")
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This makes auto-increment the value generation strategy for integer key properties
            // marked ValueGeneratedOnAdd, such as every Id and DeviceId below.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Chart stores Active as a bool in tinyint(1), while ChartValueType and Device store
            // Active as int(11). Code and Name are required, and Description is optional up to
            // 2000 characters.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Chart", b =>
                {
                    // ValueGeneratedOnAdd together with the auto-increment default means the
                    // database assigns Id when a row is inserted without one.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(80)
                        .HasColumnType("varchar(80)");

                    b.Property<string>("Description")
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    // Id alone is the key of the charts table.
                    b.HasKey("Id");

                    // The null second argument means no schema, so the table name is used as it
                    // stands.
                    b.ToTable("charts", (string)null);

                    // The snapshot has no CLR types, so seed rows are anonymous objects matched to
                    // properties by name. There are twenty rows, Ids 1 to 20; each Code is the
                    // text of Id minus one (Id 5 has Code "4"), each row is Active, and each has
                    // Type 0. Because these rows are part of the target model, any change to them
                    // in a later model produces insert, update or delete data steps in the next
                    // migration.
                    b.HasData(
                        new
                        {
                            Id = 1,
                            Active = true,
                            Code = "0",
                            Name = "FanCoil",
                            Type = 0
                        },
                        new
                        {
                            Id = 2,
                            Active = true,
                            Code = "1",
                            Name = "Ceiling Diffusers",
                            Type = 0
                        },
                        new
                        {
                            Id = 3,
                            Active = true,
                            Code = "2",
                            Name = "Chilled Beams",
                            Type = 0
                        },
                        new
                        {
                            Id = 4,
                            Active = true,
                            Code = "3",
                            Name = "Air Handling Units",
                            Type = 0
                        },
                        new
                        {
                            Id = 5,
                            Active = true,
                            Code = "4",
                            Name = "Heat Pump",
                            Type = 0
                        },
                        new
                        {
                            Id = 6,
                            Active = true,
                            Code = "5",
                            Name = "Pumps",
                            Type = 0
                        },
                        new
                        {
                            Id = 7,
                            Active = true,
                            Code = "6",
                            Name = "Dehumidifiers",
                            Type = 0
                        },
                        new
                        {
                            Id = 8,
                            Active = true,
                            Code = "7",
                            Name = "Valves",
                            Type = 0
                        },
                        new
                        {
                            Id = 9,
                            Active = true,
                            Code = "8",
                            Name = "Boilers",
                            Type = 0
                        },
                        new
                        {
                            Id = 10,
                            Active = true,
                            Code = "9",
                            Name = "Underfloor heating",
                            Type = 0
                        },
                        new
                        {
                            Id = 11,
                            Active = true,
                            Code = "10",
                            Name = "Grilles",
                            Type = 0
                        },
                        new
                        {
                            Id = 12,
                            Active = true,
                            Code = "11",
                            Name = "Bathroom Heater",
                            Type = 0
                        },
                        new
                        {
                            Id = 13,
                            Active = true,
                            Code = "12",
                            Name = "Valve thermal",
                            Type = 0
                        },
                        new
                        {
                            Id = 14,
                            Active = true,
                            Code = "13",
                            Name = "Freshwater Module",
                            Type = 0
                        },
                        new
                        {
                            Id = 15,
                            Active = true,
                            Code = "14",
                            Name = "Multi Module",
                            Type = 0
                        },
                        new
                        {
                            Id = 16,
                            Active = true,
                            Code = "15",
                            Name = "Valve Pt",
                            Type = 0
                        },
                        new
                        {
                            Id = 17,
                            Active = true,
                            Code = "16",
                            Name = "Bms",
                            Type = 0
                        },
                        new
                        {
                            Id = 18,
                            Active = true,
                            Code = "17",
                            Name = "?",
                            Type = 0
                        },
                        new
                        {
                            Id = 19,
                            Active = true,
                            Code = "18",
                            Name = "Weather Station",
                            Type = 0
                        },
                        new
                        {
                            Id = 20,
                            Active = true,
                            Code = "19",
                            Name = "Period",
                            Type = 0
                        });
                });

            // ChartId is nullable, so a value type row can exist without a chart, and no
            // relationship to Chart is declared in this snapshot.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChartValueType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // Unlike Chart, Active here is an int(11): the seed uses 1 for active rows and
                    // 0 for the one inactive row.
                    b.Property<int>("Active")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ChartId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<int?>("Position")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ValueFormaterType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ValueType")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    // The ChartId index serves queries that load all value types of one chart.
                    b.HasIndex("ChartId");

                    b.ToTable("chartsvaluetypes", (string)null);

                    // All seven seed rows have ChartId 1, and Ids start at 0. The six active rows
                    // take Position values 0 to 5: Id 0 has 0, Id 1 has 1, Id 3 has 2, Id 5 has 3,
                    // Id 2 has 4 and Id 6 has 5. Id 4 is the inactive row, with Active 0 and
                    // Position 999. Only Id 5 uses ValueFormaterType 3; the other rows use 0.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Active = 1,
                            ChartId = 1,
                            Code = "PV_TEMP_INLET_WATER",
                            Position = 0,
                            ValueFormaterType = 0,
                            ValueType = 15
                        },
                        new
                        {
                            Id = 1,
                            Active = 1,
                            ChartId = 1,
                            Code = "PV_TEMP_OUTLET_WATER",
                            Position = 1,
                            ValueFormaterType = 0,
                            ValueType = 16
                        },
                        new
                        {
                            Id = 2,
                            Active = 1,
                            ChartId = 1,
                            Code = "PV_HUMIDITY",
                            Position = 4,
                            ValueFormaterType = 0,
                            ValueType = 18
                        },
                        new
                        {
                            Id = 3,
                            Active = 1,
                            ChartId = 1,
                            Code = "PV_TEMPERATURE1",
                            Position = 2,
                            ValueFormaterType = 0,
                            ValueType = 13
                        },
                        new
                        {
                            Id = 4,
                            Active = 0,
                            ChartId = 1,
                            Code = "PW_POWER",
                            Position = 999,
                            ValueFormaterType = 0,
                            ValueType = 19
                        },
                        new
                        {
                            Id = 5,
                            Active = 1,
                            ChartId = 1,
                            Code = "SPEED_CONTROL",
                            Position = 3,
                            ValueFormaterType = 3,
                            ValueType = 23
                        },
                        new
                        {
                            Id = 6,
                            Active = 1,
                            ChartId = 1,
                            Code = "PV_SETPOINT_VALUE",
                            Position = 5,
                            ValueFormaterType = 0,
                            ValueType = 14
                        });
                });

            // Device requires a ChartId, while BuildingId and RoomId are nullable. Created uses
            // datetime(6), which keeps fractions of a second down to microseconds.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Active")
                        .HasColumnType("int(11)");

                    b.Property<int?>("BuildingId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ChartId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("Created")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Description")
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<int>("DeviceStatus")
                        .HasColumnName("DeviceStatus")
                        .HasColumnType("int(11)");

                    b.Property<bool>("HasError")
                        .HasColumnName("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("InternalCode")
                        .HasColumnName("InternalCode")
                        .HasColumnType("varchar(80)");

                    // A MySQL json column rejects text that is not valid JSON, so a malformed
                    // JsonLog value fails the write.
                    b.Property<string>("JsonLog")
                        .HasColumnType("json");

                    b.Property<string>("LicenseKey")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("MAC")
                        .HasColumnName("MAC")
                        .HasColumnType("varchar(45)");

                    b.Property<string>("Model")
                        .HasColumnType("varchar(80)");

                    b.Property<int>("Port")
                        .HasColumnName("Port")
                        .HasColumnType("int(11)");

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<string>("TckFirmwareVersion")
                        .HasColumnType("varchar(20)");

                    // Id alone is the device key; the ChartId and RoomId indexes support filtering
                    // devices by chart or by room.
                    b.HasKey("Id");

                    b.HasIndex("ChartId");

                    b.HasIndex("RoomId");

                    b.HasIndex("LicenseKey", "LicenseKey1")
                        .IsUnique();

                    b.ToTable("devices", (string)null);
                });

            // DeviceValueCache is keyed by DeviceId alone, so it holds at most one cached row per
            // device id.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueCache", b =>
                {
                    // Under the auto-increment default, DeviceId is generated by the database when
                    // an insert leaves it unset.
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ChartId")
                        .HasColumnType("int(11)");

                    // JsonText is required and, as a json column, must hold valid JSON.
                    b.Property<string>("JsonText")
                        .IsRequired()
                        .HasColumnType("json");

                    // Version is a concurrency token, so Entity Framework adds its original value
                    // to the WHERE clause of each UPDATE and DELETE. If another writer has changed
                    // the row since it was read, no row matches, and SaveChanges throws
                    // DbUpdateConcurrencyException instead of overwriting that change.
                    b.Property<ulong>("Version")
                        .ValueGeneratedOnAddOrUpdate()
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    b.Property<int>("XmlId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceId");

                    b.ToTable("devicesvaluescache", (string)null);
                });

            // DeviceValuesLog is also keyed by DeviceId alone. It stores a timestamp, optional
            // building and room ids, optional JSON and a short text summary.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValuesLog", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BuildingId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    // decimal(10,0) keeps no fractional digits, so MySQL rounds a stored Power
                    // value to a whole number. For example, 12.6 is stored as 13. At most ten
                    // digits fit.
                    b.Property<decimal?>("Power")
                        .HasColumnType("decimal(10,0)");

                    b.Property<int?>("RoomId")
                        .HasColumnType("int(11)");

                    b.Property<string>("ValueJson")
                        .HasColumnType("json");

                    // ValueShortLog is required and holds at most 120 characters.
                    b.Property<string>("ValueShortLog")
                        .IsRequired()
                        .HasColumnType("varchar(120)");

                    // This token works like the cache Version: an update based on a stale Version
                    // affects no row and raises a concurrency exception.
                    b.Property<ulong>("Version")
                        .ValueGeneratedOnAddOrUpdate()
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint(20)");

                    // One row per DeviceId, because DeviceId alone is the key.
                    b.HasKey("DeviceId");

                    b.ToTable("devicesvalueslog", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
