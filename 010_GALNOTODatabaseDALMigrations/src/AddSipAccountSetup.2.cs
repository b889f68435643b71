/*
 * Applies and reverts one schema change: Up creates the account relation table with nullable SIP
 * username, password and server columns, then adds a unique index on AccountID, and Down drops the
 * table.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddSipAccountSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both int ids are required and carry no value-generation annotation here; the SIP
            // strings may stay null until set.
            migrationBuilder.CreateTable(
                name: "youvi_accountrelation",
                schema: "abcd_mya_data",
                columns: table => new
                {
                    AccountRelationID = table.Column<int>(type: "int", nullable: false),
                    AccountID = table.Column<int>(type: "int", nullable: false),
                    SipUsername = table.Column<string>(nullable: true),
                    SipPassword = table.Column<string>(nullable: true),
                    SipServer = table.Column<string>(nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_accountrelation", x => x.AccountRelationID);
                });

            // Must follow CreateTable, since the index needs the table; uniqueness allows one row
            // per AccountID, so a second insert for that account fails.
            migrationBuilder.CreateIndex(
                name: "unq_accountrelation",
                schema: "abcd_mya_data",
                table: "youvi_accountrelation",
                column: "AccountID",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its index and all stored SIP values.
            migrationBuilder.DropTable(
                name: "youvi_accountrelation",
                schema: "abcd_mya_data");
        }
    }
}
