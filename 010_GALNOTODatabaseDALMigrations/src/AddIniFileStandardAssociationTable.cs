/*
 * Creates the IniFileStandardAssociation table on upgrade and drops it on downgrade. Each row ties
 * a customer ID and a ShlDevice ID to a StandardName and the time it was set.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddIniFileStandardAssociationTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // GalnotoCustomerID and ShlDeviceID are plain required ints, with no foreign key or
            // index, so the database never checks them against other tables. StandardName is
            // required longtext.
            migrationBuilder.CreateTable(
                name: "IniFileStandardAssociation",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    GalnotoCustomerID = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceID = table.Column<int>(type: "int", nullable: false),
                    StandardName = table.Column<string>(type: "longtext", nullable: false),
                    SetTime = table.Column<DateTime>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    // ID is the only key. No unique constraint covers the customer and device
                    // pair, so that pair may occur in several rows.
                    table.PrimaryKey("PK_IniFileStandardAssociation", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored association.
            migrationBuilder.DropTable(
                name: "IniFileStandardAssociation");
        }
    }
}
