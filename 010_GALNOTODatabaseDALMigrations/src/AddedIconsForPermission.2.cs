/*
 * Adds a menu table that gives each permission id a panel, a sub-panel and an icon class string,
 * and fills it with fixed rows. Up creates the table, inserts the seed rows and then indexes both
 * panel columns; Down drops the table again. The seed data depends on the table existing, so the
 * steps in Up must run in this order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForPermission : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table is created with only a primary key and no foreign key constraints, so the
            // panel and sub-panel values are not checked against any other table here. The icon
            // column is a non-Unicode VARCHAR of at most 177 characters and may not be null. The
            // longest seeded value, "fa-light fa-arrow-down-right-and-arrow-up-left-from-center",
            // is 58 characters, so every seed row fits. The German text is stored as the table
            // comment, and the utf8mb4 character set is set on the table itself.
            migrationBuilder.CreateTable(
                name: "adm_permissions_menues",
                columns: table => new
                {
                    idFk = table.Column<int>(type: "INT", nullable: false),
                    fkPanel = table.Column<int>(type: "INT", nullable: false),
                    icon = table.Column<string>(type: "VARCHAR(177)", unicode: false, maxLength: 177, nullable: false),
                    fkSubPanel = table.Column<int>(type: "INT", nullable: false)
                },
                constraints: table =>
                {
                    // Each idFk can appear only once, so a seed row or a later insert that repeats
                    // an idFk fails. The column has no value-generation annotation, so every row
                    // must supply its own key; this is why key 0 is stored as a normal key.
                    table.PrimaryKey("PRIMARY", x => x.idFk);
                },
                comment: "Diese Tabelle enthällt das Menüpunkte zu einzelnen Permissions.")
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each value row is matched to the columns array, not to the order in which the
            // columns were created above, so the third value is fkSubPanel and the fourth is icon.
            // For example, the row { 1, 104, 26, "fa-light fa-wrench" } stores idFk 1, fkPanel
            // 104, fkSubPanel 26 and that icon. The keys skip numbers, and many rows share a
            // sub-panel value such as 43.
            migrationBuilder.InsertData(
                table: "adm_permissions_menues",
                columns: new[] { "idFk", "fkPanel", "fkSubPanel", "icon" },
                values: new object[,]
                {
                    { 0, 130, 43, "fa-light fa-grid" },
                    { 1, 104, 26, "fa-light fa-wrench" },
                    { 3, 119, 26, "fa-light fa-user-unlock" },
                    { 5, 133, 43, "fa-light fa-key" },
                    { 6, 134, 43, "fa-light fa-grid" },
                    { 7, 135, 43, "fa-light fa-grid" },
                    { 10, 138, 43, "fa-light fa-users-rectangle" },
                    { 12, 154, 43, "fa-light fa-key" },
                    { 13, 152, 43, "fa-light fa-id-card" },
                    { 16, 105, 26, "fa-light fa-screwdriver-wrench" },
                    { 17, 112, 26, "fa-light fa-eye" },
                    { 18, 113, 26, "fa-light fa-ruler-triangle" },
                    { 19, 114, 26, "fa-light fa-college" },
                    { 20, 160, 43, "fa-light fa-game-console" },
                    { 22, 111, 26, "fa-light fa-brackets-curly" },
                    { 23, 116, 26, "fa-light fa-lightbulb" },
                    { 24, 115, 26, "fa-light fa-list-check" },
                    { 25, 117, 26, "fa-light fa-file-binary" },
                    { 26, 118, 26, "fa-light fa-paper-plane" },
                    { 27, 120, 26, "fa-light fa-cog" },
                    { 34, 170, 43, "fa-light fa-bell" },
                    { 36, 155, 43, "fa-light fa-users" },
                    { 37, 175, 43, "fa-light fa-save" },
                    { 39, 124, 35, "fa-light fa-arrow-trend-up" },
                    { 40, 129, 35, "fa-light fa-arrow-down-right-and-arrow-up-left-from-center" },
                    { 44, 123, 35, "fa-light fa-camera-security" },
                    { 47, 174, 43, "fa-light fa-church" },
                    { 48, 178, 43, "fa-light fa-filters" },
                    { 49, 189, 43, "fa-light fa-sd-card" },
                    { 51, 126, 35, "fa-light fa-signs-post" },
                    { 56, 142, 44, "fa-light fa-microchip-ai" },
                    { 59, 125, 35, "fa-light fa-refrigerator" },
                    { 61, 177, 43, "fa-light fa-abacus" },
                    { 63, 151, 43, "fa-light fa-plug" },
                    { 65, 136, 43, "fa-light fa-person-from-portal" },
                    { 66, 153, 43, "fa-light fa-file-invoice" },
                    { 67, 171, 43, "fa-light fa-microchip" },
                    { 68, 122, 35, "fa-light fa-plug" },
                    { 72, 169, 43, "fa-light fa-clipboard-user" },
                    { 73, 168, 43, "fa-light fa-server" },
                    { 78, 132, 43, "fa-light fa-lock-keyhole" },
                    { 79, 139, 43, "fa-light fa-shield" },
                    { 83, 127, 35, "fa-light fa-album-collection-circle-user" },
                    { 84, 121, 35, "fa-light fa-bin-bottles" },
                    { 85, 144, 44, "fa-light fa-heart" },
                    { 87, 137, 43, "fa-light fa-passport" },
                    { 91, 158, 43, "fa-brands fa-youtube" },
                    { 93, 172, 36, "fa-light fa-robot" },
                    { 98, 109, 26, "fa-light fa-connector" },
                    { 101, 145, 44, "fa-light fa-microchip-ai" },
                    { 103, 157, 43, "fa-light fa-browser" },
                    { 106, 107, 26, "fa-light fa-brush" },
                    { 108, 176, 43, "fa-light fa-traffic-cone" },
                    { 110, 141, 44, "fa-light fa-arrow-up-right-and-arrow-down-left-from-center" },
                    { 112, 159, 43, "fa-light fa-microchip" },
                    { 115, 128, 35, "fa-light fa-house-signal" },
                    { 116, 163, 41, "fa-light fa-store" },
                    { 117, 143, 44, "fa-light fa-volume-high" },
                    { 120, 131, 43, "fa-light fa-chart-histogram" },
                    { 121, 146, 43, "fa-light fa-credit-card" },
                    { 125, 165, 35, "fa-light fa-square-bolt" },
                    { 127, 164, 40, "fa-light fa-group-arrows-rotate" },
                    { 132, 162, 43, "fa-light fa-computer-classic" },
                    { 133, 167, 43, "fa-light fa-browser" },
                    { 136, 149, 43, "fa-light fa-raygun" },
                    { 137, 148, 43, "fa-light fa-shield-check" },
                    { 139, 166, 43, "fa-light fa-ethernet" },
                    { 143, 161, 43, "fa-light fa-school" },
                    { 145, 173, 43, "fa-light fa-screen-users" },
                    { 148, 108, 26, "fa-light fa-eyes" },
                    { 149, 179, 43, "fa-light fa-shield-quartered" },
                    { 151, 110, 26, "fa-light fa-chart-bar" },
                    { 154, 147, 43, "fa-light fa-webhook" },
                    { 155, 140, 44, "fa-light fa-temperature-list" },
                    { 156, 150, 43, "fa-light fa-hammer" },
                    { 157, 106, 26, "fa-light fa-sitemap" },
                    { 158, 180, 43, "fa-light fa-money-check-dollar-pen" },
                    { 159, 156, 43, "fa-light fa-file-pen" }
                });

            // This index is not unique, so many rows can share one sub-panel value. That is needed
            // because the seed rows above already repeat values such as 26, 35 and 43. The index
            // speeds up lookups that filter or join on fkSubPanel.
            migrationBuilder.CreateIndex(
                name: "subpanelId",
                table: "adm_permissions_menues",
                column: "fkSubPanel");

            // This index is also not unique. Each seeded fkPanel value is distinct, but later rows
            // may still reuse a panel value without causing an error.
            migrationBuilder.CreateIndex(
                name: "visionPanel",
                table: "adm_permissions_menues",
                column: "fkPanel");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its seed rows and both indexes. Running Down and
            // then Up again therefore restores exactly the seeded data, and any rows added after
            // the migration are lost.
            migrationBuilder.DropTable(
                name: "adm_permissions_menues");
        }
    }
}
