/*
 * Schema migration that puts a table comment on the existing rfDevice table and creates three
 * tables: appliances, ISE device details tied to rfDevice rows, and reactions that link an
 * actuator device to an appliance with a Min/Max range and a command. Up creates the tables in
 * dependency order, so each foreign key's target exists before it is referenced. Down undoes the
 * steps in reverse, dropping the dependent tables before YouVi_Appliance and then clearing the
 * rfDevice comment.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Changes only the table comment, not its columns. rfDevice must already exist,
            // because Up never creates it.
            migrationBuilder.AlterTable(
                name: "rfDevice",
                comment: "Devices-Inventory");

            // Created before YouVi_Reaction, whose second foreign key points at this table's key
            // column.
            migrationBuilder.CreateTable(
                name: "YouVi_Appliance",
                columns: table => new
                {
                    ApplianceId = table.Column<int>(name: "Appliance-Id", type: "int", nullable: false, comment: "Identity of appliance"),
                    Name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: true, comment: "Name of (surveilled) appliance (e.g. Kaffeemachine)", collation: "ascii_general_ci"),
                    LocalDestination = table.Column<int>(name: "Local-Destination", type: "int", nullable: false, comment: "Origin of message")
                },
                constraints: table =>
                {
                    // The lambda refers to the C# property ApplianceId, and the builder maps it to
                    // the hyphenated column name "Appliance-Id".
                    table.PrimaryKey("PK_YouVi_Appliance", x => x.ApplianceId);
                },
                comment: "Appliance to surveil")
                .Annotation("MySql:CharSet", "utf8mb4");

            // The CLR type DeviceHasError is stored in an int column.
            migrationBuilder.CreateTable(
                name: "YouVi_ISEDevice",
                columns: table => new
                {
                    HasError = table.Column<DeviceHasError>(name: "Has-Error", type: "int", nullable: false, comment: "Potential last error message"),
                    Identifier = table.Column<int>(type: "int", nullable: false, comment: "Identifier within the YouVie system")
                },
                constraints: table =>
                {
                    // Cascade means that deleting a device row from rfDevice also deletes its rows
                    // here.
                    table.ForeignKey(
                        name: "YouVi_ISEDevice_ibfk_1",
                        column: x => x.Identifier,
                        principalTable: "rfDevice",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Infos for surveillance devices (ISE)")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each row ties one actuator device to one appliance. Min and Max are the lower and
            // upper boundaries; Command is the command to execute.
            migrationBuilder.CreateTable(
                name: "YouVi_Reaction",
                columns: table => new
                {
                    ActuatorId = table.Column<int>(name: "Actuator-Id", type: "int", nullable: false, comment: "Identity of actuator device"),
                    ApplianceId = table.Column<int>(name: "Appliance-Id", type: "int", nullable: false, comment: "Identity of surveilled device"),
                    Min = table.Column<double>(type: "double", nullable: false, comment: "Lower boundary"),
                    Max = table.Column<double>(type: "double", nullable: false, comment: "Upper boundary"),
                    Command = table.Column<string>(type: "longtext", nullable: false, comment: "Command to execute", collation: "ascii_general_ci")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: false, comment: "Comment", collation: "ascii_general_ci")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Color = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false, comment: "Color to show", collation: "ascii_general_ci"),
                    API = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false, comment: "API for interactions", collation: "ascii_general_ci"),
                    LocalDestination = table.Column<int>(name: "Local-Destination", type: "int", nullable: false, comment: "Origin of message")
                },
                constraints: table =>
                {
                    // A composite key allows one reaction per actuator/appliance pair, so a second
                    // row for the same pair is rejected.
                    table.PrimaryKey("PK_YouVi_Reaction", x => new { x.ActuatorId, x.ApplianceId });
                    // Deleting the actuator's rfDevice row cascades to its reactions.
                    table.ForeignKey(
                        name: "YouVi_Reaction_ibfk_1",
                        column: x => x.ActuatorId,
                        principalTable: "rfDevice",
                        principalColumn: "DeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // principalColumn must give the real column name "Appliance-Id", not the
                    // property name. Deleting an appliance also deletes its reactions.
                    table.ForeignKey(
                        name: "YouVi_Reaction_ibfk_2",
                        column: x => x.ApplianceId,
                        principalTable: "YouVi_Appliance",
                        principalColumn: "Appliance-Id",
                        onDelete: ReferentialAction.Cascade);
                },
                comment: "Reactions of devices on status")
                .Annotation("MySql:CharSet", "utf8mb4");

            // A non-unique index, so many appliances may share the same Local-Destination value.
            migrationBuilder.CreateIndex(
                name: "Local-Destination",
                table: "YouVi_Appliance",
                column: "Local-Destination")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Carries a different name from the appliance index, although it covers a column of
            // the same name.
            migrationBuilder.CreateIndex(
                name: "Local-Destination1",
                table: "YouVi_Reaction",
                column: "Local-Destination")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // YouVi_ISEDevice depends only on rfDevice, so it can be dropped first.
            migrationBuilder.DropTable(
                name: "YouVi_ISEDevice");

            // Must be dropped before YouVi_Appliance, because its foreign key references that
            // table.
            migrationBuilder.DropTable(
                name: "YouVi_Reaction");

            // Dropped once no table references it.
            migrationBuilder.DropTable(
                name: "YouVi_Appliance");

            // No comment is given here, so the comment that Up set on rfDevice is removed.
            migrationBuilder.AlterTable(
                name: "rfDevice");
        }
    }
}
