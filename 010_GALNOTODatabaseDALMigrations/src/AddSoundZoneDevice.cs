/*
 * Adds nine seed rows when the migration is applied and deletes nine rows by key when it is rolled
 * back. Up puts eight two-column rows into one table with a single multi-row call and one row into
 * a second table. Down makes one single-row delete per key value, covering the same key values Up
 * inserts.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    /// <summary>
    /// These attributes bind the migration to its context type and give the id that orders it and
    /// records it in migration history.
    /// </summary>
    [DbContext(typeof(Models.YouviEntities))]
    [Migration("20210728131047_AddSoundZoneDevice")]
    public class AddSoundZoneDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each inner row of the two-dimensional array gives values for the two listed columns,
            // in the same order.
            migrationBuilder.InsertData(table: tu.chtf(1421115),
                columns: new[] { tu.chtf(1421129), tu.chtf(1421134) },
                values: new object[,]
                {
                    { tx.chtl(175), tu.chtf(1421137) },
                    { tx.chtl(143), tu.chtf(1421151) },
                    { tx.chtl(136), tu.chtf(1421180) },
                    { tx.chtl(152), tu.chtf(1421191) },
                    { tx.chtl(139), tu.chtf(1421210) },
                    { tx.chtl(151), tu.chtf(1421221) },
                    { tx.chtl(158), tu.chtf(1421230) },
                    { tx.chtl(153), tu.chtf(1421238) }
                });

            // This overload takes a one-dimensional value array, which inserts exactly one row.
            migrationBuilder.InsertData(tu.chtf(1421253), new[] { tu.chtf(1421129), tu.chtf(1421134) },
                new object[] { tx.chtl(159), tu.chtf(1421269) });
        }


        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each call removes rows whose key column, named by the second argument, equals the
            // given value.
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(175));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(143));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(151));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(152));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(136));
            // Only this delete passes a different table argument, and it uses the key value of
            // Up's single-row insert.
            migrationBuilder.DeleteData(tu.chtf(1420331), tu.chtf(1420321), tx.chtl(159));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(158));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(153));
            migrationBuilder.DeleteData(tu.chtf(1421300), tu.chtf(1420321), tx.chtl(139));
        }
    }
}
