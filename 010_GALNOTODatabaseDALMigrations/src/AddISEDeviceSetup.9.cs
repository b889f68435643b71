/*
 * Extends the MySQL schema with four device setup tables and a name lookup table, and links the
 * existing Connection table to two of them through new nullable key columns. Up works in
 * dependency order. It adds the plain Connection columns, creates each new table with its own
 * keys, and indexes every foreign key column. Only then does it add the two Connection
 * constraints, once their target tables exist. Down undoes these steps in reverse, so no table is
 * dropped while a constraint still points at it. Rolling back removes the new tables and the two
 * Connection columns, together with any data they hold.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230607092508_AddISEDeviceSetup")]
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so the column can be added to a Connection table that already has rows;
            // those rows get NULL and stay valid when the constraint to LineDeviceSetup is added
            // at the end of Up. That constraint cannot be created here because LineDeviceSetup
            // does not exist yet.
            migrationBuilder.AddColumn<int>(
                name: "Fk_LineDeviceSetupId_Id",
                table: "Connection",
                type: "int",
                nullable: true);

            // Same pattern as the column above, later bound to MainDeviceSetup; a Connection row
            // may fill either column, both or neither, since nothing here ties the two together.
            migrationBuilder.AddColumn<int>(
                name: "Fk_MainDeviceSetupId_Id",
                table: "Connection",
                type: "int",
                nullable: true);

            // Created before ApplicationDeviceSetupByName, whose foreign key points at this
            // table's Id and could not be created without it. Its columns and constraints match
            // LineDeviceSetup: one Device key plus six optional Plugin keys.
            migrationBuilder.CreateTable(
                name: "ApplicationDeviceSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Fk_ObjectId_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_ContactPlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_DiagnosticPlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_DiscretePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_MainValuePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_MessagePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_TotalValuePlugin_Id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Id is AUTO_INCREMENT through the identity strategy annotation, so inserts
                    // leave it unset and the database assigns the value.
                    table.PrimaryKey("PK_ApplicationDeviceSetup", x => x.Id);
                    // Cascade means deleting a Device also deletes every ApplicationDeviceSetup
                    // row whose Fk_ObjectId_Id holds that Device's Id; rows with a NULL key are
                    // untouched.
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Device_Fk_ObjectId_Id",
                        column: x => x.Fk_ObjectId_Id,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The Plugin keys pass no onDelete argument, so the builder's default
                    // referential action applies instead of the cascade used for Device. Each
                    // column may be NULL when that slot has no plugin, and several columns may
                    // point at the same Plugin row because no unique constraint is declared.
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_ContactPlugin_Id",
                        column: x => x.Fk_ContactPlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_DiagnosticPlugin_Id",
                        column: x => x.Fk_DiagnosticPlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_DiscretePlugin_Id",
                        column: x => x.Fk_DiscretePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_MainValuePlugin_Id",
                        column: x => x.Fk_MainValuePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_MessagePlugin_Id",
                        column: x => x.Fk_MessagePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetup_Plugin_Fk_TotalValuePlugin_Id",
                        column: x => x.Fk_TotalValuePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Holds two nullable integers beside a Device key; the column names Widhth and Height
            // are used as written here, and any query or mapping must match them exactly.
            migrationBuilder.CreateTable(
                name: "ISEDeviceSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Widhth = table.Column<int>(type: "int", nullable: true),
                    Height = table.Column<int>(type: "int", nullable: true),
                    Fk_ObjectId_Id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ISEDeviceSetup", x => x.Id);
                    // Unlike the Device keys of ApplicationDeviceSetup and LineDeviceSetup, this
                    // one gives no onDelete, so deleting a Device does not cascade to
                    // ISEDeviceSetup rows; the builder's default action decides the outcome
                    // instead.
                    table.ForeignKey(
                        name: "FK_ISEDeviceSetup_Device_Fk_ObjectId_Id",
                        column: x => x.Fk_ObjectId_Id,
                        principalTable: "Device",
                        principalColumn: "Id");
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Same shape as ApplicationDeviceSetup with its own constraint names;
            // Connection.Fk_LineDeviceSetupId_Id is bound to this table's Id at the end of Up.
            migrationBuilder.CreateTable(
                name: "LineDeviceSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Fk_ObjectId_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_ContactPlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_DiagnosticPlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_DiscretePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_MainValuePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_MessagePlugin_Id = table.Column<int>(type: "int", nullable: true),
                    Fk_TotalValuePlugin_Id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_LineDeviceSetup", x => x.Id);
                    // Cascade again: removing a Device removes its LineDeviceSetup rows. A
                    // Connection row that still points at such a row is subject to the Connection
                    // constraint added at the end of Up, which passes no onDelete.
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Device_Fk_ObjectId_Id",
                        column: x => x.Fk_ObjectId_Id,
                        principalTable: "Device",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_ContactPlugin_Id",
                        column: x => x.Fk_ContactPlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_DiagnosticPlugin_Id",
                        column: x => x.Fk_DiagnosticPlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_DiscretePlugin_Id",
                        column: x => x.Fk_DiscretePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_MainValuePlugin_Id",
                        column: x => x.Fk_MainValuePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_MessagePlugin_Id",
                        column: x => x.Fk_MessagePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_LineDeviceSetup_Plugin_Fk_TotalValuePlugin_Id",
                        column: x => x.Fk_TotalValuePlugin_Id,
                        principalTable: "Plugin",
                        principalColumn: "Id");
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Holds only its Id and one key, and that key targets the Item table rather than
            // Device, unlike the other three setup tables.
            migrationBuilder.CreateTable(
                name: "MainDeviceSetup",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Fk_ObjectId_Id = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_MainDeviceSetup", x => x.Id);
                    // No onDelete here, so deleting an Item does not cascade to MainDeviceSetup
                    // rows.
                    table.ForeignKey(
                        name: "FK_MainDeviceSetup_Item_Fk_ObjectId_Id",
                        column: x => x.Fk_ObjectId_Id,
                        principalTable: "Item",
                        principalColumn: "Id");
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // The property Myfk_ApplicationDeviceSetupId is stored in the column
            // Myfk_ApplicationDeviceSetupId_Id. The constraint lambda below uses the property
            // name, while the later CreateIndex call uses the column name string. Name is
            // varchar(255) and, under the utf8mb4_general_ci collation set on each new table,
            // compares without regard to letter case.
            migrationBuilder.CreateTable(
                name: "ApplicationDeviceSetupByName",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Myfk_ApplicationDeviceSetupId = table.Column<int>(name: "Myfk_ApplicationDeviceSetupId_Id", type: "int", nullable: true),
                    Name = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ApplicationDeviceSetupByName", x => x.Id);
                    // Restrict makes the database refuse to delete an ApplicationDeviceSetup row
                    // while any ApplicationDeviceSetupByName row still refers to it, so those name
                    // rows must be deleted or repointed first. The shortened constraint name
                    // ending in ~ is never named in Down, because dropping the table removes it.
                    table.ForeignKey(
                        name: "FK_ApplicationDeviceSetupByName_ApplicationDeviceSetup_Myfk_ApplicationDev~",
                        column: x => x.Myfk_ApplicationDeviceSetupId,
                        principalTable: "ApplicationDeviceSetup",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // Each foreign key column gets a named, non-unique index. The two Connection indexes
            // are created before the constraints on these columns are added at the end of Up.
            // Their names must stay identical to the strings passed to DropIndex in Down.
            migrationBuilder.CreateIndex(
                name: "IX_Connection_Fk_LineDeviceSetup_Id_Id",
                table: "Connection",
                column: "Fk_LineDeviceSetupId_Id");

            migrationBuilder.CreateIndex(
                name: "IX_Connection_Fk_MainDeviceSetup_Id_Id",
                table: "Connection",
                column: "Fk_MainDeviceSetupId_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_ContactPlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_ContactPlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_DiagnosticPlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_DiagnosticPlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_DiscretePlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_DiscretePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_MainValuePlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_MainValuePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_MessagePlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_MessagePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_ObjectId_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_ObjectId_Id");

            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetup_Fk_TotalValuePlugin_Id",
                table: "ApplicationDeviceSetup",
                column: "Fk_TotalValuePlugin_Id");

            // Shortened with a trailing ~ like the constraint name above, and never named again,
            // since the table drop in Down removes it.
            migrationBuilder.CreateIndex(
                name: "IX_ApplicationDeviceSetupByName_Myfk_ApplicationDeviceSetupId_~",
                table: "ApplicationDeviceSetupByName",
                column: "Myfk_ApplicationDeviceSetupId_Id");

            // Non-unique, so several ISEDeviceSetup rows may reference the same Device.
            migrationBuilder.CreateIndex(
                name: "IX_ISEDeviceSetup_Fk_ObjectId_Id",
                table: "ISEDeviceSetup",
                column: "Fk_ObjectId_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_ContactPlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_ContactPlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_DiagnosticPlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_DiagnosticPlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_DiscretePlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_DiscretePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_MainValuePlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_MainValuePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_MessagePlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_MessagePlugin_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_ObjectId_Id",
                table: "LineDeviceSetup",
                column: "Fk_ObjectId_Id");

            migrationBuilder.CreateIndex(
                name: "IX_LineDeviceSetup_Fk_TotalValuePlugin_Id",
                table: "LineDeviceSetup",
                column: "Fk_TotalValuePlugin_Id");

            // Also non-unique, so one Item may own several MainDeviceSetup rows.
            migrationBuilder.CreateIndex(
                name: "IX_MainDeviceSetup_Fk_ObjectId_Id",
                table: "MainDeviceSetup",
                column: "Fk_ObjectId_Id");

            // Added only now, after LineDeviceSetup exists and the column has been indexed. No
            // onDelete is given, so the default action applies. Existing Connection rows pass the
            // check because the new column is NULL in all of them.
            migrationBuilder.AddForeignKey(
                name: "FK_Connection_LineDeviceSetup_Fk_LineDeviceSetupId_Id",
                table: "Connection",
                column: "Fk_LineDeviceSetupId_Id",
                principalTable: "LineDeviceSetup",
                principalColumn: "Id");

            // Same arrangement for MainDeviceSetup; together with the previous constraint it makes
            // Connection, a table not created here, depend on the new tables.
            migrationBuilder.AddForeignKey(
                name: "FK_Connection_MainDeviceSetup_Fk_MainDeviceSetupId_Id",
                table: "Connection",
                column: "Fk_MainDeviceSetupId_Id",
                principalTable: "MainDeviceSetup",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two Connection constraints go first; while they exist, dropping LineDeviceSetup
            // or MainDeviceSetup would be rejected because Connection still references them.
            migrationBuilder.DropForeignKey(
                name: "FK_Connection_LineDeviceSetup_Fk_LineDeviceSetupId_Id",
                table: "Connection");

            migrationBuilder.DropForeignKey(
                name: "FK_Connection_MainDeviceSetup_Fk_MainDeviceSetupId_Id",
                table: "Connection");

            // Dropped before ApplicationDeviceSetup, the table its Restrict key points at;
            // reversing these two drops would fail. Dropping a table also removes its own indexes
            // and outgoing constraints, so none of those are dropped one by one.
            migrationBuilder.DropTable(
                name: "ApplicationDeviceSetupByName");

            migrationBuilder.DropTable(
                name: "ISEDeviceSetup");

            migrationBuilder.DropTable(
                name: "LineDeviceSetup");

            migrationBuilder.DropTable(
                name: "MainDeviceSetup");

            // Dropped last among the new tables, once nothing references it any more.
            migrationBuilder.DropTable(
                name: "ApplicationDeviceSetup");

            // The Connection indexes are dropped by the names created in Up and before their
            // columns are removed, the reverse of the Up order.
            migrationBuilder.DropIndex(
                name: "IX_Connection_Fk_LineDeviceSetup_Id_Id",
                table: "Connection");

            migrationBuilder.DropIndex(
                name: "IX_Connection_Fk_MainDeviceSetup_Id_Id",
                table: "Connection");

            // Removing the columns discards every link from Connection rows to setup rows; running
            // Up again re-adds the columns as NULL for all rows.
            migrationBuilder.DropColumn(
                name: "Fk_LineDeviceSetupId_Id",
                table: "Connection");

            migrationBuilder.DropColumn(
                name: "Fk_MainDeviceSetupId_Id",
                table: "Connection");
        }
    }
}
