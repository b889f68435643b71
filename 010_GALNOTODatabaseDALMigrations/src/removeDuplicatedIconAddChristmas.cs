/*
 * A database migration whose Up step replaces every JSONUiElement row keyed Icon_Christmas with
 * one bitmap row, using two raw SQL statements run in order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201127104322_removeDuplicatedIconAddChristmas")]
    public partial class removeDuplicatedIconAddChristmas : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The delete runs first, so the insert below leaves one row for the key however many
            // there were before, including none.
            migrationBuilder.Sql("DELETE FROM JSONUiElement WHERE JSONKey = 'Icon_Christmas'");
            // The preferred and original kinds get the same value, and so do the two map columns,
            // so the preferred and original content match.
            migrationBuilder.Sql("INSERT INTO JSONUiElement(JSONKey, PreferredContentKind, PreferredContentKindMap, OriginalKind, OriginalMap, FileName, MimeType, FileSize) VALUES" +
                                                           "('Icon_Christmas', 'BITMAP', 'af2d7d68-92ee-43e8-9f18-ef8a13b34862'" +
                                                           ",'BITMAP', 'af2d7d68-92ee-43e8-9f18-ef8a13b34862', 'white_xmas_tree', 'image/png', 1633);"); 
            
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
        }
    }
}
