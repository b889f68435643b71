/*
 * Adds four MySQL tables through Entity Framework Core: two command lookup tables, and two tables
 * that link rows to them and to the existing VReality and StateToDisable tables. Up creates each
 * principal table before any table whose foreign key points at it, then adds the indexes. Down
 * drops the four tables in reverse dependency order. VReality and StateToDisable are referenced
 * but not created here, so they must already exist when Up runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20230512082642_AddedVisuActionTable")]
    public partial class AddedVisuActionTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column is an auto-increment identity. Label and Command are fixed-width
            // CHAR(50) columns and may be NULL.
            migrationBuilder.CreateTable(
                name: "VisuActionCommand",
                columns: table => new
                {
                    VisuActionCommandId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Label = table.Column<string>(type: "CHAR(50)", nullable: true),
                    Command = table.Column<string>(type: "CHAR(50)", nullable: true),
                    Description = table.Column<string>(type: "CHAR(255)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisuActionCommand", x => x.VisuActionCommandId);
                });

            // Command is unique, so inserting a second row with the same non-null Command fails.
            // MySQL unique indexes allow several NULLs, so rows without a Command are not limited.
            migrationBuilder.CreateIndex(
                name: "IDX_COMMAND",
                table: "VisuActionCommand",
                column: "Command",
                unique: true);

            // This table is created after VisuActionCommand because its foreign key needs that
            // table to exist. All three data columns are nullable, so a row can exist without a
            // command, device or token.
            migrationBuilder.CreateTable(
                name: "VisualizationAction",
                columns: table => new
                {
                    VisualizationActionId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Token = table.Column<int>(type: "integer", nullable: true),
                    VisuActionCommandId = table.Column<int>(type: "integer", nullable: true),
                    Device = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VisualizationAction", x => x.VisualizationActionId);
                    // No onDelete action is given, so the EF Core default NoAction applies. A
                    // VisuActionCommand row that is still referenced here cannot be deleted.
                    table.ForeignKey(
                        name: "FK_VisualizationAction_VisuActionCommand_VisuActionCommandId",
                        column: x => x.VisuActionCommandId,
                        principalTable: "VisuActionCommand",
                        principalColumn: "VisuActionCommandId");
                    // Device holds a VReality key. As with the command key, a referenced VReality
                    // row cannot be deleted while rows here point to it.
                    table.ForeignKey(
                        name: "FK_VisualizationAction_VReality_Device",
                        column: x => x.Device,
                        principalTable: "VReality",
                        principalColumn: "VRealityId");
                });

            // These indexes cover lookups by device, token and command. In MySQL they also serve
            // the two foreign keys, which need an index on the referencing column.
            migrationBuilder.CreateIndex(
                name: "IX_VisualizationAction_Device",
                table: "VisualizationAction",
                column: "Device");

            migrationBuilder.CreateIndex(
                name: "IDX_VISUALIZATIONACTION_TOKEN",
                table: "VisualizationAction",
                column: "Token");

            migrationBuilder.CreateIndex(
                name: "IX_VisualizationAction_VisuActionCommandId",
                table: "VisualizationAction",
                column: "VisuActionCommandId");

            // Same layout as VisuActionCommand, with the columns in a different order. It is
            // created before EndStateToDisable, which references it.
            migrationBuilder.CreateTable(
                name: "StateCommand",
                columns: table => new
                {
                    StateCommandId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Label = table.Column<string>(type: "CHAR(50)", nullable: true),
                    Description = table.Column<string>(type: "CHAR(255)", nullable: true),
                    Command = table.Column<string>(type: "CHAR(50)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_StateCommand", x => x.StateCommandId);
                });

            // Command is enforced unique here as well. Duplicate non-null commands are rejected,
            // and NULLs are allowed.
            migrationBuilder.CreateIndex(
                name: "IDX_STATECOMMAND_COMMAND",
                table: "StateCommand",
                column: "Command",
                unique: true);

            // EpisodeState maps a TimeSpan to MySQL time(6), which stores microsecond precision.
            // Every column except the key is nullable.
            migrationBuilder.CreateTable(
                name: "EndStateToDisable",
                columns: table => new
                {
                    EndStateToDisableId = table.Column<int>(type: "integer", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Token = table.Column<int>(type: "integer", nullable: true),
                    StateCommandId = table.Column<int>(type: "integer", nullable: true),
                    DisableLevel = table.Column<int>(type: "integer", nullable: true),
                    Level = table.Column<int>(type: "integer", nullable: true),
                    EpisodeState = table.Column<TimeSpan>(type: "time(6)", nullable: true),
                    Order = table.Column<int>(type: "integer", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EndStateToDisable", x => x.EndStateToDisableId);
                    // Each row can point to one StateCommand. Deleting that command is blocked
                    // while the reference exists.
                    table.ForeignKey(
                        name: "FK_EndStateToDisable_StateCommand_StateCommandId",
                        column: x => x.StateCommandId,
                        principalTable: "StateCommand",
                        principalColumn: "StateCommandId");
                    // Level and Token both reference StateToDisableId, so one row can link to two
                    // different StateToDisable rows. Each link is a separate constraint that
                    // blocks deleting its target.
                    table.ForeignKey(
                        name: "FK_EndStateToDisable_StateToDisable_Level",
                        column: x => x.Level,
                        principalTable: "StateToDisable",
                        principalColumn: "StateToDisableId");
                    table.ForeignKey(
                        name: "FK_EndStateToDisable_StateToDisable_Token",
                        column: x => x.Token,
                        principalTable: "StateToDisable",
                        principalColumn: "StateToDisableId");
                });

            migrationBuilder.CreateIndex(
                name: "IX_EndStateToDisable_Level",
                table: "EndStateToDisable",
                column: "Level");

            migrationBuilder.CreateIndex(
                name: "IX_EndStateToDisable_StateCommandId",
                table: "EndStateToDisable",
                column: "StateCommandId");

            // This index on Token also provides the index MySQL needs for the Token foreign key.
            // The Level index above does the same for Level.
            migrationBuilder.CreateIndex(
                name: "IDX_ENDSTATETODISABLE",
                table: "EndStateToDisable",
                column: "Token");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The two referencing tables are dropped first. Dropping a command table while rows
            // still point at it would fail the foreign keys. Each table's indexes go with it.
            migrationBuilder.DropTable(
                name: "EndStateToDisable");

            migrationBuilder.DropTable(
                name: "VisualizationAction");

            migrationBuilder.DropTable(
                name: "StateCommand");

            // VReality and StateToDisable are left in place, because this migration did not create
            // them.
            migrationBuilder.DropTable(
                name: "VisuActionCommand");
        }
    }
}
