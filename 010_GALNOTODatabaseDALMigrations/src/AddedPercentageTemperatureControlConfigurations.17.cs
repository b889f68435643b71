/*
 * Adds two temperature-control configuration tables to a MySQL schema through EF Core and links
 * each of them to rows of SlottedInternalRoomTemperatures through its own join table. Up creates
 * each configuration table before the join table whose foreign key points at it. It then indexes
 * the room-temperature column of both join tables. Down drops the join tables first and the
 * configuration tables after them, so no foreign key is left pointing at a dropped table.
 * SlottedInternalRoomTemperatures is only referenced here, so it must already exist when Up runs.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedPercentageTemperatureControlConfigurations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // MySQL fills Id on insert through the identity column, so inserts leave it unset.
            // Every column is non-nullable, so each row must supply all thresholds. This
            // percentage variant carries four Percentage...Manual columns that the plain
            // configuration table below lacks.
            migrationBuilder.CreateTable(
                name: "PercentageTemperatureControlConfigurations",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueType = table.Column<int>(type: "int", nullable: false),
                    ValueId = table.Column<int>(type: "int", nullable: false),
                    MinTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MinMidTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MaxMidTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MaxTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    EnableManual = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    MinPercentageManual = table.Column<int>(type: "int", nullable: false),
                    MinMidPercentageManual = table.Column<int>(type: "int", nullable: false),
                    MaxMidPercentageManual = table.Column<int>(type: "int", nullable: false),
                    MaxPercentageManual = table.Column<int>(type: "int", nullable: false),
                    MinTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MinMidTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MaxMidTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MaxTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    OutputOption = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Only Id forms the key, so several rows may share the same ValueType and
                    // ValueId pair. Nothing here makes that pair unique.
                    table.PrimaryKey("PK_PercentageTemperatureControlConfigurations", x => x.Id);
                 
                },
                comment: "VertelZeit DB");

            // The name ends in ~ because it was cut to fit MySQL's 64-character identifier limit.
            // The index below and Down use this exact truncated string, so a rename must change
            // all three places.
            migrationBuilder.CreateTable(
                name: "SlottedInternalRoomTemperaturePercentageTemperatureControlC~",
                columns: table => new
                {
                    RefConfigId = table.Column<int>(type: "int", nullable: false),
                    RefSlottedInternalRoomTemperatureId = table.Column<int>(type: "int", nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Enable = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // The key is the pair (RefConfigId, RefSlottedInternalRoomTemperatureId), so a
                    // configuration links to a given room-temperature row at most once. Id is
                    // generated but is not part of the key.
                    table.PrimaryKey("PK_SlottedInternalRoomTemperaturePercentageTemperatureC~", x => new { x.RefConfigId, x.RefSlottedInternalRoomTemperatureId });
                    // Through the cascade, deleting a percentage configuration row deletes all of
                    // its link rows.
                    table.ForeignKey(
                        name: "FK_SlottedInternalRoomTemperaturePercentageTemperatureControlC~",
                        column: x => x.RefConfigId,
                        principalTable: "PercentageTemperatureControlConfigurations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The trailing 1 keeps this name apart from the first foreign key, whose
                    // truncated name is otherwise identical. Deleting a
                    // SlottedInternalRoomTemperatures row deletes its links to percentage
                    // configurations.
                    table.ForeignKey(
                        name: "FK_SlottedInternalRoomTemperaturePercentageTemperatureControlC~1",
                        column: x => x.RefSlottedInternalRoomTemperatureId,
                        principalTable: "SlottedInternalRoomTemperatures",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Has the same columns as the percentage table minus the four Percentage...Manual
            // ones. It is created before its join table because that table's foreign key needs it
            // to exist.
            migrationBuilder.CreateTable(
                name: "TemperatureControlConfigurations",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ValueType = table.Column<int>(type: "int", nullable: false),
                    ValueId = table.Column<int>(type: "int", nullable: false),
                    MinTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MinMidTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MaxMidTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    MaxTemperatureCalculated = table.Column<int>(type: "int", nullable: false),
                    EnableManual = table.Column<bool>(type: "tinyint(1)", nullable: false),
                    MinTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MinMidTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MaxMidTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    MaxTemperatureManual = table.Column<int>(type: "int", nullable: false),
                    OutputOption = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // As with the percentage table, only Id is keyed, and no index is added on
                    // ValueType or ValueId.
                    table.PrimaryKey("PK_TemperatureControlConfigurations", x => x.Id);
                    
                },
                comment: "VertelZeit DB");

            // This table name fits the limit untruncated, but its key and foreign key names are
            // still cut and end in ~.
            migrationBuilder.CreateTable(
                name: "SlottedInternalRoomTemperatureTemperatureControlConfigurations",
                columns: table => new
                {
                    RefConfigId = table.Column<int>(type: "int", nullable: false),
                    RefSlottedInternalRoomTemperatureId = table.Column<int>(type: "int", nullable: false),
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Enable = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    // Leading with RefConfigId, this key also serves lookups of all
                    // room-temperature rows linked to one configuration.
                    table.PrimaryKey("PK_SlottedInternalRoomTemperatureTemperatureControlCo~", x => new { x.RefConfigId, x.RefSlottedInternalRoomTemperatureId });
                    // Deleting a configuration row deletes its link rows here.
                    table.ForeignKey(
                        name: "FK_SlottedInternalRoomTemperatureTemperatureControlConfigura~",
                        column: x => x.RefConfigId,
                        principalTable: "TemperatureControlConfigurations",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // The 1 suffix separates this name from the other foreign key's truncated
                    // name. Deleting a room-temperature row deletes its links to these
                    // configurations.
                    table.ForeignKey(
                        name: "FK_SlottedInternalRoomTemperatureTemperatureControlConfigura~1",
                        column: x => x.RefSlottedInternalRoomTemperatureId,
                        principalTable: "SlottedInternalRoomTemperatures",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // The primary key leads with RefConfigId, so it cannot serve lookups by
            // RefSlottedInternalRoomTemperatureId alone. This index covers those lookups and the
            // second foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_SlottedInternalRoomTemperaturePercentageTemperatureControlC~1",
                table: "SlottedInternalRoomTemperaturePercentageTemperatureControlC~",
                column: "RefSlottedInternalRoomTemperatureId");

            // Indexes the room-temperature side of the plain join table, for the same reason as
            // the index above.
            migrationBuilder.CreateIndex(
                name: "IX_SlottedInternalRoomTemperatureTemperatureControlConfigura~1",
                table: "SlottedInternalRoomTemperatureTemperatureControlConfigurations",
                column: "RefSlottedInternalRoomTemperatureId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Join tables are dropped first, because dropping a configuration table while a join
            // table's foreign key still references it would fail.
            migrationBuilder.DropTable(
                name: "SlottedInternalRoomTemperaturePercentageTemperatureControlC~");

            migrationBuilder.DropTable(
                name: "SlottedInternalRoomTemperatureTemperatureControlConfigurations");

            // By this point both join tables are gone, so no foreign key references the
            // configuration tables any longer.
            migrationBuilder.DropTable(
                name: "PercentageTemperatureControlConfigurations");

            migrationBuilder.DropTable(
                name: "TemperatureControlConfigurations");
        }
    }
}
