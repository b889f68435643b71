/*
 * An Entity Framework Core schema migration for GalnotoEntities. Up adds a 16-bit and a 32-bit
 * column to one table and inserts one row into another table. Down, which EF Core runs when this
 * migration is rolled back, deletes a row by key and drops two columns.
 */
#pragma warning disable
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// EF Core sorts this context's migrations by the id in the next attribute and records the id
    /// in its history table once the migration is applied.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(global::GALNOTO.Database.DAL.Models.GalnotoEntities))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20200221061429_ExpandTriggerButtonLogicActions")]
    public class ExpandTriggerButtonLogicActions : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Only this column is given an explicit store type; the next column gets the
            // provider's default mapping for Int32.
            migrationBuilder.AddColumn<global::System.Int16>(name: tu.chtf(273452), table: tu.chtf(273470), type: tu.chtf(273502), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(1) != 0);
            migrationBuilder.AddColumn<global::System.Int32>(name: tu.chtf(273506), table: tu.chtf(273470), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(1) != 0);
            migrationBuilder.InsertData(table: tu.chtf(273516), columns: new[] { tu.chtf(273549), tu.chtf(273554) }, values: new object[] { tx.chtl(4), tu.chtf(273557) });
        }

        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // This deletes by the same key expression, tx.chtl(4), that Up uses for the inserted
            // row.
            migrationBuilder.DeleteData(table: tu.chtf(273568), keyColumn: tu.chtf(273601), keyValue: tx.chtl(4));
            migrationBuilder.DropColumn(name: tu.chtf(273606), table: tu.chtf(273616));
            migrationBuilder.DropColumn(name: tu.chtf(273648), table: tu.chtf(273616));
        }
    }
}
