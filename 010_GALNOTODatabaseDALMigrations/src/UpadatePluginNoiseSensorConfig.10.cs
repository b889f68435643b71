/*
 * Defines one Entity Framework Core migration step for a MySQL database: Up creates fourteen
 * independent tables and then seeds fixed rows into twelve of them, and Down drops the same
 * fourteen. Each CreateTable call declares its columns with explicit MySQL store types and a
 * single-column primary key. String columns and each table are tagged with the utf8mb4 character
 * set. No table declares a foreign key or a generated key, so every seeded row supplies its own
 * key value and the tables do not depend on one another.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        /// <summary>
        /// Applies the schema by creating every table first and seeding afterwards, since each
        /// InsertData needs its target table to exist already; if a table of the same name is
        /// already present, its CreateTable call fails.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Name is the key, so it is varchar(255) rather than longtext, because MySQL cannot
            // index a longtext column without a prefix length; ValueStr needs no index and stays
            // longtext, and ValueYn maps a nullable bool to bit(1).
            migrationBuilder.CreateTable(
                name: "cfg_app_params",
                columns: table => new
                {
                    Name = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    ValueYn = table.Column<bool>(type: "bit(1)", nullable: true),
                    ValueStr = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    // Keying on the string Name means a second row with the same Name is rejected.
                    table.PrimaryKey("PK_cfg_app_params", x => x.Name);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // FileNm carries its 177-character limit in both the store type and maxLength, so the
            // two agree; CaseId is the key and is not generated, so every insert must supply it.
            migrationBuilder.CreateTable(
                name: "tc_case_file",
                columns: table => new
                {
                    CaseId = table.Column<int>(type: "int", nullable: false),
                    FileNm = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    TypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_case_file", x => x.CaseId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Holds one optional timestamp per ValId; plain datetime in MySQL keeps whole seconds
            // only, unlike the datetime(6) used for shl_activity_status.
            migrationBuilder.CreateTable(
                name: "ta_val_device",
                columns: table => new
                {
                    ValId = table.Column<int>(type: "int", nullable: false),
                    ValTs = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ta_val_device", x => x.ValId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // With ValChId as the sole key, each id maps to exactly one required ChecksTypeId.
            migrationBuilder.CreateTable(
                name: "ta_val_device_chck",
                columns: table => new
                {
                    ValChId = table.Column<int>(type: "int", nullable: false),
                    ChecksTypeId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ta_val_device_chck", x => x.ValChId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "tc_individual_message",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    MessageText = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_individual_message", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Keyed by mac_address alone, so an address can appear in one row only and the
            // required sensor_name is not part of the key; sensor_value and sensor_date are
            // nullable strings of up to 170 characters rather than numeric or date types.
            migrationBuilder.CreateTable(
                name: "ta_val_device_kostapchube",
                columns: table => new
                {
                    mac_address = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    sensor_name = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    sensor_value = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    sensor_date = table.Column<string>(type: "varchar(170)", maxLength: 170, nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ta_val_device_kostapchube", x => x.mac_address);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Six nullable double columns per ValId, so a row can exist before any of these values
            // is known.
            migrationBuilder.CreateTable(
                name: "ta_val_device_long",
                columns: table => new
                {
                    ValId = table.Column<int>(type: "int", nullable: false),
                    ValLastTwonDablmtyFousr = table.Column<double>(type: "double", nullable: true),
                    ValLastTwentyMin = table.Column<double>(type: "double", nullable: true),
                    ValLastHour = table.Column<double>(type: "double", nullable: true),
                    ValLastTwonsChysHours = table.Column<double>(type: "double", nullable: true),
                    ValLastFifteenMin = table.Column<double>(type: "double", nullable: true),
                    ValLastFiveMin = table.Column<double>(type: "double", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ta_val_device_long", x => x.ValId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "tc_lu_factory",
                columns: table => new
                {
                    luFactoryId = table.Column<int>(type: "int", nullable: false),
                    luFactoryDesc = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_lu_factory", x => x.luFactoryId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // DestinationUri is nullable and limited to 159 characters; whether MySQL rejects or
            // truncates a longer value depends on its SQL mode.
            migrationBuilder.CreateTable(
                name: "tc_message_out",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    DestinationUri = table.Column<string>(type: "varchar(159)", maxLength: 159, nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_message_out", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // NoiseSensor, a varchar(255) string, is the key, and the optional config string
            // beside it is limited to 177 characters.
            migrationBuilder.CreateTable(
                name: "cfg_plugin_noise",
                columns: table => new
                {
                    NoiseSensor = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4"),
                    NoiseSensorConfig = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_cfg_plugin_noise", x => x.NoiseSensor);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // This table and tc_rep_type get no seed rows in Up, so both start empty.
            migrationBuilder.CreateTable(
                name: "tc_render_doc",
                columns: table => new
                {
                    RenderDocId = table.Column<int>(type: "int", nullable: false),
                    DocResult = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_render_doc", x => x.RenderDocId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "rept_status",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    E20_Status_Code = table.Column<string>(type: "varchar(255)", nullable: true)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_rept_status", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // Only Id is constrained as unique here; nothing stops two rows from sharing the same
            // Code.
            migrationBuilder.CreateTable(
                name: "tc_rep_type",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<string>(type: "varchar(255)", nullable: false)
                        .Annotation("MySQL:Charset", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_tc_rep_type", x => x.Id);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // ActivityStatusDescFk is a required varchar(159), but no foreign key is declared, so
            // the database does not check it against another table. Unlike the other string
            // columns it has no utf8mb4 annotation and takes the table's character set. ToDateTime
            // uses datetime(6), which keeps microseconds.
            migrationBuilder.CreateTable(
                name: "shl_activity_status",
                columns: table => new
                {
                    ActivityStatusId = table.Column<int>(type: "int", nullable: false),
                    ActivityStatusDescFk = table.Column<string>(type: "varchar(159)", nullable: false),
                    ToDateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_shl_activity_status", x => x.ActivityStatusId);
                })
                .Annotation("MySQL:Charset", "utf8mb4");

            // A one-dimensional values array inserts a single row, with values matched to the
            // columns array by position; here Name gets "0", ValueStr the second value and ValueYn
            // false.
            migrationBuilder.InsertData(
                table: "cfg_app_params",
                columns: new[] { "Name", "ValueStr", "ValueYn" },
                values: new object[] { "0", "aa", false });

            // Name is a string column, so the keys "0", "3" and "6" are stored as text; reusing
            // any of them in a later insert would fail on the primary key.
            migrationBuilder.InsertData(
                table: "cfg_app_params",
                columns: new[] { "Name", "ValueStr", "ValueYn" },
                values: new object[] { "3", "ss", false });

            migrationBuilder.InsertData(
                table: "cfg_app_params",
                columns: new[] { "Name", "ValueStr", "ValueYn" },
                values: new object[] { "6", "ff", false });

            // A two-dimensional values array inserts one row per inner group, in the column order
            // listed here rather than the order the table declared.
            migrationBuilder.InsertData(
                table: "tc_case_file",
                columns: new[] { "CaseId", "FileNm", "TypeId" },
                values: new object[,]
                {
                    { 0, "file.docx", (short)0 },
                    { 1, "file1.docx", (short)0 },
                    { 4, "file4.docx", (short)0 }
                });

            // MySQL datetime stores no time zone, so DateTimeKind.Utc is not kept, and the value
            // reads back as a bare date and time.
            migrationBuilder.InsertData(
                table: "ta_val_device",
                columns: new[] { "ValId", "ValTs" },
                values: new object[] { 1, new DateTime(2022, 2, 1, 0, 0, 0, 0, DateTimeKind.Utc) });

            // Seven rows with explicit ValChId keys 0, 3, 6 through 18; because keys are not
            // generated, gaps are allowed, and later inserts must avoid these values.
            migrationBuilder.InsertData(
                table: "ta_val_device_chck",
                columns: new[] { "ValChId", "ChecksTypeId" },
                values: new object[,]
                {
                    { 0, 4 },
                    { 3, 6 },
                    { 6, 5 },
                    { 9, 1 },
                    { 12, 9 },
                    { 15, 2 },
                    { 18, 3 }
                });

            // Five rows whose Id values 0, 1, 4, 13 and 16 are given explicitly, since Id is not
            // generated.
            migrationBuilder.InsertData(
                table: "tc_individual_message",
                columns: new[] { "Id", "MessageText" },
                values: new object[,]
                {
                    { 0, 1 },
                    { 1, 2 },
                    { 4, 3 },
                    { 13, 4 },
                    { 16, 5 }
                });

            // Columns are listed as mac_address, sensor_date, sensor_name, sensor_value, so in the
            // row {"0", null, "a", null} "a" lands in sensor_name, and both nulls go to the
            // nullable date and value columns.
            migrationBuilder.InsertData(
                table: "ta_val_device_kostapchube",
                columns: new[] { "mac_address", "sensor_date", "sensor_name", "sensor_value" },
                values: new object[,]
                {
                    { "0", null, "a", null },
                    { "1", null, "d", null },
                    { "4", null, "g", null }
                });

            // Values map by position to this column list, not the table's declared order:
            // ValLastFiveMin gets 3.0, ValLastFifteenMin 1.0, ValLastHour 2.0,
            // ValLastTwonDablmtyFousr 4.0, ValLastTwentyMin 6.0 and ValLastTwonsChysHours 5.0.
            migrationBuilder.InsertData(
                table: "ta_val_device_long",
                columns: new[] { "ValId", "ValLastFiveMin", "ValLastFifteenMin", "ValLastHour", "ValLastTwonDablmtyFousr", "ValLastTwentyMin", "ValLastTwonsChysHours" },
                values: new object[] { 1, 3.0, 1.0, 2.0, 4.0, 6.0, 5.0 });

            // luFactoryDesc is required, so each seed row pairs its id with a non-null
            // description.
            migrationBuilder.InsertData(
                table: "tc_lu_factory",
                columns: new[] { "luFactoryId", "luFactoryDesc" },
                values: new object[,]
                {
                    { 0, "1" },
                    { 1, "2" },
                    { 4, "3" }
                });

            // Four rows for ids 0, 1, 4 and 13, each with a URI shorter than the 159-character
            // limit on DestinationUri.
            migrationBuilder.InsertData(
                table: "tc_message_out",
                columns: new[] { "Id", "DestinationUri" },
                values: new object[,]
                {
                    { 0, "https://localhost/api/smtp/mail" },
                    { 1, "https://localhost/api/smtp/mail1" },
                    { 4, "https://localhost/api/smtp/mail2" },
                    { 13, "https://localhost/api/smtp/mail3" }
                });

            // The keys "0", "1" and "4" are strings because NoiseSensor is a varchar column.
            migrationBuilder.InsertData(
                table: "cfg_plugin_noise",
                columns: new[] { "NoiseSensor", "NoiseSensorConfig" },
                values: new object[,]
                {
                    { "0", "a" },
                    { "1", "b" },
                    { "4", "c" }
                });

            // Seeds ids 0, 1 and 4, each with a non-null status code even though the column allows
            // null.
            migrationBuilder.InsertData(
                table: "rept_status",
                columns: new[] { "Id", "E20_Status_Code" },
                values: new object[,]
                {
                    { 0, "a" },
                    { 1, "b" },
                    { 4, "c" }
                });

            // ActivityStatusDescFk and ToDateTime are both required, so every row supplies both;
            // as with ta_val_device, the UTC kind is not stored.
            migrationBuilder.InsertData(
                table: "shl_activity_status",
                columns: new[] { "ActivityStatusId", "ActivityStatusDescFk", "ToDateTime" },
                values: new object[,]
                {
                    { 0, "a", new DateTime(2022, 2, 1, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 1, "b", new DateTime(2022, 2, 1, 0, 0, 0, 0, DateTimeKind.Utc) },
                    { 4, "c", new DateTime(2022, 2, 1, 0, 0, 0, 0, DateTimeKind.Utc) }
                });
        }

        /// <summary>
        /// Reverses Up by dropping every table it created, which also discards the seed rows and
        /// any data written since; since no table references another, the drop order does not
        /// matter.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "cfg_app_params");

            migrationBuilder.DropTable(
                name: "tc_case_file");

            migrationBuilder.DropTable(
                name: "ta_val_device");

            migrationBuilder.DropTable(
                name: "ta_val_device_chck");

            migrationBuilder.DropTable(
                name: "tc_individual_message");

            migrationBuilder.DropTable(
                name: "ta_val_device_kostapchube");

            migrationBuilder.DropTable(
                name: "ta_val_device_long");

            migrationBuilder.DropTable(
                name: "tc_lu_factory");

            migrationBuilder.DropTable(
                name: "tc_message_out");

            migrationBuilder.DropTable(
                name: "cfg_plugin_noise");

            migrationBuilder.DropTable(
                name: "tc_render_doc");

            migrationBuilder.DropTable(
                name: "rept_status");

            migrationBuilder.DropTable(
                name: "tc_rep_type");

            // Last of the fourteen drops; Down does not check whether the tables exist, so running
            // it when any of them is missing makes that DropTable call fail.
            migrationBuilder.DropTable(
                name: "shl_activity_status");
        }
    }
}
