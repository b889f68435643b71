/*
 * Adds to a MySQL schema an IconInformation table owned by an Area row, plus three tables (analog,
 * binary and two-binary) whose rows can point at an IconInformation row and at one or two
 * FunctionGroup rows. Up creates IconInformation first, because the other three tables hold
 * foreign keys to it, and then indexes every foreign key column. Down undoes this by dropping the
 * three dependent tables before IconInformation. Each table's key is filled by MySQL
 * auto-increment through the Pomelo identity annotation.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200703090239_AddIconInformationTable")]
    public partial class AddIconInformationTable : Migration
    {
        /// <summary>
        /// The Area table with an AreaId column and the FunctionGroup table with an FGId column
        /// must already exist when this runs, since the foreign keys below name them as principal
        /// tables.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IconId is generated by the database, so inserts leave it unset. Type is a
            // non-Unicode string of at most 20 characters and may be null.
            migrationBuilder.CreateTable(
                name: "IconInformation",
                columns: table => new
                {
                    IconId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    AreaId = table.Column<int>(nullable: false),
                    Type = table.Column<string>(unicode: false, maxLength: 20, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__IconInfo__A25C5AA71D0E3BA2", x => x.IconId);
                    // Cascade means deleting an Area also deletes its IconInformation rows. Each
                    // of those deletes then meets the rule set on each child table below.
                    table.ForeignKey(
                        name: "FK_IconInfor_Area",
                        column: x => x.AreaId,
                        principalTable: "Area",
                        principalColumn: "AreaId",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "AnalogIconInformation",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    IconId = table.Column<int>(nullable: true),
                    FunctionGroupId = table.Column<int>(nullable: true),
                    FunctionGroupIndex = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__AnalogIcon__ID", x => x.IconInformationId);
                    // Deleting a FunctionGroup also deletes every analog row whose FunctionGroupId
                    // points at it. A null FunctionGroupId leaves the row unattached.
                    table.ForeignKey(
                        name: "FK_Icon_FunctionGroup_Analog",
                        column: x => x.FunctionGroupId,
                        principalTable: "FunctionGroup",
                        principalColumn: "FGId",
                        onDelete: ReferentialAction.Cascade);
                    // SetNull keeps analog rows when their icon is deleted and only clears IconId.
                    // This works because IconId is declared nullable; a non-null column could not
                    // take this rule.
                    table.ForeignKey(
                        name: "FK_IconInformation_AnalogIconInformation",
                        column: x => x.IconId,
                        principalTable: "IconInformation",
                        principalColumn: "IconId",
                        onDelete: ReferentialAction.SetNull);
                });

            migrationBuilder.CreateTable(
                name: "BinaryIconInformation",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    IconId = table.Column<int>(nullable: true),
                    FunctionGroupId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__Binary__BinaryIconInformationId", x => x.IconInformationId);
                    // The binary table follows the analog table's rule for function groups:
                    // deleting the FunctionGroup removes the binary rows that reference it.
                    table.ForeignKey(
                        name: "FK_Icon_FunctionGroup",
                        column: x => x.FunctionGroupId,
                        principalTable: "FunctionGroup",
                        principalColumn: "FGId",
                        onDelete: ReferentialAction.Cascade);
                    // Unlike the analog table, NoAction here blocks the delete of an
                    // IconInformation row while any binary row still references it. For example,
                    // deleting an Area cascades to its icons, but the whole delete fails if one of
                    // those icons is still used by a binary row.
                    table.ForeignKey(
                        name: "FK_IconInformation_BinaryIconInformation",
                        column: x => x.IconId,
                        principalTable: "IconInformation",
                        principalColumn: "IconId",
                        onDelete: ReferentialAction.NoAction);
                });

            // This table has two separate nullable function group columns, each with its own
            // foreign key and index.
            migrationBuilder.CreateTable(
                name: "TwoBinaryIconInformation",
                columns: table => new
                {
                    IconInformationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(unicode: false, maxLength: 256, nullable: true),
                    IconId = table.Column<int>(nullable: true),
                    FunctionGroupId1 = table.Column<int>(nullable: true),
                    FunctionGroupId2 = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK__Node__IconInformationId", x => x.IconInformationId);
                    // With NoAction on both function group keys, a FunctionGroup cannot be deleted
                    // while a two-binary row names it in either column. The same delete would
                    // otherwise cascade through the analog and binary tables, so one such row
                    // blocks the whole delete.
                    table.ForeignKey(
                        name: "FK2_Icon_FunctionGroup",
                        column: x => x.FunctionGroupId1,
                        principalTable: "FunctionGroup",
                        principalColumn: "FGId",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK2_Icon_FunctionGroup2",
                        column: x => x.FunctionGroupId2,
                        principalTable: "FunctionGroup",
                        principalColumn: "FGId",
                        onDelete: ReferentialAction.NoAction);
                    // NoAction on the icon key blocks deleting an IconInformation row still used
                    // here, the same as for the binary table.
                    table.ForeignKey(
                        name: "FK_IconInformation_TwoBinaryIconInformation",
                        column: x => x.IconId,
                        principalTable: "IconInformation",
                        principalColumn: "IconId",
                        onDelete: ReferentialAction.NoAction);
                });

            // Each foreign key column gets its own named index, eight in all. These indexes speed
            // up the lookups and checks that the delete rules above perform against the child
            // tables.
            migrationBuilder.CreateIndex(
                name: "IX_AnalogIconInformation_FunctionGroupId",
                table: "AnalogIconInformation",
                column: "FunctionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_AnalogIconInformation_IconId",
                table: "AnalogIconInformation",
                column: "IconId");

            migrationBuilder.CreateIndex(
                name: "IX_BinaryIconInformation_FunctionGroupId",
                table: "BinaryIconInformation",
                column: "FunctionGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_BinaryIconInformation_IconId",
                table: "BinaryIconInformation",
                column: "IconId");

            migrationBuilder.CreateIndex(
                name: "IX_IconInformation_AreaId",
                table: "IconInformation",
                column: "AreaId");

            migrationBuilder.CreateIndex(
                name: "IX_TwoBinaryIconInformation_FunctionGroupId1",
                table: "TwoBinaryIconInformation",
                column: "FunctionGroupId1");

            migrationBuilder.CreateIndex(
                name: "IX_TwoBinaryIconInformation_FunctionGroupId2",
                table: "TwoBinaryIconInformation",
                column: "FunctionGroupId2");

            migrationBuilder.CreateIndex(
                name: "IX_TwoBinaryIconInformation_IconId",
                table: "TwoBinaryIconInformation",
                column: "IconId");
        }

        /// <summary>
        /// Tables are dropped in reverse order of dependency. The three tables that reference
        /// IconInformation go first, because dropping a referenced table while foreign keys still
        /// point at it would fail. Their indexes and foreign keys are removed along with them, and
        /// the Area and FunctionGroup tables are left in place.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "AnalogIconInformation");

            migrationBuilder.DropTable(
                name: "BinaryIconInformation");

            migrationBuilder.DropTable(
                name: "TwoBinaryIconInformation");

            // IconInformation can only be dropped after the other three tables, since they were
            // the only tables that referenced it.
            migrationBuilder.DropTable(
                name: "IconInformation");
        }
    }
}
