/*
 * Adds a short text flag column to the background image table, rewrites short background keys
 * stored in several tables into relative image paths under ./img/backgrounds, and seeds the image
 * table with flagged entries. Up runs its operations in the order written. The column is added
 * first because the final INSERT batch writes into it, and each UPDATE sees the rows left by the
 * statements before it. Down drops only the added column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    public partial class AddedDefaultBackgroundImages : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable with no default, so rows already in the table get NULL. The
            // seeded rows below store 'Yes', which fits the three-character limit. The MySQL
            // provider reads the CharSet annotation and creates the column as utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "IsDefault",
                table: "BackgroundImages",
                type: "varchar(3)",
                maxLength: 3,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Renames one checklist function path and touches only rows whose Path is exactly
            // 'types_wizard'.
            migrationBuilder.Sql($"UPDATE checklist_function SET Path = 'checklist_define_visualization' WHERE Path = 'types_wizard'");
            // Only empty strings match here and in the other empty-value updates. In SQL a NULL
            // background is not equal to '', so rows holding NULL keep NULL.
            migrationBuilder.Sql($"UPDATE cmyk SET background = './img/backgrounds/BG-cmyk.png' WHERE background = ''");

            // Empty backgrounds and the 'background01' key both map to the generic BG01 dashboard
            // image, which is also seeded as a default below.
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG01.jpg' WHERE background = '' OR background = 'background01'");
            // Reappliances
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG01.jpg' WHERE background = 'BG01'");
            // The BG01 to BG06 keys map to files of the same name in the Reappliances subfolder.
            // Each statement rewrites only exact key matches, so a row that already holds a full
            // path is left unchanged.
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG02.jpg' WHERE background = 'BG02'");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG03.jpg' WHERE background = 'BG03'");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG04.jpg' WHERE background = 'BG04'");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG05.jpg' WHERE background = 'BG05'");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Reappliances/BG06.jpg' WHERE background = 'BG06'");
            // Tirage
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background01.jpg' WHERE background = 'Background01';");
            // The Background01 to Background06 keys map to files of the same name, with a .jpg
            // extension, in the Tirage subfolder.
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background02.jpg' WHERE background = 'Background02';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background03.jpg' WHERE background = 'Background03';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background04.jpg' WHERE background = 'Background04'");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background05.jpg' WHERE background = 'Background05';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/Tirage/Background06.jpg' WHERE background = 'Background06';");
            // Generic
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG01.jpg' WHERE background = 'Background01';");
            // These statements map the Background0x keys to the BG0x.jpg files at the root of the
            // dashboard folder. Those are the same six files seeded as defaults below.
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG02.jpg' WHERE background = 'Background02';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG03.jpg' WHERE background = 'Background03';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG04.jpg' WHERE background = 'Background04';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG05.jpg' WHERE background = 'Background05';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/dashboard/BG06.jpg' WHERE background = 'Background06';");
            // Worldmap
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/worldmap/DemoSiteEvisu1.png' WHERE background = 'DemoSiteEvisu1';");
            // World map keys keep their name and gain a .png extension in the worldmap folder. All
            // three resulting paths are also seeded below.
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/worldmap/DemoSiteEvisu2.png' WHERE background = 'DemoSiteEvisu2';");
            migrationBuilder.Sql($"UPDATE dashboards SET background = './img/backgrounds/worldmap/DemoSiteEvisu3.png' WHERE background = 'DemoSiteEvisu3'");

            // Device groups with no background get DeviceGroup1.png, the only device group image
            // seeded as a default.
            migrationBuilder.Sql($"UPDATE device_groups SET background = './img/backgrounds/devicegroup/DeviceGroup1.png' WHERE background = ''");
            // This stored key already carries a .jpg extension. It is rewritten to a .png file
            // with the same base name, and that path is not among the seeded defaults.
            migrationBuilder.Sql($"UPDATE device_groups SET background = './img/backgrounds/devicegroup/DeviceGroup3.png' WHERE background = 'DeviceGroup3.jpg'");

            // Plants keep their image in the picture column rather than background. Empty values
            // here, and the 'background01' key in the next statement, fall back to the timeline
            // SVG, which is seeded as a default.
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/plant/timeline.svg' WHERE picture = ''");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/plant/timeline.svg' WHERE picture = 'background01'");
            // Reappliances
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG01.jpg' WHERE picture = 'BG01'");
            // Plant pictures reuse the dashboard image folders, so a plant key such as BG02
            // resolves to the same file as the matching dashboard key.
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG02.jpg' WHERE picture = 'BG02'");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG03.jpg' WHERE picture = 'BG03'");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG04.jpg' WHERE picture = 'BG04'");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG05.jpg' WHERE picture = 'BG05'");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Reappliances/BG06.jpg' WHERE picture = 'BG06'");
            // Tirage
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background01.jpg' WHERE picture = 'Background01';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background02.jpg' WHERE picture = 'Background02';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background03.jpg' WHERE picture = 'Background03';");
            // Like the dashboard block, this Tirage section maps each Background0x key to a .jpg
            // of the same name in the dashboard Tirage subfolder.
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background04.jpg' WHERE picture = 'Background04'");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background05.jpg' WHERE picture = 'Background05';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/Tirage/Background06.jpg' WHERE picture = 'Background06';");
            // Generic
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG01.jpg' WHERE picture = 'Background01' OR picture = 'background01';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG02.jpg' WHERE picture = 'Background02';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG03.jpg' WHERE picture = 'Background03';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG04.jpg' WHERE picture = 'Background04';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG05.jpg' WHERE picture = 'Background05';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/dashboard/BG06.jpg' WHERE picture = 'Background06';");
            // Worldmap
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/worldmap/DemoSiteEvisu1.png' WHERE picture = 'DemoSiteEvisu1';");
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/worldmap/DemoSiteEvisu2.png' WHERE picture = 'DemoSiteEvisu2';");
            // The world map paths for plants are identical to those written for dashboards above.
            migrationBuilder.Sql($"UPDATE plants SET picture = './img/backgrounds/worldmap/DemoSiteEvisu3.png' WHERE picture = 'DemoSiteEvisu3'");

            // Only the HALL1 key of production plants is mapped. Any other background value in
            // that table is left unchanged.
            migrationBuilder.Sql($"UPDATE production_plants SET background = './img/backgrounds/plantview/HALL1.png' WHERE background = 'HALL1'");
            // One Sql call carries several semicolon-separated INSERT statements, some with
            // multiple value tuples. Together they insert 14 rows, each with IsDefault 'Yes': six
            // dashboard images, one device group image, four plant images and three world map
            // images. The statements set only Path and IsDefault, and they depend on the IsDefault
            // column added at the start of Up.
            migrationBuilder.Sql($"INSERT INTO backgroundimages(`Path`, `IsDefault`) VALUES('./img/backgrounds/dashboard/BG01.jpg', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/dashboard/BG02.jpg', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/dashboard/BG03.jpg', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/dashboard/BG04.jpg', 'Yes')," +
                $"('./img/backgrounds/dashboard/BG05.jpg', 'Yes'),('./img/backgrounds/dashboard/BG06.jpg', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/devicegroup/DeviceGroup1.png', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/plant/timeline.svg', 'Yes')," +
                $"('./img/backgrounds/plant/Background02.png', 'Yes'),('./img/backgrounds/plant/Background03.png', 'Yes'),('./img/backgrounds/plant/Background04.png', 'Yes');" +
                $"INSERT INTO backgroundimages (`Path`, `IsDefault`) VALUES ('./img/backgrounds/worldmap/DemoSiteEvisu1.png', 'Yes')," +
                $"('./img/backgrounds/worldmap/DemoSiteEvisu2.png', 'Yes'),('./img/backgrounds/worldmap/DemoSiteEvisu3.png', 'Yes');");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Only the column is dropped. The UPDATE rewrites and the inserted rows are not
            // undone, so after a rollback the tables keep the full path values and
            // backgroundimages keeps the 14 seeded rows without their flag.
            migrationBuilder.DropColumn(
                name: "IsDefault",
                table: "BackgroundImages");
        }
    }
}
