/*
 * Creates a MySQL schema of sixteen tables for the YouviEntities context in one EF Core migration,
 * and removes them again on rollback. Up creates each table only after every table its foreign
 * keys point at, starting with tb_device, and adds secondary indexes on foreign-key columns after
 * all tables exist. Down drops the same sixteen tables so that each dependent table goes before
 * the table it references, ending with tb_device. tb_functionality, tb_order and tb_site are used
 * as principal tables but are neither created nor dropped here, so they must already exist when Up
 * runs. Until then, MySQL rejects the foreign keys that name them.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220304085532_AddRainSensorIcon")]
    public partial class AddRainSensorIcon : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tb_device comes first because tb_node, tb_warehouse, tb_sms,
            // tb_device_functionality_rel, tb_device_order and tb_node_device all declare foreign
            // keys on its Id, and MySQL refuses a foreign key whose principal table is not there
            // yet. The IdentityColumn strategy makes Id AUTO_INCREMENT, so inserts omit it and
            // read back the generated value. ES_Device_Name and ES_Device_Function are NOT NULL,
            // so a row cannot be stored without both. The three smallint columns map to short and
            // may stay null.
            migrationBuilder.CreateTable(
                name: "tb_device",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ES_Device_Subscribe = table.Column<string>(maxLength: 22, nullable: true),
                    ES_Device_Name = table.Column<string>(maxLength: 20, nullable: false),
                    ES_Device_Function = table.Column<string>(maxLength: 141, nullable: false),
                    gg_id_device = table.Column<short>(type: "smallint", nullable: true),
                    sts_net = table.Column<short>(type: "smallint", nullable: true),
                    ES_Device_Key = table.Column<short>(type: "smallint", nullable: true)
                },
                constraints: table =>
                {
                    // Every foreign key in this migration that targets tb_device points at this
                    // single generated column, including the shared-key references from tb_node
                    // and tb_warehouse.
                    table.PrimaryKey("PK__tb_devic__3214EC0745DA3103", x => x.Id);
                },
                comment: "Registry of active/reachable/known pad. ")
                .Annotation("MySql:CharSet", "utf8");

            // tb_inverter has no foreign keys, and no table created here references it, so its
            // place in Up and Down does not depend on any other table. Each IdIohInfo_* column is
            // NOT NULL with no database default, so every insert has to carry a value for all of
            // them. ES_Inverter_SN has no maxLength, so the provider gives it an unbounded text
            // type.
            migrationBuilder.CreateTable(
                name: "tb_inverter",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ES_Subscribe_Inverter = table.Column<string>(maxLength: 20, nullable: true),
                    ES_Inverter_Name = table.Column<string>(maxLength: 19, nullable: false),
                    ES_Inverter_Function = table.Column<string>(maxLength: 21, nullable: false),
                    ES_Photovoltaic_KEY = table.Column<int>(nullable: false),
                    ES_Inverter_SN = table.Column<string>(nullable: true),
                    IdIohInfo_peak = table.Column<int>(nullable: false),
                    IdIohInfo_inverter = table.Column<int>(nullable: false),
                    IdIohInfo_s16rSocketAC_L1 = table.Column<int>(nullable: false),
                    IdIohInfo_s16rSocketAC_L2 = table.Column<int>(nullable: false),
                    IdIohInfo_3_phase_active_power = table.Column<int>(nullable: false),
                    IdIohInfo_no_yield_detection = table.Column<int>(nullable: false),
                    IdIohInfo_s16rBatPow = table.Column<int>(nullable: false),
                    IdIohInfo_s16rGridPowerFreq = table.Column<int>(nullable: false),
                    IdIohInfo_u16PhInverterOut = table.Column<int>(nullable: false),
                    IdIohInfo_u32ConsumEnergy = table.Column<int>(nullable: false),
                    IdIohInfo_em_1 = table.Column<int>(nullable: false),
                    IdIohInfo_em_2 = table.Column<int>(nullable: false),
                    IdIohInfo_em_3 = table.Column<int>(nullable: false),
                    IdIohInfo_u32PhPowerGrid_L1 = table.Column<int>(nullable: false),
                    IdIohInfo_u32PhPowerGrid_L2 = table.Column<int>(nullable: false),
                    IdIohInfo_u32PhPowerGrid_L3 = table.Column<int>(nullable: false),
                    IdIohInfo_general_error = table.Column<short>(nullable: false),
                    IdIohInfo_errorType = table.Column<short>(nullable: false),
                    IdIohInfo_system = table.Column<short>(nullable: false),
                    IdIohInfo_u32ProdEnergy = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is on the generated Id only, so nothing in the database stops two
                    // inverter rows from holding the same name, serial number or
                    // ES_Photovoltaic_KEY.
                    table.PrimaryKey("PK__tb_inver__3214EC070F4D3C1A", x => x.Id);
                },
                comment: "List of Inverter integrated")
                .Annotation("MySql:CharSet", "utf8");

            // tb_kpis has no foreign keys and no table comment. Unlike the other tables it carries
            // no utf8 charset annotation, so its two required 50-character strings take the
            // database's default character set. Pkpi and Akpi are required ints with no reference
            // to any other table.
            migrationBuilder.CreateTable(
                name: "tb_kpis",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Pkpi = table.Column<int>(nullable: false),
                    Akpi = table.Column<int>(nullable: false),
                    kpiCodeAcc = table.Column<string>(maxLength: 50, nullable: false),
                    kpiName = table.Column<string>(maxLength: 50, nullable: false)
                },
                constraints: table =>
                {
                    // The key on the generated Id is the only uniqueness rule here, so the same
                    // kpiCodeAcc may be stored in more than one row.
                    table.PrimaryKey("PK_tb_KPIs", x => x.Id);
                });

            // Id is not AUTO_INCREMENT because the same column is the foreign key below. A node
            // row therefore shares its key with exactly one tb_device row and must be inserted
            // with that device's Id. For example, a node for device 7 is inserted with Id = 7,
            // while Id = 8 fails the constraint when no device 8 exists.
            migrationBuilder.CreateTable(
                name: "tb_node",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    code_Node = table.Column<string>(maxLength: 142, nullable: false)
                },
                constraints: table =>
                {
                    // Because Id is both the key and the reference to tb_device, each device has
                    // at most one node row, and the key also serves as the index MySQL uses to
                    // check the reference.
                    table.PrimaryKey("PK__tb_node__3214EC06506CA86B", x => x.Id);
                    // Deleting tb_device row 7 also deletes tb_node row 7. That removal sets
                    // tb_device_node_value.id_node to null for rows that pointed at node 7. It
                    // fails the whole delete if tb_order_node or tb_node_device still reference
                    // node 7, because those keys keep the default action.
                    table.ForeignKey(
                        name: "nodeTable",
                        column: x => x.Id,
                        principalTable: "tb_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "List of nodes connected to the device")
                .Annotation("MySql:CharSet", "utf8");

            // tb_warehouse uses the same shared-key pattern as tb_node: Id is not generated and
            // must equal an existing tb_device Id. The two p_z_rad columns are required doubles,
            // and p_positions_rad is an optional string of up to 222 characters.
            migrationBuilder.CreateTable(
                name: "tb_warehouse",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    p_z_rad1A = table.Column<double>(nullable: false),
                    p_z_rad2A = table.Column<double>(nullable: false),
                    p_positions_rad = table.Column<string>(maxLength: 222, nullable: true)
                },
                constraints: table =>
                {
                    // As with tb_node, the key on the shared Id allows at most one warehouse row
                    // per device.
                    table.PrimaryKey("PK__tb_wareh__3214EC07B224A026", x => x.Id);
                    // The cascade runs on through tables that depend on tb_warehouse. Deleting
                    // device 3 deletes warehouse 3, which then deletes every tb_config row whose
                    // Id_RPC is 3. The delete is refused if a tb_order_warehouse row still names
                    // warehouse 3, because that reference keeps the default action.
                    table.ForeignKey(
                        name: "WarehouseTable",
                        column: x => x.Id,
                        principalTable: "tb_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "In this table we have to save the warehouse configuration related to position data for RPC request")
                .Annotation("MySql:CharSet", "utf8");

            // tb_sms gets its own AUTO_INCREMENT Id and is created after tb_device, which it
            // references, and before tb_SMS_at and tb_config, which reference it. The explicit
            // "varchar(220)" type on command fixes the column type in the database, while
            // maxLength 220 keeps the same limit in the model.
            migrationBuilder.CreateTable(
                name: "tb_sms",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    command_type = table.Column<string>(maxLength: 20, nullable: false),
                    Description_command = table.Column<string>(maxLength: 180, nullable: false),
                    command = table.Column<string>(type: "varchar(220)", maxLength: 220, nullable: false),
                    Id_device = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The generated Id is the value that tb_SMS_at.Id and tb_config.Id_SMS must
                    // later match.
                    table.PrimaryKey("PK__tb_sms__3214EC0729BFA3E8", x => x.Id);
                    // SetNull keeps a device's commands when the device is deleted and only clears
                    // their Id_device. This works because Id_device is nullable; on a NOT NULL
                    // column MySQL refuses a SET NULL rule when the table is created. A command
                    // with a null Id_device is not checked against tb_device at all.
                    table.ForeignKey(
                        name: "SMS_devicetb",
                        column: x => x.Id_device,
                        principalTable: "tb_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                },
                comment: "List of SMS or Commands registered by the user for managing the device")
                .Annotation("MySql:CharSet", "utf8");

            // This junction table has no generated column, so each row is just a
            // device/functionality pair supplied by the caller. Both columns are required, so a
            // link cannot be half empty.
            migrationBuilder.CreateTable(
                name: "tb_device_functionality_rel",
                columns: table => new
                {
                    id_device = table.Column<int>(nullable: false),
                    id_functionality = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The composite key rejects a second row with the same pair. Its leading
                    // column is id_functionality, so finding the devices of one functionality can
                    // use the key, while finding the functionalities of one device relies on the
                    // separate id_device index created further down.
                    table.PrimaryKey("PK_tb_device_functionality_rel", x => new { x.id_functionality, x.id_device });
                    // No onDelete is given, so EF Core applies NoAction. MySQL then refuses to
                    // delete a tb_device row while any link row still names it, and the links must
                    // be removed first.
                    table.ForeignKey(
                        name: "device_func_rel",
                        column: x => x.id_device,
                        principalTable: "tb_device",
                        principalColumn: "Id");
                    // tb_functionality is not created in Up, so it must exist beforehand. As with
                    // the device side, the default action blocks deleting a functionality that
                    // still has link rows.
                    table.ForeignKey(
                        name: "device_func_rel-1",
                        column: x => x.id_functionality,
                        principalTable: "tb_functionality",
                        principalColumn: "Id");
                },
                comment: "Many to many relation between device with the different functionality it have")
                .Annotation("MySql:CharSet", "utf8");

            // tb_device_order links devices to orders through a generated surrogate Id. Both
            // reference columns are nullable, and nothing makes the pair unique, so the same
            // device/order pair can be stored more than once.
            migrationBuilder.CreateTable(
                name: "tb_device_order",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_device = table.Column<int>(nullable: true),
                    id_order = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key covers only the surrogate Id, which is why the two reference columns
                    // get their own indexes later in Up.
                    table.PrimaryKey("PK_tb_device_order", x => x.Id);
                    // Deleting a device removes every tb_device_order row that names it. A row
                    // with a null id_device is not checked against tb_device and is not touched by
                    // this cascade.
                    table.ForeignKey(
                        name: "device_orderFC",
                        column: x => x.id_device,
                        principalTable: "tb_device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // tb_order must already exist. Deleting an order cascades the same way and
                    // removes its link rows regardless of which device they name.
                    table.ForeignKey(
                        name: "order_deviceF",
                        column: x => x.id_order,
                        principalTable: "tb_order",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // Id here is neither AUTO_INCREMENT nor a foreign key, but it is part of the key, so
            // callers must supply it on every insert.
            migrationBuilder.CreateTable(
                name: "tb_order_node",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    id_order = table.Column<int>(nullable: false),
                    id_node = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // With Id in the key, the same order/node pair may appear several times as
                    // long as each row has a different Id. For example, (1, 5, 9) and (2, 5, 9)
                    // can both be stored.
                    table.PrimaryKey("PK_tb_order_node", x => new { x.Id, x.id_order, x.id_node });
                    // The default action makes MySQL refuse to delete a tb_node row that an order
                    // still references. Through the cascade from tb_device to tb_node, it also
                    // blocks deleting the matching device.
                    table.ForeignKey(
                        name: "node_node",
                        column: x => x.id_node,
                        principalTable: "tb_node",
                        principalColumn: "Id");
                    // The reference to tb_order also keeps the default action, so an order with
                    // node rows cannot be deleted until those rows are gone.
                    table.ForeignKey(
                        name: "order_node",
                        column: x => x.id_order,
                        principalTable: "tb_order",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8");

            // The id column is required but is neither generated nor part of the key, so every
            // insert must give it a value even though it does not identify the row.
            migrationBuilder.CreateTable(
                name: "tb_order_warehouse",
                columns: table => new
                {
                    id_order = table.Column<int>(nullable: false),
                    id_warehouse = table.Column<int>(nullable: false),
                    id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Each order/warehouse pair can be stored only once. A second insert of (4, 3)
                    // fails whatever its id value.
                    table.PrimaryKey("PK_tb_order_warehouse", x => new { x.id_order, x.id_warehouse });
                    // Default action: an order that still has warehouse rows here cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "order_warehouse",
                        column: x => x.id_order,
                        principalTable: "tb_order",
                        principalColumn: "Id");
                    // Default action: a warehouse row referenced here cannot be deleted. This also
                    // blocks the cascade that deleting the matching tb_device row would start.
                    table.ForeignKey(
                        name: "warehouse_order",
                        column: x => x.id_warehouse,
                        principalTable: "tb_warehouse",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8");

            // Stores values per node under a generated Id. id_node_char is a plain nullable int
            // with no foreign key, so the database does not check it. date_time is declared as
            // smallint and maps to short.
            migrationBuilder.CreateTable(
                name: "tb_device_node_value",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_node = table.Column<int>(nullable: true),
                    char_value = table.Column<string>(maxLength: 142, nullable: true),
                    value = table.Column<string>(maxLength: 142, nullable: true),
                    date_time = table.Column<short>(type: "smallint", nullable: true),
                    id_node_char = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is only the generated Id, so any number of value rows may point at
                    // the same node.
                    table.PrimaryKey("PK__tb_devic__3214EC0775BC11EF", x => x.Id);
                    // SetNull keeps stored values when their node is deleted and leaves id_node
                    // null. This also happens when a device deletion cascades into tb_node, so
                    // such rows survive with no node.
                    table.ForeignKey(
                        name: "FK__tb_device__id_no__4A92690C",
                        column: x => x.id_node,
                        principalTable: "tb_node",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.SetNull);
                },
                comment: "Here we are going to save only characteristic getted by BLE OR push.")
                .Annotation("MySql:CharSet", "utf8");

            // Roles names its key column id in lower case, and tb_site_role_rel's reference below
            // uses that exact spelling. id_site is nullable, so a role need not belong to a site.
            migrationBuilder.CreateTable(
                name: "Roles",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = table.Column<string>(maxLength: 221, nullable: false),
                    RoleName = table.Column<string>(maxLength: 20, nullable: false),
                    id_site = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is the generated id. Nothing makes RoleName unique, so two roles can
                    // share a name, even within one site.
                    table.PrimaryKey("PK__Roles__3214EC07F7EAF738", x => x.id);
                    // tb_site must exist before Up runs. Deleting a site deletes its roles. That
                    // cascade fails if tb_site_role_rel still references one of those roles, or
                    // the site itself, because those references keep the default action.
                    table.ForeignKey(
                        name: "site_role",
                        column: x => x.id_site,
                        principalTable: "tb_site",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8");

            // tb_SMS_at has no generated Id, because the column is shared with tb_sms through the
            // foreign key declared below. Every node_info_* column is a required double with no
            // default, so each insert must set all of them. mode_3g is required binary data of up
            // to 173 bytes. ip_str and gw_str are optional unbounded strings, and id_node_char is
            // a nullable int with no foreign key. The table is created after tb_sms and before
            // tb_config, which references it.
            migrationBuilder.CreateTable(
                name: "tb_SMS_at",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    attached = table.Column<bool>(nullable: false),
                    ip_str = table.Column<string>(nullable: true),
                    gw_str = table.Column<string>(nullable: true),
                    mode_3g = table.Column<byte[]>(maxLength: 173, nullable: false),
                    at_int_port = table.Column<short>(type: "smallint", nullable: false),
                    node_info_FH6_rpc = table.Column<short>(type: "smallint", nullable: false),
                    node_info_OBS_rpc = table.Column<short>(type: "smallint", nullable: false),
                    node_info_IDS_PUSH = table.Column<double>(nullable: false),
                    node_info_IDS_RPC = table.Column<double>(nullable: false),
                    node_info_IDS_OTHER = table.Column<double>(nullable: false),
                    node_info_mob1_42_Turvallisuus = table.Column<double>(nullable: false),
                    node_info_mob2_52 = table.Column<double>(nullable: false),
                    node_info_mob3_48 = table.Column<double>(nullable: false),
                    node_info_mob4_52 = table.Column<double>(nullable: false),
                    node_info_mob5_38 = table.Column<double>(nullable: false),
                    node_info_mob7_5 = table.Column<double>(nullable: false),
                    node_info_mob8_51 = table.Column<double>(nullable: false),
                    node_info_mob9_45 = table.Column<double>(nullable: false),
                    node_info_mob_19_A = table.Column<double>(nullable: false),
                    node_info_mob_19_B = table.Column<double>(nullable: false),
                    node_info_mob_21_A = table.Column<double>(nullable: false),
                    node_info_mob_21_B = table.Column<double>(nullable: false),
                    node_info_mob_22_A = table.Column<double>(nullable: false),
                    node_info_mob_22_B = table.Column<double>(nullable: false),
                    node_info_mob10_A100_Auric = table.Column<double>(nullable: false),
                    node_info_mob10_50 = table.Column<double>(nullable: false),
                    node_info_mob12_5T = table.Column<double>(nullable: false),
                    node_info_mob13_5nT = table.Column<double>(nullable: false),
                    node_info_mob14_200nT = table.Column<double>(nullable: false),
                    node_info_mob15_C101_nT = table.Column<double>(nullable: false),
                    node_info_mob16_L140 = table.Column<double>(nullable: false),
                    node_info_mob17_145 = table.Column<double>(nullable: false),
                    node_info_mob18_80 = table.Column<double>(nullable: false),
                    node_info_mob19_A = table.Column<double>(nullable: false),
                    node_info_mob19_B = table.Column<double>(nullable: false),
                    node_info_mob20_138_Valiniemi = table.Column<double>(nullable: false),
                    node_info_mob23_5AA = table.Column<double>(nullable: false),
                    node_info_mob24_65 = table.Column<double>(nullable: false),
                    node_info_mob25_59 = table.Column<double>(nullable: false),
                    node_info_mob26_61 = table.Column<double>(nullable: false),
                    node_info_mob27_59 = table.Column<double>(nullable: false),
                    node_info_mob28_60 = table.Column<double>(nullable: false),
                    node_info_mob29_46 = table.Column<double>(nullable: false),
                    node_info_mob30_49 = table.Column<double>(nullable: false),
                    node_info_mob34_50 = table.Column<double>(nullable: false),
                    node_info_mob35_38 = table.Column<double>(nullable: false),
                    node_info_mob36_200nT = table.Column<double>(nullable: false),
                    node_info_mob39_64 = table.Column<double>(nullable: false),
                    node_info_mob40_45 = table.Column<double>(nullable: false),
                    node_info_mob41_A100 = table.Column<double>(nullable: false),
                    node_info_mob43_38 = table.Column<double>(nullable: false),
                    node_info_mob44_42NFU2 = table.Column<double>(nullable: false),
                    node_info_mob45_45 = table.Column<double>(nullable: false),
                    node_info_mob46_80Nurmo = table.Column<double>(nullable: false),
                    node_info_mob49_51 = table.Column<double>(nullable: false),
                    node_info_mob50_41 = table.Column<double>(nullable: false),
                    node_info_mob52_100 = table.Column<double>(nullable: false),
                    node_info_mob53_33TRICOLOR = table.Column<double>(nullable: false),
                    node_info_mob54_115HCL = table.Column<double>(nullable: false),
                    node_info_mob58_200nT = table.Column<double>(nullable: false),
                    node_info_mob61_150nT = table.Column<double>(nullable: false),
                    node_info_mob62_140nT = table.Column<double>(nullable: false),
                    node_info_mob66_Loppi = table.Column<double>(nullable: false),
                    node_info_mob67_1732 = table.Column<double>(nullable: false),
                    node_info_mob68_64 = table.Column<double>(nullable: false),
                    node_info_mob69_1714nT = table.Column<double>(nullable: false),
                    node_info_mob70_1707nT = table.Column<double>(nullable: false),
                    node_info_mob71_58 = table.Column<double>(nullable: false),
                    node_info_mob72_1723 = table.Column<double>(nullable: false),
                    node_info_mob73_109Isojoki = table.Column<double>(nullable: false),
                    node_info_mob74_1705 = table.Column<double>(nullable: false),
                    node_info_mob76_1730 = table.Column<double>(nullable: false),
                    node_info_mob78_500 = table.Column<double>(nullable: false),
                    node_info_mob80_101Pyshty = table.Column<double>(nullable: false),
                    node_info_mob82_68 = table.Column<double>(nullable: false),
                    node_info_mob84_110Pidot = table.Column<double>(nullable: false),
                    node_info_mob86_97RetGPR = table.Column<double>(nullable: false),
                    node_info_mob87_200nT = table.Column<double>(nullable: false),
                    node_info_mob89_77Retlax = table.Column<double>(nullable: false),
                    node_info_mob90_79Retkip = table.Column<double>(nullable: false),
                    node_info_mob92_100Retely = table.Column<double>(nullable: false),
                    node_info_mob94_140Ylipyha = table.Column<double>(nullable: false),
                    node_info_mob97_80Klocsa = table.Column<double>(nullable: false),
                    node_info_mob99_98Retgre = table.Column<double>(nullable: false),
                    node_info_mob102_70Retovr = table.Column<double>(nullable: false),
                    node_info_mob104_100Retapu = table.Column<double>(nullable: false),
                    node_info_mob106_76RETAttNo2 = table.Column<double>(nullable: false),
                    node_info_mob108_75RETAttazn = table.Column<double>(nullable: false),
                    node_info_mob110_65Retjan = table.Column<double>(nullable: false),
                    node_info_mob112_70Retvaj = table.Column<double>(nullable: false),
                    node_info_mob114_76Revmins = table.Column<double>(nullable: false),
                    node_info_mob130_70Revsort = table.Column<double>(nullable: false),
                    node_info_mob131_69Revhu = table.Column<double>(nullable: false),
                    node_info_mob134_71RevenNo2 = table.Column<double>(nullable: false),
                    node_info_mob136_60RevAztn = table.Column<double>(nullable: false),
                    node_info_mob138_57Revjan = table.Column<double>(nullable: false),
                    node_info_mob141_67Revban = table.Column<double>(nullable: false),
                    node_info_mob142_38D = table.Column<double>(nullable: false),
                    node_info_mob143_N100T = table.Column<double>(nullable: false),
                    node_info_mob144_38D = table.Column<double>(nullable: false),
                    node_info_mob145_38D = table.Column<double>(nullable: false),
                    node_info_mob146_38D = table.Column<double>(nullable: false),
                    node_info_mob147_100nT = table.Column<double>(nullable: false),
                    node_info_mob148_38D = table.Column<double>(nullable: false),
                    node_info_mob149_38D = table.Column<double>(nullable: false),
                    node_info_mob150_38D = table.Column<double>(nullable: false),
                    node_info_mob151_38D = table.Column<double>(nullable: false),
                    node_info_mob152_38D = table.Column<double>(nullable: false),
                    node_info_mob153_100nT = table.Column<double>(nullable: false),
                    node_info_mob154_38D = table.Column<double>(nullable: false),
                    node_info_mob155_38D = table.Column<double>(nullable: false),
                    node_info_mob156_38D = table.Column<double>(nullable: false),
                    node_info_mob157_38D = table.Column<double>(nullable: false),
                    node_info_mob158_38D = table.Column<double>(nullable: false),
                    node_info_mob159_38D = table.Column<double>(nullable: false),
                    node_info_mob160_38D = table.Column<double>(nullable: false),
                    node_info_mob161_38D = table.Column<double>(nullable: false),
                    node_info_mob162_38D = table.Column<double>(nullable: false),
                    node_info_mob11_B100 = table.Column<double>(nullable: false),
                    node_info_mob163_FINANSSI = table.Column<double>(nullable: false),
                    node_info_mob164_B300 = table.Column<double>(nullable: false),
                    node_info_mob165_38D = table.Column<double>(nullable: false),
                    node_info_mob166_38D = table.Column<double>(nullable: false),
                    node_info_mob167_38D = table.Column<double>(nullable: false),
                    node_info_mob168_38D = table.Column<double>(nullable: false),
                    node_info_mob169_38D = table.Column<double>(nullable: false),
                    node_info_mob170_38D = table.Column<double>(nullable: false),
                    node_info_mob171_38D = table.Column<double>(nullable: false),
                    node_info_mob172_38D = table.Column<double>(nullable: false),
                    node_info_mob173_38D = table.Column<double>(nullable: false),
                    node_info_mob174_38D = table.Column<double>(nullable: false),
                    node_info_mob175_38D = table.Column<double>(nullable: false),
                    node_info_mob176_FINLAND = table.Column<double>(nullable: false),
                    node_info_mob177_B100 = table.Column<double>(nullable: false),
                    node_info_mob178_B200 = table.Column<double>(nullable: false),
                    node_info_mob179_B100 = table.Column<double>(nullable: false),
                    node_info_mob180_B200 = table.Column<double>(nullable: false),
                    node_info_mob181_31 = table.Column<double>(nullable: false),
                    node_info_mob182_38D = table.Column<double>(nullable: false),
                    node_info_mob183_A100 = table.Column<double>(nullable: false),
                    node_info_mob185_38D = table.Column<double>(nullable: false),
                    node_info_adm_FH6 = table.Column<double>(nullable: false),
                    node_info_adm_B300 = table.Column<double>(nullable: false),
                    node_info_adm_BZ1500 = table.Column<double>(nullable: false),
                    node_info_adm_2mm = table.Column<double>(nullable: false),
                    node_info_mobRet100_A = table.Column<double>(nullable: false),
                    node_info_mob = table.Column<double>(nullable: false),
                    node_info_mobNEW = table.Column<double>(nullable: false),
                    node_info_mobFih18BPlus = table.Column<double>(nullable: false),
                    node_info_mobFih12P = table.Column<double>(nullable: false),
                    node_info_mobRet101 = table.Column<double>(nullable: false),
                    node_info_mobRet103 = table.Column<double>(nullable: false),
                    node_info_mobRev104 = table.Column<double>(nullable: false),
                    node_info_mobRet127 = table.Column<double>(nullable: false),
                    node_info_mobRev153 = table.Column<double>(nullable: false),
                    node_info_mob187 = table.Column<double>(nullable: false),
                    node_info_mob186 = table.Column<double>(nullable: false),
                    node_info_mob35_1 = table.Column<double>(nullable: false),
                    node_info_mob35_2 = table.Column<double>(nullable: false),
                    node_info_mob35_3 = table.Column<double>(nullable: false),
                    node_info_mob35_4 = table.Column<double>(nullable: false),
                    node_info_mob35_5 = table.Column<double>(nullable: false),
                    node_info_mob35_6 = table.Column<double>(nullable: false),
                    node_info_mob35_7 = table.Column<double>(nullable: false),
                    node_info_mob35_8 = table.Column<double>(nullable: false),
                    node_info_mob35_9 = table.Column<double>(nullable: false),
                    node_info_mob35_10 = table.Column<double>(nullable: false),
                    node_info_mob35_11 = table.Column<double>(nullable: false),
                    node_info_mob35_12 = table.Column<double>(nullable: false),
                    node_info_mob35_13 = table.Column<double>(nullable: false),
                    node_info_mob35_14 = table.Column<double>(nullable: false),
                    node_info_mob35_15 = table.Column<double>(nullable: false),
                    node_info_mob35_16 = table.Column<double>(nullable: false),
                    node_info_mob35_17 = table.Column<double>(nullable: false),
                    node_info_mob35_18 = table.Column<double>(nullable: false),
                    node_info_mob35_19 = table.Column<double>(nullable: false),
                    node_info_mob35_20 = table.Column<double>(nullable: false),
                    node_info_mob35_21 = table.Column<double>(nullable: false),
                    node_info_mob35_22 = table.Column<double>(nullable: false),
                    node_info_mob35_23 = table.Column<double>(nullable: false),
                    node_info_mob35_24 = table.Column<double>(nullable: false),
                    node_info_mob35_25 = table.Column<double>(nullable: false),
                    node_info_mob35_26 = table.Column<double>(nullable: false),
                    node_info_mob35_27 = table.Column<double>(nullable: false),
                    node_info_mob35_28 = table.Column<double>(nullable: false),
                    node_info_mob35_29 = table.Column<double>(nullable: false),
                    node_info_mob35_30 = table.Column<double>(nullable: false),
                    node_info_mob35_31 = table.Column<double>(nullable: false),
                    node_info_mob35_32 = table.Column<double>(nullable: false),
                    node_info_mob35_33 = table.Column<double>(nullable: false),
                    node_info_mob35_34 = table.Column<double>(nullable: false),
                    node_info_mob35_35 = table.Column<double>(nullable: false),
                    node_info_mob35_36 = table.Column<double>(nullable: false),
                    node_info_mob35_37 = table.Column<double>(nullable: false),
                    node_info_mob35_38 = table.Column<double>(nullable: false),
                    node_info_mob35_39 = table.Column<double>(nullable: false),
                    node_info_mob35_40 = table.Column<double>(nullable: false),
                    node_info_mob35_41 = table.Column<double>(nullable: false),
                    node_info_mob35_42 = table.Column<double>(nullable: false),
                    node_info_mob35_43 = table.Column<double>(nullable: false),
                    node_info_mob35_44 = table.Column<double>(nullable: false),
                    node_info_mob35_45 = table.Column<double>(nullable: false),
                    node_info_mob35_46 = table.Column<double>(nullable: false),
                    node_info_mob35_47 = table.Column<double>(nullable: false),
                    node_info_mob35_48 = table.Column<double>(nullable: false),
                    node_info_mob35_49 = table.Column<double>(nullable: false),
                    node_info_mob35_50 = table.Column<double>(nullable: false),
                    node_info_mob35_51 = table.Column<double>(nullable: false),
                    node_info_mob35_52 = table.Column<double>(nullable: false),
                    node_info_mob35_53 = table.Column<double>(nullable: false),
                    node_info_mob35_54 = table.Column<double>(nullable: false),
                    node_info_mob35_55 = table.Column<double>(nullable: false),
                    node_info_mob35_56 = table.Column<double>(nullable: false),
                    node_info_mob35_57 = table.Column<double>(nullable: false),
                    node_info_mob35_58 = table.Column<double>(nullable: false),
                    node_info_mob35_59 = table.Column<double>(nullable: false),
                    node_info_mob35_60 = table.Column<double>(nullable: false),
                    node_info_mob35_61 = table.Column<double>(nullable: false),
                    node_info_mob35_62 = table.Column<double>(nullable: false),
                    node_info_mob35_63 = table.Column<double>(nullable: false),
                    node_info_mob35_64 = table.Column<double>(nullable: false),
                    node_info_mob35_65 = table.Column<double>(nullable: false),
                    node_info_mob35_66 = table.Column<double>(nullable: false),
                    node_info_mob35_67 = table.Column<double>(nullable: false),
                    node_info_mob35_68 = table.Column<double>(nullable: false),
                    node_info_mob35_69 = table.Column<double>(nullable: false),
                    node_info_mob35_70 = table.Column<double>(nullable: false),
                    node_info_mob35_71 = table.Column<double>(nullable: false),
                    node_info_mob35_72 = table.Column<double>(nullable: false),
                    node_info_mob35_73 = table.Column<double>(nullable: false),
                    node_info_mob35_74 = table.Column<double>(nullable: false),
                    node_info_mob35_75 = table.Column<double>(nullable: false),
                    node_info_mob35_76 = table.Column<double>(nullable: false),
                    node_info_mob35_77 = table.Column<double>(nullable: false),
                    node_info_mob35_78 = table.Column<double>(nullable: false),
                    node_info_mob35_79 = table.Column<double>(nullable: false),
                    node_info_mob35_80 = table.Column<double>(nullable: false),
                    node_info_mob35_81 = table.Column<double>(nullable: false),
                    node_info_mob35_82 = table.Column<double>(nullable: false),
                    node_info_mob35_83 = table.Column<double>(nullable: false),
                    node_info_mob35_84 = table.Column<double>(nullable: false),
                    node_info_mob35_85 = table.Column<double>(nullable: false),
                    node_info_mob35_86 = table.Column<double>(nullable: false),
                    node_info_mob35_87 = table.Column<double>(nullable: false),
                    node_info_mob35_88 = table.Column<double>(nullable: false),
                    node_info_mob35_89 = table.Column<double>(nullable: false),
                    node_info_mob35_90 = table.Column<double>(nullable: false),
                    node_info_mob35_91 = table.Column<double>(nullable: false),
                    node_info_mob35_92 = table.Column<double>(nullable: false),
                    node_info_mob35_93 = table.Column<double>(nullable: false),
                    node_info_mob35_94 = table.Column<double>(nullable: false),
                    node_info_mob35_95 = table.Column<double>(nullable: false),
                    node_info_mob35_96 = table.Column<double>(nullable: false),
                    node_info_mob35_97 = table.Column<double>(nullable: false),
                    node_info_mob35_98 = table.Column<double>(nullable: false),
                    node_info_mob35_99 = table.Column<double>(nullable: false),
                    node_info_mob35_100 = table.Column<double>(nullable: false),
                    node_info_mob29_1 = table.Column<double>(nullable: false),
                    node_info_mob29_2 = table.Column<double>(nullable: false),
                    node_info_mob29_3 = table.Column<double>(nullable: false),
                    node_info_mob29_4 = table.Column<double>(nullable: false),
                    node_info_mob29_5 = table.Column<double>(nullable: false),
                    node_info_mob29_6 = table.Column<double>(nullable: false),
                    node_info_mob29_7 = table.Column<double>(nullable: false),
                    node_info_mob29_8 = table.Column<double>(nullable: false),
                    node_info_mob29_9 = table.Column<double>(nullable: false),
                    node_info_mob29_10 = table.Column<double>(nullable: false),
                    node_info_mob29_11 = table.Column<double>(nullable: false),
                    node_info_mob29_12 = table.Column<double>(nullable: false),
                    node_info_mob61_1 = table.Column<double>(nullable: false),
                    node_info_mob61_2 = table.Column<double>(nullable: false),
                    node_info_mob61_3 = table.Column<double>(nullable: false),
                    node_info_mob61_4 = table.Column<double>(nullable: false),
                    node_info_mob61_5 = table.Column<double>(nullable: false),
                    node_info_mob61_6 = table.Column<double>(nullable: false),
                    node_info_mob61_7 = table.Column<double>(nullable: false),
                    node_info_mob62_1 = table.Column<double>(nullable: false),
                    node_info_mob62_2 = table.Column<double>(nullable: false),
                    node_info_mob62_3 = table.Column<double>(nullable: false),
                    node_info_mob62_4 = table.Column<double>(nullable: false),
                    node_info_mob62_5 = table.Column<double>(nullable: false),
                    node_info_mob62_6 = table.Column<double>(nullable: false),
                    node_info_mob62_7 = table.Column<double>(nullable: false),
                    node_info_mob62_8 = table.Column<double>(nullable: false),
                    node_info_mob62_9 = table.Column<double>(nullable: false),
                    node_info_mob62_10 = table.Column<double>(nullable: false),
                    node_info_mob66_1 = table.Column<double>(nullable: false),
                    node_info_mob66_2 = table.Column<double>(nullable: false),
                    node_info_mob66_3 = table.Column<double>(nullable: false),
                    node_info_mob66_4 = table.Column<double>(nullable: false),
                    node_info_mob67_1 = table.Column<double>(nullable: false),
                    node_info_mob67_2 = table.Column<double>(nullable: false),
                    node_info_mob67_3 = table.Column<double>(nullable: false),
                    node_info_mob70_1 = table.Column<double>(nullable: false),
                    node_info_mob70_2 = table.Column<double>(nullable: false),
                    node_info_mob70_3 = table.Column<double>(nullable: false),
                    node_info_mob70_4 = table.Column<double>(nullable: false),
                    node_info_mob74_1 = table.Column<double>(nullable: false),
                    node_info_mob74_2 = table.Column<double>(nullable: false),
                    node_info_mob74_3 = table.Column<double>(nullable: false),
                    node_info_mob130_1 = table.Column<double>(nullable: false),
                    node_info_mob130_2 = table.Column<double>(nullable: false),
                    node_info_mob130_3 = table.Column<double>(nullable: false),
                    node_info_mob12_5T_1 = table.Column<double>(nullable: false),
                    node_info_mob170_1 = table.Column<double>(nullable: false),
                    node_info_mob170_2 = table.Column<double>(nullable: false),
                    node_info_mob170_3 = table.Column<double>(nullable: false),
                    node_info_mob170_4 = table.Column<double>(nullable: false),
                    node_info_mob99_1 = table.Column<double>(nullable: false),
                    node_info_mob99_2 = table.Column<double>(nullable: false),
                    node_info_mob99_3 = table.Column<double>(nullable: false),
                    node_info_mob99_4 = table.Column<double>(nullable: false),
                    node_info_mob99_5 = table.Column<double>(nullable: false),
                    node_info_mob99_6 = table.Column<double>(nullable: false),
                    node_info_mob99_7 = table.Column<double>(nullable: false),
                    node_info_mob99_8 = table.Column<double>(nullable: false),
                    node_info_mob99_9 = table.Column<double>(nullable: false),
                    node_info_mob99_10 = table.Column<double>(nullable: false),
                    node_info_mob21_1 = table.Column<double>(nullable: false),
                    node_info_mob21_2 = table.Column<double>(nullable: false),
                    node_info_mob21_3 = table.Column<double>(nullable: false),
                    node_info_mob21_4 = table.Column<double>(nullable: false),
                    node_info_mob21_5 = table.Column<double>(nullable: false),
                    node_info_mob21_6 = table.Column<double>(nullable: false),
                    node_info_mob21_7 = table.Column<double>(nullable: false),
                    node_info_mob21_8 = table.Column<double>(nullable: false),
                    node_info_mob21_9 = table.Column<double>(nullable: false),
                    node_info_mob21_10 = table.Column<double>(nullable: false),
                    node_info_mob21_11 = table.Column<double>(nullable: false),
                    node_info_mob21_12 = table.Column<double>(nullable: false),
                    node_info_mob21_13 = table.Column<double>(nullable: false),
                    node_info_mob21_14 = table.Column<double>(nullable: false),
                    node_info_mob21_15 = table.Column<double>(nullable: false),
                    node_info_mob19_1 = table.Column<double>(nullable: false),
                    node_info_mob19_2 = table.Column<double>(nullable: false),
                    node_info_mob19_3 = table.Column<double>(nullable: false),
                    node_info_mob19_4 = table.Column<double>(nullable: false),
                    node_info_mob19_5 = table.Column<double>(nullable: false),
                    node_info_mob19_6 = table.Column<double>(nullable: false),
                    node_info_mob19_7 = table.Column<double>(nullable: false),
                    node_info_mob19_8 = table.Column<double>(nullable: false),
                    node_info_mob19_9 = table.Column<double>(nullable: false),
                    node_info_mob19_10 = table.Column<double>(nullable: false),
                    node_info_mob19_11 = table.Column<double>(nullable: false),
                    node_info_mob19_12 = table.Column<double>(nullable: false),
                    node_info_mob19_13 = table.Column<double>(nullable: false),
                    node_info_mob19_14 = table.Column<double>(nullable: false),
                    node_info_mob19_15 = table.Column<double>(nullable: false),
                    node_info_mob22_1 = table.Column<double>(nullable: false),
                    node_info_mob22_2 = table.Column<double>(nullable: false),
                    node_info_mob22_3 = table.Column<double>(nullable: false),
                    node_info_mob22_4 = table.Column<double>(nullable: false),
                    node_info_mob22_5 = table.Column<double>(nullable: false),
                    node_info_mob22_6 = table.Column<double>(nullable: false),
                    node_info_mob22_7 = table.Column<double>(nullable: false),
                    node_info_mob22_8 = table.Column<double>(nullable: false),
                    node_info_mob22_9 = table.Column<double>(nullable: false),
                    node_info_mob22_10 = table.Column<double>(nullable: false),
                    node_info_mob22_11 = table.Column<double>(nullable: false),
                    node_info_mob22_12 = table.Column<double>(nullable: false),
                    node_info_mob22_13 = table.Column<double>(nullable: false),
                    node_info_mob22_14 = table.Column<double>(nullable: false),
                    node_info_mob22_15 = table.Column<double>(nullable: false),
                    node_info_mob22_16 = table.Column<double>(nullable: false),
                    node_info_mob22_17 = table.Column<double>(nullable: false),
                    node_info_mob22_18 = table.Column<double>(nullable: false),
                    node_info_mob22_19 = table.Column<double>(nullable: false),
                    node_info_mob22_20 = table.Column<double>(nullable: false),
                    node_info_mob22_21 = table.Column<double>(nullable: false),
                    node_info_mob22_22 = table.Column<double>(nullable: false),
                    node_info_mob22_23 = table.Column<double>(nullable: false),
                    node_info_mob22_24 = table.Column<double>(nullable: false),
                    node_info_mob22_25 = table.Column<double>(nullable: false),
                    node_info_mob22_26 = table.Column<double>(nullable: false),
                    node_info_mob22_27 = table.Column<double>(nullable: false),
                    node_info_mob22_28 = table.Column<double>(nullable: false),
                    node_info_mob22_29 = table.Column<double>(nullable: false),
                    node_info_mob22_30 = table.Column<double>(nullable: false),
                    node_info_mob22_31 = table.Column<double>(nullable: false),
                    node_info_mob22_32 = table.Column<double>(nullable: false),
                    node_info_mob22_33 = table.Column<double>(nullable: false),
                    node_info_mob22_34 = table.Column<double>(nullable: false),
                    node_info_mob22_35 = table.Column<double>(nullable: false),
                    node_info_mob22_36 = table.Column<double>(nullable: false),
                    node_info_mob22_37 = table.Column<double>(nullable: false),
                    node_info_mob22_38 = table.Column<double>(nullable: false),
                    node_info_mob22_39 = table.Column<double>(nullable: false),
                    node_info_mob22_40 = table.Column<double>(nullable: false),
                    node_info_mob22_41 = table.Column<double>(nullable: false),
                    node_info_mob22_42 = table.Column<double>(nullable: false),
                    node_info_mob22_43 = table.Column<double>(nullable: false),
                    node_info_mob22_44 = table.Column<double>(nullable: false),
                    node_info_mob22_45 = table.Column<double>(nullable: false),
                    node_info_mob22_46 = table.Column<double>(nullable: false),
                    node_info_mob22_47 = table.Column<double>(nullable: false),
                    node_info_mob22_48 = table.Column<double>(nullable: false),
                    node_info_mob22_49 = table.Column<double>(nullable: false),
                    node_info_mob22_50 = table.Column<double>(nullable: false),
                    node_info_mob22_51 = table.Column<double>(nullable: false),
                    node_info_mob22_52 = table.Column<double>(nullable: false),
                    node_info_mob22_53 = table.Column<double>(nullable: false),
                    node_info_mob22_54 = table.Column<double>(nullable: false),
                    node_info_mob22_55 = table.Column<double>(nullable: false),
                    node_info_mob22_56 = table.Column<double>(nullable: false),
                    node_info_mob22_57 = table.Column<double>(nullable: false),
                    node_info_mob22_58 = table.Column<double>(nullable: false),
                    node_info_mob22_59 = table.Column<double>(nullable: false),
                    node_info_mob22_60 = table.Column<double>(nullable: false),
                    node_info_mob22_61 = table.Column<double>(nullable: false),
                    node_info_mob22_62 = table.Column<double>(nullable: false),
                    node_info_mob22_63 = table.Column<double>(nullable: false),
                    node_info_mob22_64 = table.Column<double>(nullable: false),
                    node_info_mob22_65 = table.Column<double>(nullable: false),
                    node_info_mob22_66 = table.Column<double>(nullable: false),
                    node_info_mob22_67 = table.Column<double>(nullable: false),
                    node_info_mob22_68 = table.Column<double>(nullable: false),
                    node_info_mob22_69 = table.Column<double>(nullable: false),
                    node_info_mob22_70 = table.Column<double>(nullable: false),
                    node_info_mob22_71 = table.Column<double>(nullable: false),
                    node_info_mob22_72 = table.Column<double>(nullable: false),
                    node_info_mob22_73 = table.Column<double>(nullable: false),
                    node_info_mob22_74 = table.Column<double>(nullable: false),
                    node_info_mob22_75 = table.Column<double>(nullable: false),
                    node_info_mob22_76 = table.Column<double>(nullable: false),
                    node_info_mob10_50_1 = table.Column<double>(nullable: false),
                    node_info_mob12_5T_2 = table.Column<double>(nullable: false),
                    node_info_mob13_5nT_1 = table.Column<double>(nullable: false),
                    node_info_mob13_5nT_2 = table.Column<double>(nullable: false),
                    node_info_mob13_5nT_3 = table.Column<double>(nullable: false),
                    node_info_mob15_C101_nT_1 = table.Column<double>(nullable: false),
                    node_info_mob15_C101_nT_2 = table.Column<double>(nullable: false),
                    node_info_mob15_C101_nT_3 = table.Column<double>(nullable: false),
                    node_info_mob22_A_1 = table.Column<double>(nullable: false),
                    node_info_mob22_A_2 = table.Column<double>(nullable: false),
                    node_info_mob22_A_3 = table.Column<double>(nullable: false),
                    node_info_mob34_50_1 = table.Column<double>(nullable: false),
                    node_info_mobRev153_1 = table.Column<double>(nullable: false),
                    node_info_mobRev104_1 = table.Column<double>(nullable: false),
                    node_info_mob53_33TRICOLOR_1 = table.Column<double>(nullable: false),
                    node_info_mob58_200nT_1 = table.Column<double>(nullable: false),
                    node_info_mob67_1732_1 = table.Column<double>(nullable: false),
                    node_info_mob69_1714nT_1 = table.Column<double>(nullable: false),
                    node_info_mob70_1707nT_1 = table.Column<double>(nullable: false),
                    node_info_mob72_1723_1 = table.Column<double>(nullable: false),
                    node_info_mob73_109Isojoki_1 = table.Column<double>(nullable: false),
                    node_info_mob73_109Isojoki_2 = table.Column<double>(nullable: false),
                    node_info_mob74_1705_1 = table.Column<double>(nullable: false),
                    node_info_mob76_1730_1 = table.Column<double>(nullable: false),
                    node_info_mob84_110Pidot_1 = table.Column<double>(nullable: false),
                    node_info_mob87_200nT_1 = table.Column<double>(nullable: false),
                    node_info_mob87_200nT_2 = table.Column<double>(nullable: false),
                    node_info_mob87_200nT_3 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_1 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_2 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_3 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_4 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_5 = table.Column<double>(nullable: false),
                    node_info_mob180_B200_6 = table.Column<double>(nullable: false),
                    node_info_mob181_31_1 = table.Column<double>(nullable: false),
                    node_info_mob19_A_1 = table.Column<double>(nullable: false),
                    node_info_mob19_A_2 = table.Column<double>(nullable: false),
                    id_node_char = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // A tb_SMS_at row can only be inserted after the tb_sms row with the same Id
                    // exists. For example, command 12 must be stored before the row with Id = 12
                    // can be added here.
                    table.PrimaryKey("PK__tb_SMS_a__3214EC07D74BAAF7", x => x.Id);
                    // The key is on the primary key column, tying each tb_SMS_at row to one
                    // command row. The principal table is named exactly as the "tb_sms" table
                    // created above, so it resolves regardless of lower_case_table_names.
                    table.ForeignKey(
                        name: "config_at_sms",
                        column: x => x.Id,
                        principalTable: "tb_sms",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Here we save the definition of the PPS/AT PUSH SMS that have to be sended to the device")
                .Annotation("MySql:CharSet", "utf8");

            // tb_config has no generated column. All four columns are required, and together they
            // form the key, so each insert supplies every one of them.
            migrationBuilder.CreateTable(
                name: "tb_config",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false),
                    Id_SMS = table.Column<int>(nullable: false),
                    Id_RPC = table.Column<int>(nullable: false),
                    Id_at = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Because Id is only one of four key columns, the same Id can appear in many
                    // rows with different SMS, RPC and at combinations. Id alone does not pick out
                    // one configuration.
                    table.PrimaryKey("PK_tb_config", x => new { x.Id, x.Id_SMS, x.Id_RPC, x.Id_at });
                    // Id_at is part of the primary key and NOT NULL, so deleting a tb_SMS_at row
                    // cascades and removes the configurations that reference it.
                    table.ForeignKey(
                        name: "Id_at",
                        column: x => x.Id_at,
                        principalTable: "tb_SMS_at",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Id_RPC references tb_warehouse and cascades. Deleting device 3 first deletes
                    // warehouse 3 through the shared key, and then every configuration with Id_RPC
                    // = 3.
                    table.ForeignKey(
                        name: "Id_RPC",
                        column: x => x.Id_RPC,
                        principalTable: "tb_warehouse",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a tb_sms row reaches tb_config by two routes. For command 12, rows
                    // with Id_SMS = 12 are removed directly. tb_SMS_at row 12 is also removed,
                    // which in turn removes rows with Id_at = 12.
                    table.ForeignKey(
                        name: "Id_SMS",
                        column: x => x.Id_SMS,
                        principalTable: "tb_sms",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Table for managing the Diferent configuration of the DEVICES")
                .Annotation("MySql:CharSet", "utf8");

            // The id column is required but is neither generated nor part of the key, so inserts
            // must provide it even though the key does not use it.
            migrationBuilder.CreateTable(
                name: "tb_site_role_rel",
                columns: table => new
                {
                    role_id = table.Column<int>(nullable: false),
                    site_id = table.Column<int>(nullable: false),
                    id = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // Each site/role pair is stored once. The key leads with site_id, so listing
                    // the roles of a site can use it, while lookups by role use the index created
                    // further down.
                    table.PrimaryKey("PK_tb_site_role_rel", x => new { x.site_id, x.role_id });
                    // tb_site must already exist. The default action stops a site from being
                    // deleted while link rows here name it.
                    table.ForeignKey(
                        name: "sites_roles",
                        column: x => x.site_id,
                        principalTable: "tb_site",
                        principalColumn: "Id");
                    // This reference targets Roles by its lower-case id column. The default action
                    // also blocks deleting a role, including by the cascade from tb_site, while it
                    // is still linked here.
                    table.ForeignKey(
                        name: "sites_roles-1",
                        column: x => x.role_id,
                        principalTable: "Roles",
                        principalColumn: "id");
                },
                comment: "Many to many relation between device with the different functionality it have")
                .Annotation("MySql:CharSet", "utf8");

            // tb_node_device links devices and nodes through a generated surrogate Id. Both
            // reference columns are nullable, and nothing makes the pair unique, so duplicate or
            // half-empty links can be stored.
            migrationBuilder.CreateTable(
                name: "tb_node_device",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    id_device = table.Column<int>(nullable: true),
                    id_node = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is only the surrogate Id, so the two reference columns are indexed
                    // separately below.
                    table.PrimaryKey("PK_tb_node_device", x => x.Id);
                    // The default action makes MySQL refuse to delete a device while a link row
                    // here still names it.
                    table.ForeignKey(
                        name: "device_node",
                        column: x => x.id_device,
                        principalTable: "tb_device",
                        principalColumn: "Id");
                    // Likewise, a node that is still linked here cannot be deleted. This also
                    // blocks the cascade from tb_device into tb_node.
                    table.ForeignKey(
                        name: "device_node-1",
                        column: x => x.id_node,
                        principalTable: "tb_node",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8");

            // Each CreateIndex call below adds a non-unique secondary index after all tables
            // exist. This one covers tb_device_node_value.id_node, the column MySQL searches when
            // a node deletion sets its values' id_node to null.
            migrationBuilder.CreateIndex(
                name: "idx_node_device_node",
                table: "tb_device_node_value",
                column: "id_node");

            // Despite its name, this index covers tb_device_order.id_device. It serves the cascade
            // that runs when a device is deleted and lookups of a device's orders.
            migrationBuilder.CreateIndex(
                name: "Id_ICON",
                table: "tb_device_order",
                column: "id_device");

            // Covers tb_device_order.id_order, which the cascade from tb_order searches when an
            // order is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tb_device_order_id_order",
                table: "tb_device_order",
                column: "id_order");

            // id_device is the second column of the tb_device_functionality_rel key, so the key
            // cannot seek on it alone. This index serves lookups by device and the check made
            // before a device can be deleted.
            migrationBuilder.CreateIndex(
                name: "id_device",
                table: "tb_device_functionality_rel",
                column: "id_device");

            // Indexes id_functionality, which is also the leading column of that table's primary
            // key, under its own name.
            migrationBuilder.CreateIndex(
                name: "id_functionality",
                table: "tb_device_functionality_rel",
                column: "id_functionality");

            // id_node is the last of the three key columns in tb_order_node. This index lets node
            // lookups, and the check that blocks node deletion, avoid a full scan.
            migrationBuilder.CreateIndex(
                name: "id_node",
                table: "tb_order_node",
                column: "id_node");

            // Covers tb_order_node.id_order, the middle key column, for lookups by order and the
            // check made before an order is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_tb_order_node_id_order",
                table: "tb_order_node",
                column: "id_order");

            // id_warehouse is the second column of the tb_order_warehouse key, so this index
            // serves lookups by warehouse and the check made before a warehouse is deleted.
            migrationBuilder.CreateIndex(
                name: "id_warehouse",
                table: "tb_order_warehouse",
                column: "id_warehouse");

            // Indexes tb_order_warehouse.id_order, which is also the leading column of that
            // table's key.
            migrationBuilder.CreateIndex(
                name: "id_order",
                table: "tb_order_warehouse",
                column: "id_order");

            // Despite its name, this index covers tb_node_device.id_device. It serves the check
            // that refuses to delete a device while links remain.
            migrationBuilder.CreateIndex(
                name: "idx_node_device_node1",
                table: "tb_node_device",
                column: "id_device");

            // Covers tb_node_device.id_node, for lookups by node and the check that blocks
            // deleting a linked node.
            migrationBuilder.CreateIndex(
                name: "IX_tb_node_device_id_node",
                table: "tb_node_device",
                column: "id_node");

            // Indexes tb_sms.Id_device, so the SET NULL update run on device deletion, and listing
            // a device's commands, can find the matching rows directly.
            migrationBuilder.CreateIndex(
                name: "idx_node_device_device",
                table: "tb_sms",
                column: "Id_device");

            // Despite its name, this index covers tb_site_role_rel.role_id, the second key column.
            // Lookups by role and the check before deleting a role therefore need no scan.
            migrationBuilder.CreateIndex(
                name: "site_id",
                table: "tb_site_role_rel",
                column: "role_id");

            // Covers Roles.id_site, the column the cascade searches when a site is deleted.
            migrationBuilder.CreateIndex(
                name: "idx_node_device_site",
                table: "Roles",
                column: "id_site");

            // Id_at is the last of tb_config's four key columns, so this index is what lets the
            // cascade from tb_SMS_at find dependent configurations.
            migrationBuilder.CreateIndex(
                name: "IX_tb_config_Id_at",
                table: "tb_config",
                column: "Id_at");

            // Id_RPC is the third key column of tb_config. This index serves the cascade from
            // tb_warehouse.
            migrationBuilder.CreateIndex(
                name: "IX_tb_config_Id_RPC",
                table: "tb_config",
                column: "Id_RPC");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // tb_config is dropped first because it references tb_SMS_at, tb_warehouse and tb_sms,
            // and MySQL refuses to drop a table that another table's foreign key still references.
            // Dropping a table also removes its indexes and foreign keys, so Down needs no
            // DropIndex or DropForeignKey calls. Rows in these tables are lost on rollback.
            migrationBuilder.DropTable(
                name: "tb_config");

            // This junction table goes before tb_device, which it references. tb_functionality is
            // left in place because Up did not create it.
            migrationBuilder.DropTable(
                name: "tb_device_functionality_rel");

            // Must go before tb_node, whose Id its id_node references.
            migrationBuilder.DropTable(
                name: "tb_device_node_value");

            // References tb_device and tb_order, so it is dropped before tb_device. tb_order
            // itself stays.
            migrationBuilder.DropTable(
                name: "tb_device_order");

            // tb_inverter has no foreign keys in either direction, so its position in Down does
            // not matter.
            migrationBuilder.DropTable(
                name: "tb_inverter");

            // tb_kpis is likewise unreferenced and references nothing, so it can be dropped at any
            // point.
            migrationBuilder.DropTable(
                name: "tb_kpis");

            // Must go before tb_node, which it references. tb_order remains.
            migrationBuilder.DropTable(
                name: "tb_order_node");

            // Must go before tb_warehouse, which it references.
            migrationBuilder.DropTable(
                name: "tb_order_warehouse");

            // Must go before both tb_node and tb_device, which it references.
            migrationBuilder.DropTable(
                name: "tb_node_device");

            // Must go before Roles, which its role_id references. tb_site is not dropped.
            migrationBuilder.DropTable(
                name: "tb_site_role_rel");

            // Dropped after tb_config, which referenced it, and before tb_sms, which it references
            // through its shared Id.
            migrationBuilder.DropTable(
                name: "tb_SMS_at");

            // Can only go once tb_config and tb_order_warehouse, its two dependents, are gone.
            migrationBuilder.DropTable(
                name: "tb_warehouse");

            // Can only go once tb_device_node_value, tb_order_node and tb_node_device are gone,
            // because each of them references it.
            migrationBuilder.DropTable(
                name: "tb_node");

            // Dropped after tb_SMS_at and tb_config, both of which referenced it. It must still go
            // before tb_device, which it references.
            migrationBuilder.DropTable(
                name: "tb_sms");

            // Dropped after tb_site_role_rel, its only dependent here. tb_site, which Roles
            // referenced, is left untouched.
            migrationBuilder.DropTable(
                name: "Roles");

            // tb_device is dropped last because it is the principal for tb_node, tb_warehouse,
            // tb_sms, tb_device_functionality_rel, tb_device_order and tb_node_device, and all of
            // those are gone by now.
            migrationBuilder.DropTable(
                name: "tb_device");
        }
    }
}
