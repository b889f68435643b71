/*
 * Entity Framework Core migration that inserts two rows on upgrade and deletes two rows by key on
 * downgrade; table, column and value names come from the u and t members.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Utils;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// These attributes bind the migration to the YouviEntities model and give it the identifier EF
    /// Core orders it by.
    /// </summary>
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20211014092548_AddShuffleAndRepeatAction")]
    public class AddShuffleAndRepeatAction : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
			// Each row sets column u.o to t.k or t.j and column u.p to its paired value.
			migrationBuilder.InsertData(
              table: u.h,
              columns: new[] { u.o, u.p },
              values: new object[] { t.k, u.i });

			migrationBuilder.InsertData(
              table: u.h,
              columns: new[] { u.o, u.p },
              values: new object[] { t.j, u.q });
		}

        protected override void Down(MigrationBuilder migrationBuilder)
        {
          // Deletion matches column u.o against the same key values Up inserted.
          migrationBuilder.DeleteData(
            table: u.r,
            keyColumn: u.o,
            keyValue: t.k);

          migrationBuilder.DeleteData(
            table: u.r,
            keyColumn: u.o,
            keyValue: t.j);
        }
    }
}
