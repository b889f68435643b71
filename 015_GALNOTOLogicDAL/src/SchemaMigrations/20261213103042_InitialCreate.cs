/*
 * Builds the whole logic schema on MySQL and removes it again. Up sets the utf8mb4 charset, then
 * creates each table after every table its foreign keys point at. It seeds three labels and
 * finally indexes the foreign-key columns. Projects own Actions, Restrictions, States, Triggers
 * and Routines. A routine ties one trigger, one action and an optional restriction. Actions hold
 * activities, which carry command and notification detail rows, and triggers and restrictions have
 * detail tables of their own. Down drops the tables in dependency order, so no table is dropped
 * while another still references it.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Logic.DAL.SchemaMigrations
{
    /// <inheritdoc />
    public partial class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the database default to utf8mb4 so text can hold any Unicode character,
            // including four-byte ones. Each table and text column repeats the annotation, so none
            // of them rely on the server's default.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Argb is a signed int, so stored values can be negative, as the seed rows show.
            migrationBuilder.CreateTable(
                name: "Labels",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Argb = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Labels", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // GalnoToId is required but has no unique key, so two projects may share a value.
            // Nothing in this schema limits IsCurrent to one row, and the provider reads whichever
            // current row the query returns first.
            migrationBuilder.CreateTable(
                name: "Projects",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GalnoToId = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsCurrent = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Projects", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // There is no key to Projects, so these users are shared by all projects. All three
            // columns are required and have fixed maximum lengths, and Salt holds up to 68 raw
            // bytes.
            migrationBuilder.CreateTable(
                name: "SecureLogicUsers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Username = table.Column<string>(type: "varchar(66)", maxLength: 66, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Password = table.Column<string>(type: "varchar(67)", maxLength: 67, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Salt = table.Column<byte[]>(type: "varbinary(68)", maxLength: 68, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SecureLogicUsers", x => x.Id);
                    // A second row with an existing Username fails with a duplicate-key error.
                    // Username is varchar rather than longtext because MySQL cannot put a text
                    // column in a unique key without a prefix length.
                    table.UniqueConstraint("u_Username", x => x.Username);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Like SecureLogicUsers, this table has no key to Projects, and nothing in the schema
            // limits it to one row.
            migrationBuilder.CreateTable(
                name: "YouviSettings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    CityName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Longitude = table.Column<double>(type: "double", nullable: false),
                    Latitude = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YouviSettings", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each action belongs to exactly one project. Its steps live in Activity rows that
            // point back here.
            migrationBuilder.CreateTable(
                name: "Actions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ProjectId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Actions", x => x.Id);
                    // Deleting a project deletes its actions. Through the Activity key, that in
                    // turn deletes their activities and all of their command rows.
                    table.ForeignKey(
                        name: "FK_Actions_Projects_ProjectId",
                        column: x => x.ProjectId,
                        principalTable: "Projects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The check tables below hang off a restriction through ConditionId or RestrictionId.
            // Operator is stored as a plain int.
            migrationBuilder.CreateTable(
                name: "Restrictions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Operator = table.Column<int>(type: "int", nullable: false),
                    ProjectId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Restrictions", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Restrictions_Projects_ProjectId",
                        column: x => x.ProjectId,
                        principalTable: "Projects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // IsOn is required. OnText and OffText may be null.
            migrationBuilder.CreateTable(
                name: "States",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OnText = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OffText = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ProjectId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_States", x => x.Id);
                    table.ForeignKey(
                        name: "FK_States_Projects_ProjectId",
                        column: x => x.ProjectId,
                        principalTable: "Projects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Type is an int that decides which detail table holds the trigger's parameters. A
            // trigger with no detail table, such as the Http type the provider handles, exists as
            // this row alone.
            migrationBuilder.CreateTable(
                name: "Triggers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<int>(type: "int", nullable: false),
                    ProjectId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Triggers", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Triggers_Projects_ProjectId",
                        column: x => x.ProjectId,
                        principalTable: "Projects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ActionId links the activity to its action. ActionReferenceId has no foreign key, so
            // the database does not check it. Delay is time(6): microsecond precision, with
            // MySQL's TIME range of up to 838:59:59 either way.
            migrationBuilder.CreateTable(
                name: "Activity",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Delay = table.Column<TimeSpan>(type: "time(6)", nullable: false),
                    ActionId = table.Column<int>(type: "int", nullable: false),
                    ActionReferenceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Activity", x => x.Id);
                    // Removing an action removes its activities, and with them the command rows
                    // keyed by ActivityId.
                    table.ForeignKey(
                        name: "FK_Activity_Actions_ActionId",
                        column: x => x.ActionId,
                        principalTable: "Actions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // ConditionId points at Restrictions and is not unique, so one restriction may own
            // several of these checks. Each check carries its own coordinates.
            migrationBuilder.CreateTable(
                name: "DayNightCheck",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConditionId = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Longitude = table.Column<double>(type: "double", nullable: false),
                    Latitude = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DayNightCheck", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DayNightCheck_Restrictions_ConditionId",
                        column: x => x.ConditionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DeviceId stores the GUID as 36 ASCII characters compared case-insensitively. It has
            // no foreign key, because devices are not in this schema. PropertyValue is raw bytes,
            // and PropertyType is stored as text beside it.
            migrationBuilder.CreateTable(
                name: "DeviceValueCheck",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConditionId = table.Column<int>(type: "int", nullable: false),
                    DeviceId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    ComparisonOperator = table.Column<int>(type: "int", nullable: false),
                    PropertyName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PropertyValue = table.Column<byte[]>(type: "longblob", nullable: true),
                    PropertyType = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceValueCheck", x => x.Id);
                    table.ForeignKey(
                        name: "FK_DeviceValueCheck_Restrictions_ConditionId",
                        column: x => x.ConditionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table links through a column named RestrictionId rather than ConditionId.
            // RestrictionReferenceId has no foreign key, so deleting the restriction it names
            // leaves this row in place.
            migrationBuilder.CreateTable(
                name: "RestrictionReferenceCheck",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RestrictionId = table.Column<int>(type: "int", nullable: false),
                    RestrictionReferenceId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RestrictionReferenceCheck", x => x.Id);
                    table.ForeignKey(
                        name: "FK_RestrictionReferenceCheck_Restrictions_RestrictionId",
                        column: x => x.RestrictionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Both range ends are required time(6) values. Nothing in the schema requires
            // StartOfRange to be before EndOfRange.
            migrationBuilder.CreateTable(
                name: "TimeRangeCheck",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConditionId = table.Column<int>(type: "int", nullable: false),
                    StartOfRange = table.Column<TimeSpan>(type: "time(6)", nullable: false),
                    EndOfRange = table.Column<TimeSpan>(type: "time(6)", nullable: false),
                    IsDaylightSaving = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TimeRangeCheck", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TimeRangeCheck_Restrictions_ConditionId",
                        column: x => x.ConditionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table has two parents, and a row is removed when either its restriction or its
            // state is deleted.
            migrationBuilder.CreateTable(
                name: "StateValueCheck",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConditionId = table.Column<int>(type: "int", nullable: false),
                    StateId = table.Column<int>(type: "int", nullable: false),
                    CheckValue = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StateValueCheck", x => x.Id);
                    table.ForeignKey(
                        name: "FK_StateValueCheck_Restrictions_ConditionId",
                        column: x => x.ConditionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a state removes the checks on it even though the owning restriction
                    // stays.
                    table.ForeignKey(
                        name: "FK_StateValueCheck_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // TriggerId is both the primary key and the foreign key. Each trigger therefore has at
            // most one astro row, and the row has no identity of its own.
            migrationBuilder.CreateTable(
                name: "AstroTriggers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    Longitude = table.Column<double>(type: "double", nullable: false),
                    Latitude = table.Column<double>(type: "double", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AstroTriggers", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_AstroTriggers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This uses the same shared-key pattern, giving at most one device row per trigger.
            // DeviceId is GUID text without a foreign key, and PropertyValue is raw bytes.
            migrationBuilder.CreateTable(
                name: "DeviceTriggers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    DeviceId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    PropertyName = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PropertyType = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PropertyValue = table.Column<byte[]>(type: "longblob", nullable: true),
                    ComparisonOperator = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DeviceTriggers", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_DeviceTriggers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This uses the shared key on TriggerId. All three KNX fields are nullable text, so
            // the schema checks neither their format nor their presence.
            migrationBuilder.CreateTable(
                name: "KNXTelegramTriggers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    DestinationAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DatapointTypeNumber = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KNXTelegramTriggers", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_KNXTelegramTriggers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This table is created only after Actions, Restrictions, Triggers and Projects,
            // because its four foreign keys need all of them to exist.
            migrationBuilder.CreateTable(
                name: "Routines",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    ActionId = table.Column<int>(type: "int", nullable: false),
                    RestrictionId = table.Column<int>(type: "int", nullable: true),
                    ProjectId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Routines", x => x.Id);
                    // Restrict blocks deleting an action that a routine still uses, so the routine
                    // must go first. ActionId is not unique, so several routines can share one
                    // action.
                    table.ForeignKey(
                        name: "FK_Routines_Actions_ActionId",
                        column: x => x.ActionId,
                        principalTable: "Actions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a project removes its routines, and through the keys further down,
                    // their labels links and history.
                    table.ForeignKey(
                        name: "FK_Routines_Projects_ProjectId",
                        column: x => x.ProjectId,
                        principalTable: "Projects",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // RestrictionId is nullable. A routine without a restriction stores null,
                    // which the foreign key does not check. A restriction still in use cannot be
                    // deleted.
                    table.ForeignKey(
                        name: "FK_Routines_Restrictions_RestrictionId",
                        column: x => x.RestrictionId,
                        principalTable: "Restrictions",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // TriggerId is not unique, so several routines may fire from one trigger. A
                    // trigger still in use cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Routines_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This uses the shared key on TriggerId. StateId names the state whose value is
            // watched, and CheckValue is the value being compared.
            migrationBuilder.CreateTable(
                name: "StateTriggers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    StateId = table.Column<int>(type: "int", nullable: false),
                    CheckValue = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StateTriggers", x => x.TriggerId);
                    // Deleting a state removes only this detail row. This key leaves the Triggers
                    // row it belongs to untouched.
                    table.ForeignKey(
                        name: "FK_StateTriggers_States_StateId",
                        column: x => x.StateId,
                        principalTable: "States",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_StateTriggers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // One table serves every timer kind. Every column except Days is required, so kinds
            // that ignore DayOfMonth, Month or Interval must still store a value there. Time is
            // datetime(6) and carries no time zone.
            migrationBuilder.CreateTable(
                name: "Timers",
                columns: table => new
                {
                    TriggerId = table.Column<int>(type: "int", nullable: false),
                    Time = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DayOfMonth = table.Column<int>(type: "int", nullable: false),
                    Days = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Month = table.Column<int>(type: "int", nullable: false),
                    Interval = table.Column<TimeSpan>(type: "time(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Timers", x => x.TriggerId);
                    table.ForeignKey(
                        name: "FK_Timers_Triggers_TriggerId",
                        column: x => x.TriggerId,
                        principalTable: "Triggers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The row has its own Id. The unique index on ActivityId added below still limits an
            // activity to one email.
            migrationBuilder.CreateTable(
                name: "EmailNotification",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Subject = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TextBody = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    To = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActivityId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmailNotification", x => x.Id);
                    table.ForeignKey(
                        name: "FK_EmailNotification_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Body is longtext because HttpCallConfiguration writes the JSON body as serialised
            // text. Method is stored as an int.
            migrationBuilder.CreateTable(
                name: "HttpCallCommand",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Method = table.Column<int>(type: "int", nullable: false),
                    Url = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Body = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActivityId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HttpCallCommand", x => x.Id);
                    table.ForeignKey(
                        name: "FK_HttpCallCommand_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is keyed by ActivityId itself, so it is one-to-one with its activity without a
            // separate unique index.
            migrationBuilder.CreateTable(
                name: "KNXTelegramCommand",
                columns: table => new
                {
                    ActivityId = table.Column<int>(type: "int", nullable: false),
                    DestinationAddress = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Value = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DatapointTypeNumber = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KNXTelegramCommand", x => x.ActivityId);
                    table.ForeignKey(
                        name: "FK_KNXTelegramCommand_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // DeviceId is GUID text with no foreign key. Action is an int, and Parameter is free
            // text.
            migrationBuilder.CreateTable(
                name: "SmartHomeCommand",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    DeviceId = table.Column<Guid>(type: "char(36)", nullable: false, collation: "ascii_general_ci"),
                    Action = table.Column<int>(type: "int", nullable: false),
                    Parameter = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActivityId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SmartHomeCommand", x => x.Id);
                    table.ForeignKey(
                        name: "FK_SmartHomeCommand_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // StateId has no foreign key to States. Unlike StateTriggers and StateValueCheck,
            // these rows therefore stay when their state is deleted.
            migrationBuilder.CreateTable(
                name: "StateCommand",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    StateId = table.Column<int>(type: "int", nullable: false),
                    IsOn = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    ActivityId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StateCommand", x => x.Id);
                    table.ForeignKey(
                        name: "FK_StateCommand_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is keyed by ActivityId, like KNXTelegramCommand, so there is at most one toast
            // per activity.
            migrationBuilder.CreateTable(
                name: "ToastNotification",
                columns: table => new
                {
                    ActivityId = table.Column<int>(type: "int", nullable: false),
                    Title = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Content = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ClientId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    IsImportant = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ToastNotification", x => x.ActivityId);
                    table.ForeignKey(
                        name: "FK_ToastNotification_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This row needs its own Id because VisuChangeWidgetSizeCommand is keyed on it.
            migrationBuilder.CreateTable(
                name: "VisuActionCommand",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Action = table.Column<int>(type: "int", nullable: false),
                    ClientId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    ActivityId = table.Column<int>(type: "int", nullable: false),
                    Parameter = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisuActionCommand", x => x.Id);
                    table.ForeignKey(
                        name: "FK_VisuActionCommand_Activity_ActivityId",
                        column: x => x.ActivityId,
                        principalTable: "Activity",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This join table links labels and routines many-to-many.
            migrationBuilder.CreateTable(
                name: "LabelRoutine",
                columns: table => new
                {
                    RoutineId = table.Column<int>(type: "int", nullable: false),
                    LabelId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lets each label-routine pair appear only once. Because
                    // LabelId comes first, the key also serves lookups by label, and lookups by
                    // routine use IX_LabelRoutine_RoutineId below.
                    table.PrimaryKey("PK_LabelRoutine", x => new { x.LabelId, x.RoutineId });
                    table.ForeignKey(
                        name: "FK_LabelRoutine_Labels_LabelId",
                        column: x => x.LabelId,
                        principalTable: "Labels",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_LabelRoutine_Routines_RoutineId",
                        column: x => x.RoutineId,
                        principalTable: "Routines",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // A routine can have many history rows. RoutineExecutionResult is stored as an int,
            // and the rows are deleted with their routine.
            migrationBuilder.CreateTable(
                name: "RoutineHistoryItem",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    RoutineId = table.Column<int>(type: "int", nullable: false),
                    RoutineExecutionResult = table.Column<int>(type: "int", nullable: false),
                    Time = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RoutineHistoryItem", x => x.Id);
                    table.ForeignKey(
                        name: "FK_RoutineHistoryItem_Routines_RoutineId",
                        column: x => x.RoutineId,
                        principalTable: "Routines",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // This is keyed by the parent command's Id, so there is at most one widget-size row
            // per visu command. It is created last because it depends on VisuActionCommand.
            migrationBuilder.CreateTable(
                name: "VisuChangeWidgetSizeCommand",
                columns: table => new
                {
                    VisuActionCommandId = table.Column<int>(type: "int", nullable: false),
                    WidgetId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisuChangeWidgetSizeCommand", x => x.VisuActionCommandId);
                    // Deletes cascade down the chain Actions → Activity → VisuActionCommand → this
                    // table, so removing an action clears all four levels.
                    table.ForeignKey(
                        name: "FK_visuactioncommand_VisuChangeWidgetSizeCommandID",
                        column: x => x.VisuActionCommandId,
                        principalTable: "VisuActionCommand",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The seed labels have fixed, non-contiguous Ids. MySQL moves its auto-increment
            // counter past the highest stored value, so labels created later get Ids above 8.
            migrationBuilder.InsertData(
                table: "Labels",
                columns: new[] { "Id", "Argb", "Name" },
                values: new object[,]
                {
                    { 1, -12174521, "Red" },
                    { 4, -12039862, "Blue" },
                    { 8, -11842483, "Black" }
                });

            // Speeds up filtering by ProjectId, the same per-project filtering the providers do.
            migrationBuilder.CreateIndex(
                name: "IX_Actions_ProjectId",
                table: "Actions",
                column: "ProjectId");

            migrationBuilder.CreateIndex(
                name: "IX_Activity_ActionId",
                table: "Activity",
                column: "ActionId");

            migrationBuilder.CreateIndex(
                name: "IX_DayNightCheck_ConditionId",
                table: "DayNightCheck",
                column: "ConditionId");

            migrationBuilder.CreateIndex(
                name: "IX_DeviceValueCheck_ConditionId",
                table: "DeviceValueCheck",
                column: "ConditionId");

            // The unique index turns the foreign key into a one-to-one link, so a second email row
            // for the same activity fails with a duplicate-key error.
            migrationBuilder.CreateIndex(
                name: "IX_EmailNotification_ActivityId",
                table: "EmailNotification",
                column: "ActivityId",
                unique: true);

            // This enforces the one-to-one link that HttpCallConfiguration declares with HasOne
            // and WithOne.
            migrationBuilder.CreateIndex(
                name: "IX_HttpCallCommand_ActivityId",
                table: "HttpCallCommand",
                column: "ActivityId",
                unique: true);

            // Complements the composite key, which starts with LabelId, so rows can be found by
            // RoutineId alone.
            migrationBuilder.CreateIndex(
                name: "IX_LabelRoutine_RoutineId",
                table: "LabelRoutine",
                column: "RoutineId");

            migrationBuilder.CreateIndex(
                name: "IX_RestrictionReferenceCheck_RestrictionId",
                table: "RestrictionReferenceCheck",
                column: "RestrictionId");

            migrationBuilder.CreateIndex(
                name: "IX_Restrictions_ProjectId",
                table: "Restrictions",
                column: "ProjectId");

            migrationBuilder.CreateIndex(
                name: "IX_RoutineHistoryItem_RoutineId",
                table: "RoutineHistoryItem",
                column: "RoutineId");

            migrationBuilder.CreateIndex(
                name: "IX_Routines_ActionId",
                table: "Routines",
                column: "ActionId");

            migrationBuilder.CreateIndex(
                name: "IX_Routines_ProjectId",
                table: "Routines",
                column: "ProjectId");

            migrationBuilder.CreateIndex(
                name: "IX_Routines_RestrictionId",
                table: "Routines",
                column: "RestrictionId");

            // Finding the routines a trigger fires goes through this index.
            migrationBuilder.CreateIndex(
                name: "IX_Routines_TriggerId",
                table: "Routines",
                column: "TriggerId");

            migrationBuilder.CreateIndex(
                name: "IX_SmartHomeCommand_ActivityId",
                table: "SmartHomeCommand",
                column: "ActivityId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_StateCommand_ActivityId",
                table: "StateCommand",
                column: "ActivityId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_States_ProjectId",
                table: "States",
                column: "ProjectId");

            // Backs LoadTriggersForState, which filters StateTriggers on StateId.
            migrationBuilder.CreateIndex(
                name: "IX_StateTriggers_StateId",
                table: "StateTriggers",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_StateValueCheck_ConditionId",
                table: "StateValueCheck",
                column: "ConditionId");

            migrationBuilder.CreateIndex(
                name: "IX_StateValueCheck_StateId",
                table: "StateValueCheck",
                column: "StateId");

            migrationBuilder.CreateIndex(
                name: "IX_TimeRangeCheck_ConditionId",
                table: "TimeRangeCheck",
                column: "ConditionId");

            // Backs the ProjectId filter that LoadTriggers applies to Triggers.
            migrationBuilder.CreateIndex(
                name: "IX_Triggers_ProjectId",
                table: "Triggers",
                column: "ProjectId");

            // This is the last of the five unique ActivityId indexes. With the two tables keyed by
            // ActivityId, it caps every command and notification table at one row per activity.
            migrationBuilder.CreateIndex(
                name: "IX_VisuActionCommand_ActivityId",
                table: "VisuActionCommand",
                column: "ActivityId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops leaf tables first: detail, check, join and history tables that nothing
            // references. The parent tables follow, and Projects goes last.
            migrationBuilder.DropTable(
                name: "AstroTriggers");

            migrationBuilder.DropTable(
                name: "DayNightCheck");

            migrationBuilder.DropTable(
                name: "DeviceTriggers");

            migrationBuilder.DropTable(
                name: "DeviceValueCheck");

            migrationBuilder.DropTable(
                name: "EmailNotification");

            migrationBuilder.DropTable(
                name: "HttpCallCommand");

            migrationBuilder.DropTable(
                name: "KNXTelegramCommand");

            migrationBuilder.DropTable(
                name: "KNXTelegramTriggers");

            migrationBuilder.DropTable(
                name: "LabelRoutine");

            migrationBuilder.DropTable(
                name: "RestrictionReferenceCheck");

            migrationBuilder.DropTable(
                name: "RoutineHistoryItem");

            // This table has no keys either way, so its place in the drop order does not matter.
            migrationBuilder.DropTable(
                name: "SecureLogicUsers");

            migrationBuilder.DropTable(
                name: "SmartHomeCommand");

            migrationBuilder.DropTable(
                name: "StateCommand");

            migrationBuilder.DropTable(
                name: "StateTriggers");

            migrationBuilder.DropTable(
                name: "StateValueCheck");

            migrationBuilder.DropTable(
                name: "TimeRangeCheck");

            migrationBuilder.DropTable(
                name: "Timers");

            migrationBuilder.DropTable(
                name: "ToastNotification");

            // This must go before VisuActionCommand, which is dropped further down.
            migrationBuilder.DropTable(
                name: "VisuChangeWidgetSizeCommand");

            migrationBuilder.DropTable(
                name: "YouviSettings");

            // LabelRoutine is already gone, so nothing references Labels here. The seed rows go
            // with the table.
            migrationBuilder.DropTable(
                name: "Labels");

            // Routines must be dropped before Actions, Restrictions and Triggers, whose rows it
            // references.
            migrationBuilder.DropTable(
                name: "Routines");

            migrationBuilder.DropTable(
                name: "States");

            migrationBuilder.DropTable(
                name: "VisuActionCommand");

            migrationBuilder.DropTable(
                name: "Restrictions");

            migrationBuilder.DropTable(
                name: "Triggers");

            // By this point every command and notification table is gone, and Actions can only be
            // dropped after Activity.
            migrationBuilder.DropTable(
                name: "Activity");

            migrationBuilder.DropTable(
                name: "Actions");

            // Projects is dropped last because Actions, Restrictions, States, Triggers and
            // Routines all reference it.
            migrationBuilder.DropTable(
                name: "Projects");
        }
    }
}
