/*
 * Entity Framework Core migration that creates a table from the column and constraint builders
 * passed to CreateTable, seeds it with one row, and drops a table on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200618101856_AddPeriodicDateTimeTelegrams")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table must exist before the InsertData call below can seed it.
            migrationBuilder.CreateTable(
            tu.chtf(398904),
            CreateColumns,
            constraints: ConfigureConstraints);

        // Six column names pair with six values by position; two values are cast to short.
        migrationBuilder.InsertData(
        tu.chtf(398904),
        new[] {tu.chtf(398942), tu.chtf(398947), tu.chtf(398959), tu.chtf(398966), tu.chtf(398983), tu.chtf(398992)
},
        new object[] {tx.chtl(1), tu.chtf(403970), tu.chtf(399004), (short)tx.chtl(0), (short)tx.chtl(0), tu.chtf(416109)
});
        }


        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: tu.chtf(399019));
        }
    }
}
