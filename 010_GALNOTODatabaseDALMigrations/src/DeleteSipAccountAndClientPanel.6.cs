/*
 * Removes two tables from a MySQL database through an Entity Framework Core migration and can
 * rebuild them when rolled back. Up drops both tables, discarding their rows. Down recreates each
 * table with an auto-increment integer key, then reinserts a fixed set of option rows into
 * tb_sysoption so the rolled-back schema starts with the same seed values.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class DeleteSipAccountAndClientPanel : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropping the table deletes its stored rows, and Down has no way to bring them back.
        migrationBuilder.DropTable(
            name: "tb_sip_account");

        // Rows in this table are not lost for good on rollback only because Down reinserts a
        // hard-coded copy below.
        migrationBuilder.DropTable(
            name: "tb_sysoption");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Only the shape of tb_sip_account is restored on rollback; no rows are inserted into it,
        // so it comes back empty.
        migrationBuilder.CreateTable(
            name: "tb_sip_account",
            columns: table => new
            {
                id_sip_account = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                name = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
            },
            constraints: table =>
            {
                // The identity annotation on id_sip_account lets MySQL assign this key for new
                // rows.
                table.PrimaryKey("PK_tb_sip_account", x => x.id_sip_account);
            });

        // Each option is a name with an integer value; the schema puts no uniqueness rule on name,
        // so only id_sysoption keeps rows distinct.
        migrationBuilder.CreateTable(
            name: "tb_sysoption",
            columns: table => new
            {
                id_sysoption = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", Pomelo.EntityFrameworkCore.MySql.Metadata.MySqlValueGenerationStrategy.IdentityColumn),
                name = table.Column<string>(type: "varchar(177)", maxLength: 177, nullable: false),
                value = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_tb_sysoption", x => x.id_sysoption);
            });

        // This must run after the CreateTable above, since the table has to exist first. Every row
        // supplies its own id_sysoption, so the auto-increment does not assign these keys. That is
        // why the ids can have gaps and appear out of order, such as 174 before 173, without
        // changing the result.
        migrationBuilder.InsertData(
            table: "tb_sysoption",
            columns: new[] { "id_sysoption", "name", "value" },
            values: new object[,]
            {
                { 1, "POLLTIME", 250 },
                { 2, "POLLCOUNT", 3 },
                { 3, "TIMERCYCLE", 60 },
                { 4, "PORTNUMBER", 4 },
                { 5, "MINUTESPULSE", 6 },
                { 15, "SMS_REPEAT", 5 },
                { 16, "MINUTESCALL", 5 },
                { 17, "MINUTESMAIL", 3 },
                { 18, "MINUTESSMS", 1 },
                { 19, "MAXSENSORVALUE", 10000 },
                { 20, "MINSENSORVALUE", -30000 },
                { 21, "STAMP_SENSOR_INTERVAL", 4 },
                { 22, "MINUTESNOTAVAILABLE", 60 },
                { 23, "MINUTESSPO2LOW", 60 },
                { 174, "WINDOW_UPDATE_FREQUENCY", 172 },
                { 173, "WINDOW_POSITION_Y", 144 },
                { 172, "WINDOW_POSITION_X", 176 },
                { 171, "WINDOW_WIDTH", 1027 },
                { 144, "WINDOW_ACTIVE_TIMEOUT", 3000 },
                { 170, "WINDOW_HEIGHT", 768 },
                { 169, "MINUTESMAPPLIANCEBATTER", 60 },
                { 168, "MINUTESSENSORBATTER", 60 },
                { 145, "WINDOW_INACTIVE_TIMEOUT", 30000 },
                { 175, "WINDOW_RESIZABLE", 2 },
                { 143, "WINDOWATTENTIONSTOP", 1 },
                { 136, "ENABLE_MAP_EDITING", 1 },
                { 152, "DEBUG", 1 },
                { 139, "SIP_POLLTIME", 250 },
                { 151, "TEST_VIEW_MODE", 1 },
                { 158, "NUMBER_OF_RETRYS", 1 },
                { 153, "AMBER_BLINK_TIME", 1 },
                { 176, "WINDOW_INITIAL_STATE", 1 },
                { 155, "MINUTESPOWEROFFDEVICE", 1 },
                { 154, "MINUTESPOWERONDEVICE", 1 },
                { 137, "ENABLE_TELEGRAM_CONFIRMATION", 1 },
                { 142, "WINDOW_INITIAL_MODE", 1 },
                { 189, "WINDOWPOSITIONY", 150 },
                { 188, "WINDOWPOSITIONX", 150 }
            });
    }
}
