/*
 * EF Core migration for the YouviEntities context: applying it inserts one row into a table, and
 * reverting it deletes a row by key, using tx.chtl(142) both as the first inserted value and as
 * the key to match.
 */
#pragma warning disable
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Microsoft.EntityFrameworkCore.Migrations.Migration("20200311090144_AddPushButtonDeviceType")]
public class AddPushButtonDeviceType : Microsoft.EntityFrameworkCore.Migrations.Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        string[] columns = new string[tx.chtl(4)];
        columns[tx.chtl(0)] = tu.chtf(222059);
        columns[tx.chtl(1)] = tu.chtf(222056);
        object[] values = new object[tx.chtl(4)];
        values[tx.chtl(0)] = tx.chtl(142);
        values[tx.chtl(1)] = tu.chtf(222067);
        // InsertData pairs columns and values by position, so each value must sit at the same
        // index as its column.
        migrationBuilder.InsertData(
            table: tu.chtf(222043),
            columns: columns,
            values: values);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverting only removes what Up added if this key column and value pick out that same
        // row.
        migrationBuilder.DeleteData(
            table: tu.chtf(222072),
            keyColumn: tu.chtf(222088),
            keyValue: (object)tx.chtl(142));
    }
}
#pragma warning restore
