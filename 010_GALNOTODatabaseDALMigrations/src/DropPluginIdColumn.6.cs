/*
 * Removes one column from a table and rebuilds that table's primary key, as an Entity Framework
 * Core migration for the YouviEntities context. Up drops two foreign keys and the primary key,
 * then drops the column. It then builds a two-column primary key and re-creates one foreign key
 * with restricted deletes. Down drops the same constraints again, restores an int column, a
 * single-column key and cascading deletes. Each table, column and constraint name comes from a
 * call with a numeric argument, and Up and Down name the same object with the same call.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324130624_DropPluginIdColumn")]
    public partial class DropPluginIdColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign keys go first, because a database refuses to drop a primary key that a
            // foreign key still depends on.
            migrationBuilder.DropForeignKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ) );

            migrationBuilder.DropForeignKey(
                name: AddHasErrorToShlDevice.IxwigBfOCKNi( 4325 ),
                table: FlattenGroupFunctions.MDeTyFcidRzj( 1036 ) );

            migrationBuilder.DropPrimaryKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ) );

            // The column's data is lost here; Down re-adds the column but cannot bring back its
            // values.
            migrationBuilder.DropColumn(
                name: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5724 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ) );

            // Rows must now be unique by the pair of columns rather than by the first column
            // alone.
            migrationBuilder.AddPrimaryKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ),
                columns: new[] { AddHasErrorToShlDevice.IxwigBfOCKNi( 4236 ), AddHasErrorToShlDevice.IxwigBfOCKNi( 4243 ) } );

            // Restrict blocks deleting a principal row while dependent rows still refer to it.
            migrationBuilder.AddForeignKey(
                name: AddHasErrorToShlDevice.IxwigBfOCKNi( 4325 ),
                table: FlattenGroupFunctions.MDeTyFcidRzj( 1036 ),
                column: AddHasErrorToShlDevice.IxwigBfOCKNi( 4321 ),
                principalTable: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ),
                principalColumn: AddHasErrorToShlDevice.IxwigBfOCKNi( 4253 ),
                onDelete: ReferentialAction.Restrict );
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ) );

            migrationBuilder.DropForeignKey(
                name: AddHasErrorToShlDevice.IxwigBfOCKNi( 4325 ),
                table: FlattenGroupFunctions.MDeTyFcidRzj( 1036 ) );

            migrationBuilder.DropPrimaryKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ) );

            // Nullability and the annotation value are computed at run time by comparing tx.chtl
            // results with zero.
            migrationBuilder.AddColumn<int>(
                name: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5724 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ),
                type: AddHasErrorToShlDevice.IxwigBfOCKNi( 4255 ),
                nullable: tx.chtl( 12 ) != 0 )
                .Annotation( FlattenGroupFunctions.MDeTyFcidRzj( 1068 ), tx.chtl( 1 ) != 0 );

            // This fails if rows now share a value in this column, which the two-column key from
            // Up allowed.
            migrationBuilder.AddPrimaryKey(
                name: FlattenGroupFunctions.MDeTyFcidRzj( 1096 ),
                table: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ),
                column: AddHasErrorToShlDevice.IxwigBfOCKNi( 4236 ) );

            // Cascade makes deleting a principal row also delete the rows that refer to it.
            migrationBuilder.AddForeignKey(
                name: AddHasErrorToShlDevice.IxwigBfOCKNi( 4325 ),
                table: FlattenGroupFunctions.MDeTyFcidRzj( 1036 ),
                column: AddHasErrorToShlDevice.IxwigBfOCKNi( 4321 ),
                principalTable: AddPeriodicDateTimeTelegrams.nPTQdazNpbFz( 5694 ),
                principalColumn: AddHasErrorToShlDevice.IxwigBfOCKNi( 4253 ),
                onDelete: ReferentialAction.Cascade );
        }
    }
}
