/*
 * Creates the schema's lookup, configuration and measurement tables, then fills most of the lookup
 * tables with fixed rows. Up runs in three phases. First, one AlterDatabase call declares named
 * enum types through provider annotations. Next, 33 CreateTable calls each define one table and
 * its primary key. Last, InsertData calls seed rows, which only works once their tables exist.
 * Many lookup tables store their label in a column whose store type is one of those enum types, so
 * each seeded label must match a declared label exactly. Down drops the same 33 tables, and
 * because no foreign keys link them, neither method depends on table order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations
{

    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220928124119_RemoveNetatmoDataAfterOauthFix")]
    public partial class RemoveNetatmoDataAfterOauthFix : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each "Npgsql:Enum:name" annotation declares a database enum type called name, with
            // its labels given in order as a comma-separated list. For example, status_turn_state
            // gets the four labels auto, manual, off and on. Columns below whose type is one of
            // these names, such as "status_turn_state", take their allowed values from these
            // lists. Every CreateTable that uses an enum type repeats the same annotation, so a
            // label change must be made in both places to keep them equal. Annotations prefixed
            // MySql belong to the MySQL provider and are separate from these.
            migrationBuilder.AlterDatabase()
                .Annotation("Npgsql:Enum:device_generation", "normal,up,pro,pro2,pro2_intercom,doorcode")
                .Annotation("Npgsql:Enum:doorcode_trigger_reason", "confirmed,mismatch,clearCommand")
                .Annotation("Npgsql:Enum:health_state", "green,orange,red")
                .Annotation("Npgsql:Enum:health_status", "serious,fault,void")
                .Annotation("Npgsql:Enum:home_status", "home_status_away,home_status_night,home_status_schedule")
                .Annotation("Npgsql:Enum:last_status_store_type", "NRV,Smarther")
                .Annotation("Npgsql:Enum:network_health_state", "healthy,poor,unknown")
                .Annotation("Npgsql:Enum:sd_status", "false,true")
                .Annotation("Npgsql:Enum:status_0_3", "empty,black,red,yellow,green")
                .Annotation("Npgsql:Enum:status_door_lock", "locked,uncalibrated,unlocked")
                .Annotation("Npgsql:Enum:status_door_position", "open,closed")
                .Annotation("Npgsql:Enum:status_drying_effeciency", "strong,medium,weak")
                .Annotation("Npgsql:Enum:status_drying_time_sec", "extra_long,long,medium,short")
                .Annotation("Npgsql:Enum:status_monitoring", "available,off")
                .Annotation("Npgsql:Enum:status_true_false", "false,true")
                .Annotation("Npgsql:Enum:status_turn_state", "auto,manual,off,on")
                .Annotation("Npgsql:Enum:status_turn_state_without_off", "auto,manual,on")
                .Annotation("Npgsql:Enum:status_window_position", "open,tilted,closed")
                .Annotation("Npgsql:Enum:sw_status", "false,true")
                .Annotation("Npgsql:Enum:swingback_type", "Swing backs flap\r\nOpens flap\r\nOpens passageway")
                .Annotation("Npgsql:Enum:syr_command", "away,day,hg,auto,cancel_away,purge")
                .Annotation("Npgsql:Enum:type_connection", "Router/Gateway,WiFi")
                .Annotation("Npgsql:Enum:unit_0_1", "Celsius,Fahrenheit")
                .Annotation("Npgsql:Enum:unit_0_2", "KmH,Mph,Ms,Beaufort")
                .Annotation("Npgsql:Enum:unit_0_3", "Mmh,Inh")
                .Annotation("Npgsql:Enum:update_state", "uptodate,updated,updating")
                .Annotation("Npgsql:Enum:wifi_status", "High (Max),Medium,Low,Bad,Unknown");

            // The id is an identity column, so the server assigns ids to rows that do not give
            // one. "update" is not nullable and falls back to the time of the insert when no value is given.
            migrationBuilder.CreateTable(
                name: "tbl_attributes",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    key = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    value = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    update = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // Constraint names such as PK_tbl_attributes are fixed here, and any later
                    // step that drops or renames this key must refer to it by this exact name.
                    table.PrimaryKey("PK_tbl_attributes", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The id has no value-generation annotation, so every insert must supply it
            // explicitly. The name is plain varchar(64) text in utf8mb4, not an enum-typed column,
            // so any string up to 64 characters is accepted.
            migrationBuilder.CreateTable(
                name: "tbl_connection_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_connection_type", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The name column's store type is the device_generation enum declared above. It
            // therefore accepts only the six labels normal, up, pro, pro2, pro2_intercom and
            // doorcode, spelled exactly as declared, and rejects any other string.
            migrationBuilder.CreateTable(
                name: "tbl_device_generation",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "device_generation", nullable: false)
                },
                constraints: table =>
                {
                    // The ids are not generated; the seed below supplies them explicitly, from 0
                    // to 4.
                    table.PrimaryKey("PK_tbl_device_generation", x => x.id);
                })
                .Annotation("Npgsql:Enum:device_generation", "normal,up,pro,pro2,pro2_intercom,doorcode");

            // The id is a plain int with no generation strategy, so callers supply it, and a
            // repeated id fails on the primary key. The value column is a smallint, so it holds
            // -32768 to 32767. The timestamp column has no default and must always be given, while
            // added falls back to CURRENT_TIMESTAMP when omitted. Both are "timestamp without time
            // zone", so no offset is stored and writers have to use one consistent zone for the
            // values to compare correctly.
            migrationBuilder.CreateTable(
                name: "tbl_device_value_change",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    value = table.Column<short>(type: "smallint", nullable: false),
                    timestamp = table.Column<DateTime>(type: "timestamp without time zone", nullable: false),
                    added = table.Column<DateTime>(type: "timestamp without time zone", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP")
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // This key is the only constraint, so nothing stops two rows from carrying the
                    // same timestamp and value under different ids.
                    table.PrimaryKey("PK_tbl_device_value_change", x => x.id);
                });

            // The labels include clearCommand in mixed case. Enum labels are matched exactly, so a
            // value such as "clearcommand" would be rejected.
            migrationBuilder.CreateTable(
                name: "tbl_doorcode_trigger_reason",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "doorcode_trigger_reason", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_doorcode_trigger_reason", x => x.id);
                })
                .Annotation("Npgsql:Enum:doorcode_trigger_reason", "confirmed,mismatch,clearCommand");

            // The label column here is called state rather than name. No InsertData call targets
            // this table, so it is empty after Up.
            migrationBuilder.CreateTable(
                name: "tbl_health_state",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "health_state", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_health_state", x => x.id);
                })
                .Annotation("Npgsql:Enum:health_state", "green,orange,red");

            // The label column shares its name with its enum type, health_status. The seed below
            // fills all three labels, in declaration order.
            migrationBuilder.CreateTable(
                name: "tbl_health_status",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    health_status = table.Column<string>(type: "health_status", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_health_status", x => x.id);
                })
                .Annotation("Npgsql:Enum:health_status", "serious,fault,void");

            // The label column is spelled Status with a capital letter, unlike the lowercase
            // columns elsewhere. The InsertData call for this table uses the same spelling in its
            // column list, and any other code naming the column has to match it.
            migrationBuilder.CreateTable(
                name: "tbl_home_status",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    Status = table.Column<string>(type: "home_status", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_home_status", x => x.id);
                })
                .Annotation("Npgsql:Enum:home_status", "home_status_away,home_status_night,home_status_schedule");

            // Unlike most lookup tables here, the id uses identity generation, so a row may omit
            // it. The seed below still gives id 0 explicitly, and the name column is restricted to
            // the two labels NRV and Smarther.
            migrationBuilder.CreateTable(
                name: "tbl_last_status_store_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "last_status_store_type", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_last_status_store_type", x => x.id);
                })
                .Annotation("Npgsql:Enum:last_status_store_type", "NRV,Smarther");

            // The state column accepts healthy, poor or unknown. No seed targets this table, so it
            // starts empty.
            migrationBuilder.CreateTable(
                name: "tbl_network_health_state",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "network_health_state", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_network_health_state", x => x.id);
                })
                .Annotation("Npgsql:Enum:network_health_state", "healthy,poor,unknown");

            // The key is the client_id string rather than a generated number, so every row names
            // its own client. The secret and both token columns are nullable and capped at 1000
            // characters each. expires_in is a non-null int, so a row without tokens still has to
            // carry a number; the seed uses 0.
            migrationBuilder.CreateTable(
                name: "tbl_oauth_clients",
                columns: table => new
                {
                    client_id = table.Column<string>(type: "nvarchar(450)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    client_secret = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    refresh_token = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    access_token = table.Column<string>(type: "varchar(1000)", maxLength: 1000, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    expires_in = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // Keying on client_id allows one row per client, so inserting an existing
                    // client_id fails instead of updating the stored tokens.
                    table.PrimaryKey("PK_tbl_oauth_clients", x => x.client_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The key column is named oauth_provider_id rather than id, and it uses identity
            // generation. Provider names are plain text of at most 64 characters.
            migrationBuilder.CreateTable(
                name: "tbl_oauth_providers",
                columns: table => new
                {
                    oauth_provider_id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_oauth_providers", x => x.oauth_provider_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The id is declared as "int" with identity generation. date_time_elements holds free
            // text of at most 45 characters, and no seed targets this table.
            migrationBuilder.CreateTable(
                name: "tbl_point_date_time",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    date_time_elements = table.Column<string>(type: "varchar(45)", maxLength: 45, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_point_date_time", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The labels false and true are enum labels stored as text, not boolean values. The
            // seed maps id 0 to "false" and id 1 to "true".
            migrationBuilder.CreateTable(
                name: "tbl_sd_status",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    status = table.Column<string>(type: "sd_status", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_sd_status", x => x.id);
                })
                .Annotation("Npgsql:Enum:sd_status", "false,true");

            // The five labels run empty, black, red, yellow, green. No seed targets this table, so
            // it is empty after Up.
            migrationBuilder.CreateTable(
                name: "tbl_status_0_3",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "status_0_3", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_0_3", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_0_3", "empty,black,red,yellow,green");

            // The name column accepts locked, uncalibrated or unlocked. No rows are seeded for it.
            migrationBuilder.CreateTable(
                name: "tbl_status_door_lock",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "status_door_lock", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_door_lock", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_door_lock", "locked,uncalibrated,unlocked");

            // Only the two labels open and closed are allowed. The seed gives open id 0 and closed
            // id 1.
            migrationBuilder.CreateTable(
                name: "tbl_status_door_position",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "status_door_position", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_door_position", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_door_position", "open,closed");

            // The table, column type and enum name all use the spelling effeciency, and any code
            // naming them must use it too. The three labels are strong, medium and weak, and none
            // are seeded.
            migrationBuilder.CreateTable(
                name: "tbl_status_drying_effeciency",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "status_drying_effeciency", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_drying_effeciency", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_drying_effeciency", "strong,medium,weak");

            // The column here is called time, and its four allowed values are the word labels
            // extra_long, long, medium and short. No seed targets this table.
            migrationBuilder.CreateTable(
                name: "tbl_status_drying_time_sec",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    time = table.Column<string>(type: "status_drying_time_sec", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_drying_time_sec", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_drying_time_sec", "extra_long,long,medium,short");

            // The id is declared as "int" rather than "int(11)", and it has no generation, so ids
            // come from the seed: available is 0 and off is 1.
            migrationBuilder.CreateTable(
                name: "tbl_status_monitoring",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false),
                    status = table.Column<string>(type: "status_monitoring", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_monitoring", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_monitoring", "available,off");

            // This table has the same false/true label shape as tbl_sd_status and tbl_sw_status,
            // but each is a separate table with its own enum type.
            migrationBuilder.CreateTable(
                name: "tbl_status_true_false",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    status = table.Column<string>(type: "status_true_false", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_true_false", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_true_false", "false,true");

            // The seed assigns ids 0 to 3 in label order, so id 2 is off and id 3 is on.
            migrationBuilder.CreateTable(
                name: "tbl_status_turn_state",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "status_turn_state", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_turn_state", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_turn_state", "auto,manual,off,on");

            // The allowed labels are auto, manual and on: the labels of status_turn_state without
            // off. This table is left empty by Up.
            migrationBuilder.CreateTable(
                name: "tbl_status_turn_state_without_off",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "status_turn_state_without_off", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_turn_state_without_off", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_turn_state_without_off", "auto,manual,on");

            // The window position has three labels, with tilted between open and closed. The seed
            // gives them ids 0, 1 and 2 in that order.
            migrationBuilder.CreateTable(
                name: "tbl_status_window_position",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "status_window_position", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_status_window_position", x => x.id);
                })
                .Annotation("Npgsql:Enum:status_window_position", "open,tilted,closed");

            // The status column allows only "false" or "true" as enum labels. It is seeded with
            // ids 0 and 1.
            migrationBuilder.CreateTable(
                name: "tbl_sw_status",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    status = table.Column<string>(type: "sw_status", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_sw_status", x => x.id);
                })
                .Annotation("Npgsql:Enum:sw_status", "false,true");

            // The labels in this type's declaration are separated by "\r\n" line breaks rather
            // than commas. Any value written to the type column has to match that declaration. No
            // rows are seeded.
            migrationBuilder.CreateTable(
                name: "tbl_swingback_type",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    type = table.Column<string>(type: "swingback_type", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_swingback_type", x => x.id);
                })
                .Annotation("Npgsql:Enum:swingback_type", "Swing backs flap\r\nOpens flap\r\nOpens passageway");

            // The command labels are away, day, hg, auto, cancel_away and purge. The seed gives
            // them ids 0 to 5 in this order, so id 4 is cancel_away.
            migrationBuilder.CreateTable(
                name: "tbl_syr_command",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "syr_command", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_syr_command", x => x.id);
                })
                .Annotation("Npgsql:Enum:syr_command", "away,day,hg,auto,cancel_away,purge");

            // This table is separate from tbl_doorcode_trigger_reason. Its name is free text up to
            // 255 characters rather than an enum, its id is generated, and it starts empty.
            migrationBuilder.CreateTable(
                name: "tbl_trigger_reason",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_trigger_reason", x => x.id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The labels Celsius and Fahrenheit are capitalized, and values must match that case.
            // The seed gives Celsius id 0 and Fahrenheit id 1.
            migrationBuilder.CreateTable(
                name: "tbl_unit_0_1",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "unit_0_1", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_unit_0_1", x => x.id);
                })
                .Annotation("Npgsql:Enum:unit_0_1", "Celsius,Fahrenheit");

            // There are four speed labels: KmH, Mph, Ms and Beaufort. The seed numbers them 0 to 3
            // in that order.
            migrationBuilder.CreateTable(
                name: "tbl_unit_0_2",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "unit_0_2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_unit_0_2", x => x.id);
                })
                .Annotation("Npgsql:Enum:unit_0_2", "KmH,Mph,Ms,Beaufort");

            // There are two labels, Mmh and Inh, seeded as ids 0 and 1.
            migrationBuilder.CreateTable(
                name: "tbl_unit_0_3",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    name = table.Column<string>(type: "unit_0_3", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_unit_0_3", x => x.id);
                })
                .Annotation("Npgsql:Enum:unit_0_3", "Mmh,Inh");

            // The state column accepts uptodate, updated or updating. The seed assigns ids 0 to 2
            // in that order.
            migrationBuilder.CreateTable(
                name: "tbl_update_state",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "update_state", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_update_state", x => x.id);
                })
                .Annotation("Npgsql:Enum:update_state", "uptodate,updated,updating");

            // Labels such as "High (Max)" contain a space and parentheses, and seeded values must
            // reproduce them character for character.
            migrationBuilder.CreateTable(
                name: "tbl_wifi_status",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false),
                    state = table.Column<string>(type: "wifi_status", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tbl_wifi_status", x => x.id);
                })
                .Annotation("Npgsql:Enum:wifi_status", "High (Max),Medium,Low,Bad,Unknown");

            // The seed gives ids 0, 1, 2, 4 and 13, so ids 3 and 5 to 12 are unused by this seed.
            // The update column is left out of the column list. Values such as "false" and "true"
            // are stored as longtext strings, not booleans, so readers have to parse them.
            migrationBuilder.InsertData(
                table: "tbl_attributes",
                columns: new[] { "id", "key", "value" },
                values: new object[,]
                {
                    { 0, "smarthome_redis_mapping_version", "v5_0_0" },
                    { 1, "update_15s", "false" },
                    { 2, "update_30s", "false" },
                    { 4, "update_found_15s", "true" },
                    { 13, "update_found_30s", "true" }
                });

            // This overload takes a one-dimensional values array, so it inserts a single row: id 1
            // with WiFi. No row with id 0 exists after Up.
            migrationBuilder.InsertData(
                table: "tbl_connection_type",
                columns: new[] { "id", "name" },
                values: new object[] { 1, "WiFi" });

            // Five rows are seeded against six declared labels, and pro has no row. The ids
            // therefore run 0 normal, 1 up, 2 pro2, 3 pro2_intercom and 4 doorcode. From id 2 on,
            // an id is one less than its label's position in the declaration.
            migrationBuilder.InsertData(
                table: "tbl_device_generation",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "normal" },
                    { 1, "up" },
                    { 2, "pro2" },
                    { 3, "pro2_intercom" },
                    { 4, "doorcode" }
                });

            // Only confirmed (0) and mismatch (1) are seeded. The third declared label,
            // clearCommand, has no row after Up.
            migrationBuilder.InsertData(
                table: "tbl_doorcode_trigger_reason",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "confirmed" },
                    { 1, "mismatch" }
                });

            // All three declared labels get rows, with ids 0 to 2 following their declaration
            // order.
            migrationBuilder.InsertData(
                table: "tbl_health_status",
                columns: new[] { "id", "health_status" },
                values: new object[,]
                {
                    { 0, "serious" },
                    { 1, "fault" },
                    { 2, "void" }
                });

            // The ids are 0, 1 and 3, with 2 unused, so home_status_schedule is found under id 3
            // and not 2.
            migrationBuilder.InsertData(
                table: "tbl_home_status",
                columns: new[] { "id", "Status" },
                values: new object[,]
                {
                    { 0, "home_status_away" },
                    { 1, "home_status_night" },
                    { 3, "home_status_schedule" }
                });

            // This is the single-row overload again: id 0 is NRV, and Smarther gets no row here.
            migrationBuilder.InsertData(
                table: "tbl_last_status_store_type",
                columns: new[] { "id", "name" },
                values: new object[] { 0, "NRV" });

            // Each values row is matched by position to this columns array, whose order differs
            // from the table's column order. In { "youviapp", null, null, 0, null }, for example,
            // the 0 lands in expires_in and the three nulls fill access_token, client_secret and
            // refresh_token.
            migrationBuilder.InsertData(
                table: "tbl_oauth_clients",
                columns: new[] { "client_id", "access_token", "client_secret", "expires_in", "refresh_token" },
                values: new object[,]
                {
                    { "backend.example", null, null, 0, null },
                    { "youviapp", null, null, 0, null }
                });

            // Explicit ids 0 and 2 are written into the identity column, so id 1 stays unused
            // after this seed.
            migrationBuilder.InsertData(
                table: "tbl_oauth_providers",
                columns: new[] { "oauth_provider_id", "name" },
                values: new object[,]
                {
                    { 0, "logmein" },
                    { 2, "google" }
                });

            // "false" and "true" are inserted as strings and must match the sd_status labels,
            // which they do.
            migrationBuilder.InsertData(
                table: "tbl_sd_status",
                columns: new[] { "id", "status" },
                values: new object[,]
                {
                    { 0, "false" },
                    { 1, "true" }
                });

            // Only open (0) and closed (1) exist, matching the declared label order.
            migrationBuilder.InsertData(
                table: "tbl_status_door_position",
                columns: new[] { "id", "state" },
                values: new object[,]
                {
                    { 0, "open" },
                    { 1, "closed" }
                });

            // The seed gives available id 0 and off id 1.
            migrationBuilder.InsertData(
                table: "tbl_status_monitoring",
                columns: new[] { "id", "status" },
                values: new object[,]
                {
                    { 0, "available" },
                    { 1, "off" }
                });

            // This seed repeats the false/true layout used for tbl_sd_status.
            migrationBuilder.InsertData(
                table: "tbl_status_true_false",
                columns: new[] { "id", "status" },
                values: new object[,]
                {
                    { 0, "false" },
                    { 1, "true" }
                });

            // Ids 0 to 3 follow the declared order auto, manual, off, on.
            migrationBuilder.InsertData(
                table: "tbl_status_turn_state",
                columns: new[] { "id", "state" },
                values: new object[,]
                {
                    { 0, "auto" },
                    { 1, "manual" },
                    { 2, "off" },
                    { 3, "on" }
                });

            // Tilted sits at id 1, between open (0) and closed (2).
            migrationBuilder.InsertData(
                table: "tbl_status_window_position",
                columns: new[] { "id", "state" },
                values: new object[,]
                {
                    { 0, "open" },
                    { 1, "tilted" },
                    { 2, "closed" }
                });

            // This seed again uses id 0 for "false" and id 1 for "true".
            migrationBuilder.InsertData(
                table: "tbl_sw_status",
                columns: new[] { "id", "status" },
                values: new object[,]
                {
                    { 0, "false" },
                    { 1, "true" }
                });

            // All six commands are seeded, with ids equal to their zero-based positions in the
            // declaration.
            migrationBuilder.InsertData(
                table: "tbl_syr_command",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "away" },
                    { 1, "day" },
                    { 2, "hg" },
                    { 3, "auto" },
                    { 4, "cancel_away" },
                    { 5, "purge" }
                });

            // Celsius is 0 and Fahrenheit is 1, spelled exactly as declared.
            migrationBuilder.InsertData(
                table: "tbl_unit_0_1",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "Celsius" },
                    { 1, "Fahrenheit" }
                });

            // The four labels get ids 0 to 3, so Beaufort is 3.
            migrationBuilder.InsertData(
                table: "tbl_unit_0_2",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "KmH" },
                    { 1, "Mph" },
                    { 2, "Ms" },
                    { 3, "Beaufort" }
                });

            // Two rows are seeded: Mmh is 0 and Inh is 1.
            migrationBuilder.InsertData(
                table: "tbl_unit_0_3",
                columns: new[] { "id", "name" },
                values: new object[,]
                {
                    { 0, "Mmh" },
                    { 1, "Inh" }
                });

            // The seed gives uptodate 0, updated 1 and updating 2.
            migrationBuilder.InsertData(
                table: "tbl_update_state",
                columns: new[] { "id", "state" },
                values: new object[,]
                {
                    { 0, "uptodate" },
                    { 1, "updated" },
                    { 2, "updating" }
                });

            // Ids 0 to 4 follow the declared order, so "Unknown" is 4. The labels contain spaces
            // and parentheses and are passed as exact strings.
            migrationBuilder.InsertData(
                table: "tbl_wifi_status",
                columns: new[] { "id", "state" },
                values: new object[,]
                {
                    { 0, "High (Max)" },
                    { 1, "Medium" },
                    { 2, "Low" },
                    { 3, "Bad" },
                    { 4, "Unknown" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the tables in the same order Up created them. Up declares no foreign keys
            // between these tables, so the order carries no dependency. Each drop also discards
            // the seeded rows and any data written since.
            migrationBuilder.DropTable(
                name: "tbl_attributes");

            migrationBuilder.DropTable(
                name: "tbl_connection_type");

            migrationBuilder.DropTable(
                name: "tbl_device_generation");

            // Dropping this table deletes every recorded value change together with its
            // timestamps.
            migrationBuilder.DropTable(
                name: "tbl_device_value_change");

            migrationBuilder.DropTable(
                name: "tbl_doorcode_trigger_reason");

            migrationBuilder.DropTable(
                name: "tbl_health_state");

            migrationBuilder.DropTable(
                name: "tbl_health_status");

            migrationBuilder.DropTable(
                name: "tbl_home_status");

            migrationBuilder.DropTable(
                name: "tbl_last_status_store_type");

            migrationBuilder.DropTable(
                name: "tbl_network_health_state");

            // Dropping this table removes the stored client secrets and tokens along with the
            // rows.
            migrationBuilder.DropTable(
                name: "tbl_oauth_clients");

            migrationBuilder.DropTable(
                name: "tbl_oauth_providers");

            migrationBuilder.DropTable(
                name: "tbl_point_date_time");

            migrationBuilder.DropTable(
                name: "tbl_sd_status");

            migrationBuilder.DropTable(
                name: "tbl_status_0_3");

            migrationBuilder.DropTable(
                name: "tbl_status_door_lock");

            migrationBuilder.DropTable(
                name: "tbl_status_door_position");

            migrationBuilder.DropTable(
                name: "tbl_status_drying_effeciency");

            migrationBuilder.DropTable(
                name: "tbl_status_drying_time_sec");

            migrationBuilder.DropTable(
                name: "tbl_status_monitoring");

            migrationBuilder.DropTable(
                name: "tbl_status_true_false");

            migrationBuilder.DropTable(
                name: "tbl_status_turn_state");

            migrationBuilder.DropTable(
                name: "tbl_status_turn_state_without_off");

            migrationBuilder.DropTable(
                name: "tbl_status_window_position");

            migrationBuilder.DropTable(
                name: "tbl_sw_status");

            migrationBuilder.DropTable(
                name: "tbl_swingback_type");

            migrationBuilder.DropTable(
                name: "tbl_syr_command");

            // This free-text table is dropped separately from the enum-typed
            // tbl_doorcode_trigger_reason above it.
            migrationBuilder.DropTable(
                name: "tbl_trigger_reason");

            migrationBuilder.DropTable(
                name: "tbl_unit_0_1");

            migrationBuilder.DropTable(
                name: "tbl_unit_0_2");

            migrationBuilder.DropTable(
                name: "tbl_unit_0_3");

            migrationBuilder.DropTable(
                name: "tbl_update_state");

            // Down makes no AlterDatabase call, so nothing in it changes the database-level enum
            // annotations that Up set.
            migrationBuilder.DropTable(
                name: "tbl_wifi_status");
        }
    }
}
