/*
 * Builds the initial schema for fleets, vehicles, tickets, invoices and users in one forward step,
 * and EF Core runs the queued MigrationBuilder operations in the order they are called. Lookup and
 * parent tables are created first. Tables whose inline foreign keys point back at them follow,
 * then the three user link tables. A final batch of AddForeignKey calls attaches keys whose
 * principal table did not yet exist when the dependent table was created. Every table except the
 * link tables has a char(36) string primary key. Foreign keys use Restrict, except those on the
 * user link tables, which cascade.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200120100141_AddYouviUser")]
    public partial class AddYouviUser : Migration
    {
        /// <summary>
        /// Operations run strictly in call order, so any CreateTable that declares an inline
        /// foreign key must come after its principal table; that is why fleet precedes vehicle and
        /// user, and vehicle precedes ticket, ticket_invoice and user_vehicle.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // fleet declares no inline foreign key, so it can be created first. image_path is
            // declared as byte[], so it stores binary data rather than a text path.
            migrationBuilder.CreateTable(
                name: "fleet",
                columns: table => new
                {
                    image_path = table.Column<byte[]>(nullable: true),
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    fleet_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    // A fixed-width char(36) key fits a hyphenated GUID string exactly: 32 hex
                    // digits plus 4 hyphens is 36 characters.
                    table.PrimaryKey("PK_fleet", x => x.fleet_key);
                })
                .Annotation("Npgsql:Serial", true);

            // group, role and status share one lookup shape: a nullable varchar(45) description
            // and a char(36) key, so a description longer than 45 characters will not fit.
            migrationBuilder.CreateTable(
                name: "group",
                columns: table => new
                {
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    group_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_group", x => x.group_key);
                })
                .Annotation("Npgsql:Serial", true);

            // role carries no reference to user here; users and roles are paired through the
            // user_role table created further down.
            migrationBuilder.CreateTable(
                name: "role",
                columns: table => new
                {
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    role_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_role", x => x.role_key);
                })
                .Annotation("Npgsql:Serial", true);

            // status is created before vehicle, so its key to vehicle cannot be declared inline
            // and is added in the AddForeignKey batch at the end.
            migrationBuilder.CreateTable(
                name: "status",
                columns: table => new
                {
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    status_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_status", x => x.status_key);
                })
                .Annotation("Npgsql:Serial", true);

            // ticket_type must exist before ticket, which declares a required inline key to
            // ticket_type_key.
            migrationBuilder.CreateTable(
                name: "ticket_type",
                columns: table => new
                {
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    ticket_type_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ticket_type", x => x.ticket_type_key);
                })
                .Annotation("Npgsql:Serial", true);

            // Unlike the other lookup tables, state is non-nullable, so each ticket_state row
            // needs a value of at most 45 characters.
            migrationBuilder.CreateTable(
                name: "ticket_state",
                columns: table => new
                {
                    state = table.Column<string>(type: "varchar(45)", nullable: false),
                    ticket_state_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ticket_state", x => x.ticket_state_key);
                })
                .Annotation("Npgsql:Serial", true);

            // Every descriptive vehicle column is nullable; only vehicle_key and fleet_key must be
            // supplied on insert.
            migrationBuilder.CreateTable(
                name: "vehicle",
                columns: table => new
                {
                    engine_type = table.Column<string>(type: "varchar(45)", nullable: true),
                    medallion = table.Column<string>(type: "varchar(45)", nullable: true),
                    plate_number = table.Column<string>(type: "varchar(45)", nullable: true),
                    make = table.Column<string>(type: "varchar(45)", nullable: true),
                    model = table.Column<string>(type: "varchar(45)", nullable: true),
                    color = table.Column<string>(type: "varchar(45)", nullable: true),
                    status = table.Column<string>(type: "varchar(45)", nullable: true),
                    description = table.Column<string>(type: "varchar(45)", nullable: true),
                    image_path = table.Column<byte[]>(nullable: true),
                    ptype = table.Column<string>(type: "varchar(45)", nullable: true),
                    vehicle_key = table.Column<string>(type: "char(36)", nullable: false),
                    fleet_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_vehicle", x => x.vehicle_key);
                    // Restrict means a fleet row cannot be deleted while any vehicle still refers
                    // to it. fleet_key is non-nullable, so a vehicle cannot be stored without an
                    // existing fleet.
                    table.ForeignKey(
                        name: "fk_vehicle_fleet",
                        column: x => x.fleet_key,
                        principalTable: "fleet",
                        principalColumn: "fleet_key",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Npgsql:Serial", true);

            // ticket is created after ticket_state, ticket_type and vehicle because it declares
            // required inline keys to all three. details allows 1000 characters, while the other
            // text columns stop at 45.
            migrationBuilder.CreateTable(
                name: "ticket",
                columns: table => new
                {
                    reference_number = table.Column<string>(type: "varchar(45)", nullable: true),
                    code_number = table.Column<string>(type: "varchar(45)", nullable: true),
                    issuer = table.Column<string>(type: "varchar(45)", nullable: true),
                    date_time = table.Column<DateTime>(nullable: true),
                    details = table.Column<string>(type: "varchar(1000)", nullable: true),
                    location = table.Column<string>(type: "varchar(45)", nullable: true),
                    image_path = table.Column<byte[]>(nullable: true),
                    ticket_state_key = table.Column<string>(type: "char(36)", nullable: false),
                    ticket_type_key = table.Column<string>(type: "char(36)", nullable: false),
                    vehicle_key = table.Column<string>(type: "char(36)", nullable: false),
                    ticket_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ticket", x => x.ticket_key);
                    // All three ticket keys are non-nullable and Restrict, so a ticket cannot be
                    // inserted without a valid state, type and vehicle. None of those rows can be
                    // deleted while a ticket still uses it.
                    table.ForeignKey(
                        name: "fk_ticket_ticket_state",
                        column: x => x.ticket_state_key,
                        principalTable: "ticket_state",
                        principalColumn: "ticket_state_key",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "fk_ticket_ticket_type",
                        column: x => x.ticket_type_key,
                        principalTable: "ticket_type",
                        principalColumn: "ticket_type_key",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "fk_ticket_vehicle",
                        column: x => x.vehicle_key,
                        principalTable: "vehicle",
                        principalColumn: "vehicle_key",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Npgsql:Serial", true);

            // date_created is the only required value column. amount_total as decimal(18,2) keeps
            // 2 fractional digits and up to 16 integer digits, so the largest value it holds is
            // 9999999999999999.99. ticket_keys keeps keys inside one json value, so the database
            // does not check them against the ticket table.
            migrationBuilder.CreateTable(
                name: "ticket_invoice",
                columns: table => new
                {
                    date_created = table.Column<DateTime>(nullable: false),
                    invoice_number = table.Column<int>(type: "int", nullable: true),
                    amount_total = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                    ticket_total = table.Column<int>(type: "int", nullable: true),
                    ticket_keys = table.Column<string>(type: "json", nullable: true),
                    ticket_invoice_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ticket_invoice", x => x.ticket_invoice_key);
                    table.ForeignKey(
                        name: "fk_ticket_invoice_vehicle",
                        column: x => x.ticket_invoice_key,
                        principalTable: "vehicle",
                        principalColumn: "vehicle_key",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Npgsql:Serial", true);

            // user follows fleet because of its inline fleet key. service_mode and debug_mode are
            // the only non-nullable value columns, and api_key is wider than the rest at 250
            // characters.
            migrationBuilder.CreateTable(
                name: "user",
                columns: table => new
                {
                    login = table.Column<string>(type: "varchar(45)", nullable: true),
                    password = table.Column<string>(type: "varchar(45)", nullable: true),
                    two_fa_key = table.Column<string>(type: "varchar(45)", nullable: true),
                    firstname = table.Column<string>(type: "varchar(45)", nullable: true),
                    lastname = table.Column<string>(type: "varchar(45)", nullable: true),
                    phone_number = table.Column<string>(type: "varchar(45)", nullable: true),
                    email = table.Column<string>(type: "varchar(45)", nullable: true),
                    service_mode = table.Column<bool>(nullable: false),
                    debug_mode = table.Column<bool>(nullable: false),
                    image_path = table.Column<byte[]>(nullable: true),
                    designation = table.Column<string>(type: "varchar(45)", nullable: true),
                    api_key = table.Column<string>(type: "varchar(250)", nullable: true),
                    user_key = table.Column<string>(type: "char(36)", nullable: false),
                    group_key = table.Column<string>(type: "char(36)", nullable: false),
                    fleet_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user", x => x.user_key);
                    // With Restrict, a fleet that still has users cannot be deleted until those
                    // users are removed or given another fleet_key.
                    table.ForeignKey(
                        name: "fk_user_user_fleet",
                        column: x => x.fleet_key,
                        principalTable: "fleet",
                        principalColumn: "fleet_key",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Npgsql:Serial", true);

            // Holds six required boolean flags tied to a user through user_key. id is an int
            // primary key annotated as an identity column, so the database assigns it instead of
            // the caller.
            migrationBuilder.CreateTable(
                name: "user_permissions",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    user = table.Column<bool>(type: "bool", nullable: false),
                    ticket = table.Column<bool>(type: "bool", nullable: false),
                    vehicle = table.Column<bool>(type: "bool", nullable: false),
                    ticket_invoice = table.Column<bool>(type: "bool", nullable: false),
                    settings = table.Column<bool>(type: "bool", nullable: false),
                    dashboard = table.Column<bool>(type: "bool", nullable: false),
                    user_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user_permissions", x => x.id);
                    // Cascade means that when a user row is deleted, its user_permissions rows are
                    // deleted with it rather than blocking the delete as the Restrict keys do.
                    table.ForeignKey(
                        name: "user_permissions_users",
                        column: x => x.user_key,
                        principalTable: "user",
                        principalColumn: "user_key",
                        onDelete: ReferentialAction.Cascade);
                });

            // Links users to roles many-to-many, one row per pairing. Nothing here makes the
            // role_key and user_key pair unique, so the same pairing can be stored twice under
            // different ids.
            migrationBuilder.CreateTable(
                name: "user_role",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    role_key = table.Column<string>(type: "char(36)", nullable: false),
                    user_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user_role", x => x.id);
                    // Both keys cascade. For example, when a user with two roles is deleted, both
                    // of its user_role rows are removed, but the two role rows remain.
                    table.ForeignKey(
                        name: "user_role_role",
                        column: x => x.role_key,
                        principalTable: "role",
                        principalColumn: "role_key",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "user_role_user",
                        column: x => x.user_key,
                        principalTable: "user",
                        principalColumn: "user_key",
                        onDelete: ReferentialAction.Cascade);
                });

            // Links users to vehicles in the same way as user_role, with its own identity id and
            // no uniqueness on the key pair.
            migrationBuilder.CreateTable(
                name: "user_vehicle",
                columns: table => new
                {
                    id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    vehicle_key = table.Column<string>(type: "char(36)", nullable: false),
                    user_key = table.Column<string>(type: "char(36)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_user_vehicle", x => x.id);
                    // Deleting either the user or the vehicle removes the matching link rows,
                    // because both sides use Cascade.
                    table.ForeignKey(
                        name: "user_vehicle_user",
                        column: x => x.user_key,
                        principalTable: "user",
                        principalColumn: "user_key",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "user_vehicle_vehicle",
                        column: x => x.vehicle_key,
                        principalTable: "vehicle",
                        principalColumn: "vehicle_key",
                        onDelete: ReferentialAction.Cascade);
                });

            // Keys from here on are added after every table exists, because each points from a
            // table created earlier to a principal table created later. For example, status is
            // created before vehicle, and fleet is created before user.
            migrationBuilder.AddForeignKey(
                name: "fk_ticket_state_status",
                table: "ticket_state",
                column: "ticket_state_key",
                principalTable: "status",
                principalColumn: "status_key",
                onDelete: ReferentialAction.Restrict);

            // ticket_state was created before ticket, so a key from ticket_state to ticket can
            // only be attached once ticket exists.
            migrationBuilder.AddForeignKey(
                name: "fk_ticket_state_ticket",
                table: "ticket_state",
                column: "ticket_state_key",
                principalTable: "ticket",
                principalColumn: "ticket_key",
                onDelete: ReferentialAction.Restrict);

            // ticket_type was likewise created before ticket, so its key to ticket is deferred to
            // this batch.
            migrationBuilder.AddForeignKey(
                name: "fk_ticket_type_ticket",
                table: "ticket_type",
                column: "ticket_type_key",
                principalTable: "ticket",
                principalColumn: "ticket_key",
                onDelete: ReferentialAction.Restrict);

            // fleet, group and role were all created before user, so their keys to user_key are
            // added here instead of inline.
            migrationBuilder.AddForeignKey(
                name: "fk_fleet_user",
                table: "fleet",
                column: "fleet_key",
                principalTable: "user",
                principalColumn: "user_key",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "fk_group_user",
                table: "group",
                column: "group_key",
                principalTable: "user",
                principalColumn: "user_key",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "fk_role_user",
                table: "role",
                column: "role_key",
                principalTable: "user",
                principalColumn: "user_key",
                onDelete: ReferentialAction.Restrict);

            // status was created before vehicle, so this key to vehicle_key could not be declared
            // when status was built.
            migrationBuilder.AddForeignKey(
                name: "fk_status_vehicle",
                table: "status",
                column: "status_key",
                principalTable: "vehicle",
                principalColumn: "vehicle_key",
                onDelete: ReferentialAction.Restrict);

            // vehicle's key to user is added last, once the user table exists. Like the rest of
            // this batch, it uses Restrict.
            migrationBuilder.AddForeignKey(
                name: "fk_vehicle_user",
                table: "vehicle",
                column: "vehicle_key",
                principalTable: "user",
                principalColumn: "user_key",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
