/*
 * Renames the four shl-prefixed config tables to valueconfig, measureconfig, groupconfig and
 * functionconfig. It also gives groupconfig a nullable next_element_id that points at another
 * groupconfig row, and rebuilds primary keys, indexes and foreign keys under the new names. Up
 * works in three phases: it drops every constraint that names an old table or key, renames, then
 * re-adds keys and links. Down runs the same phases in reverse and also drops the new column,
 * discarding any links stored in it.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;
    using System.Diagnostics.CodeAnalysis;

    /// <inheritdoc />
    [ExcludeFromCodeCoverage]
    public partial class FlattenGroupFunctions : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Foreign keys go first because MySQL refuses to drop a primary key or an index that a
            // foreign key still uses, so every later drop depends on this order.
            migrationBuilder.DropForeignKey(
                name: "shldevicevalue_fk_",
                table: "shldevicevalue");

            migrationBuilder.DropForeignKey(
                name: "shlfunctionconfig_fk_shlgenericconfig",
                table: "shlfunctionconfig");

            migrationBuilder.DropForeignKey(
                name: "shlmeasureconfig_fk_shlgenericconfig",
                table: "shlmeasureconfig");

            migrationBuilder.DropForeignKey(
                name: "shlvalueconfig_fk_shlgenericconfig",
                table: "shlvalueconfig");

            // Primary keys are dropped so they can be re-added with names that match the new table
            // names, and id remains the key column throughout.
            migrationBuilder.DropPrimaryKey(
                name: "PK_shlvalueconfig",
                table: "shlvalueconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_shlmeasureconfig",
                table: "shlmeasureconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_shlgenericconfig",
                table: "shlgenericconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_shlfunctionconfig",
                table: "shlfunctionconfig");

            // This index backed the foreign key just dropped, and a replacement named
            // next_element_id is created after the renames.
            migrationBuilder.DropIndex(
                name: "shldevicevalue_fk_",
                table: "shldevicevalue");

            // Renaming keeps the rows and columns and changes only the table name, so later steps
            // must refer to valueconfig, not shlvalueconfig.
            migrationBuilder.RenameTable(
                name: "shlvalueconfig",
                newName: "valueconfig");

            migrationBuilder.RenameTable(
                name: "shlmeasureconfig",
                newName: "measureconfig");

            migrationBuilder.RenameTable(
                name: "shlgenericconfig",
                newName: "groupconfig");

            migrationBuilder.RenameTable(
                name: "shlfunctionconfig",
                newName: "functionconfig");

            // Index renames must use the new table names because the table renames above have
            // already run.
            migrationBuilder.RenameIndex(
                name: "shlvalueconfig_fk_shlgenericconfig",
                table: "valueconfig",
                newName: "fk_valueconfig_groupconfig");

            migrationBuilder.RenameIndex(
                name: "shlmeasureconfig_fk_shlgenericconfig",
                table: "measureconfig",
                newName: "fk_measureconfig_groupconfig");

            // The functionconfig index on next_element_id takes the name of the foreign key that
            // is added on the same column below.
            migrationBuilder.RenameIndex(
                name: "next_element_id",
                table: "functionconfig",
                newName: "fk_functionconfig_groupconfig");

            // The column is nullable, so every existing groupconfig row gets NULL and links to
            // nothing until a value is set.
            migrationBuilder.AddColumn<int>(
                name: "next_element_id",
                table: "groupconfig",
                type: "int",
                nullable: true);

            // With the tables renamed, primary keys come back on id under PK_ names that match the
            // new tables.
            migrationBuilder.AddPrimaryKey(
                name: "PK_valueconfig",
                table: "valueconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_measureconfig",
                table: "measureconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_groupconfig",
                table: "groupconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_functionconfig",
                table: "functionconfig",
                column: "id");

            // Indexes are created before the foreign keys, so each key uses this named index
            // instead of one MySQL would create on its own.
            migrationBuilder.CreateIndex(
                name: "next_element_id",
                table: "shldevicevalue",
                column: "next_element_id");

            migrationBuilder.CreateIndex(
                name: "fk_groupconfig_groupconfig",
                table: "groupconfig",
                column: "next_element_id");

            // Function, measure and value config rows cascade, so deleting a groupconfig row
            // deletes every row whose next_element_id names it.
            migrationBuilder.AddForeignKey(
                name: "fk_functionconfig_groupconfig",
                table: "functionconfig",
                column: "next_element_id",
                principalTable: "groupconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // The self-reference cascades along the chain. For example, if group 2 points to group
            // 1 and group 3 points to group 2, deleting group 1 removes all three.
            migrationBuilder.AddForeignKey(
                name: "fk_groupconfig_groupconfig",
                table: "groupconfig",
                column: "next_element_id",
                principalTable: "groupconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "fk_measureconfig_groupconfig",
                table: "measureconfig",
                column: "next_element_id",
                principalTable: "groupconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "fk_valueconfig_groupconfig",
                table: "valueconfig",
                column: "next_element_id",
                principalTable: "groupconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            // Restrict blocks deleting any groupconfig row still named by a shldevicevalue row.
            // This includes rows a cascade would reach, so the whole delete fails.
            migrationBuilder.AddForeignKey(
                name: "shldevicevalue_ibfk_1",
                table: "shldevicevalue",
                column: "next_element_id",
                principalTable: "groupconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops the new foreign keys first, for the same reason as Up: the keys and
            // indexes they use cannot be removed while the foreign keys exist.
            migrationBuilder.DropForeignKey(
                name: "fk_functionconfig_groupconfig",
                table: "functionconfig");

            migrationBuilder.DropForeignKey(
                name: "fk_groupconfig_groupconfig",
                table: "groupconfig");

            migrationBuilder.DropForeignKey(
                name: "fk_measureconfig_groupconfig",
                table: "measureconfig");

            migrationBuilder.DropForeignKey(
                name: "fk_valueconfig_groupconfig",
                table: "valueconfig");

            migrationBuilder.DropForeignKey(
                name: "shldevicevalue_ibfk_1",
                table: "shldevicevalue");

            migrationBuilder.DropPrimaryKey(
                name: "PK_valueconfig",
                table: "valueconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_measureconfig",
                table: "measureconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_groupconfig",
                table: "groupconfig");

            migrationBuilder.DropPrimaryKey(
                name: "PK_functionconfig",
                table: "functionconfig");

            // The shldevicevalue index is dropped here and recreated under its old name after the
            // tables are renamed back.
            migrationBuilder.DropIndex(
                name: "next_element_id",
                table: "shldevicevalue");

            migrationBuilder.DropIndex(
                name: "fk_groupconfig_groupconfig",
                table: "groupconfig");

            // Dropping the column discards every stored group-to-group link, and reapplying Up
            // brings the column back empty.
            migrationBuilder.DropColumn(
                name: "next_element_id",
                table: "groupconfig");

            // The table renames come after the column drop and before the index renames, which
            // therefore use the old shl table names.
            migrationBuilder.RenameTable(
                name: "valueconfig",
                newName: "shlvalueconfig");

            migrationBuilder.RenameTable(
                name: "measureconfig",
                newName: "shlmeasureconfig");

            migrationBuilder.RenameTable(
                name: "groupconfig",
                newName: "shlgenericconfig");

            migrationBuilder.RenameTable(
                name: "functionconfig",
                newName: "shlfunctionconfig");

            migrationBuilder.RenameIndex(
                name: "fk_valueconfig_groupconfig",
                table: "shlvalueconfig",
                newName: "shlvalueconfig_fk_shlgenericconfig");

            migrationBuilder.RenameIndex(
                name: "fk_measureconfig_groupconfig",
                table: "shlmeasureconfig",
                newName: "shlmeasureconfig_fk_shlgenericconfig");

            // This gives the functionconfig index back its name next_element_id.
            migrationBuilder.RenameIndex(
                name: "fk_functionconfig_groupconfig",
                table: "shlfunctionconfig",
                newName: "next_element_id");

            // Primary keys return under their PK_shl names.
            migrationBuilder.AddPrimaryKey(
                name: "PK_shlvalueconfig",
                table: "shlvalueconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_shlmeasureconfig",
                table: "shlmeasureconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_shlgenericconfig",
                table: "shlgenericconfig",
                column: "id");

            migrationBuilder.AddPrimaryKey(
                name: "PK_shlfunctionconfig",
                table: "shlfunctionconfig",
                column: "id");

            migrationBuilder.CreateIndex(
                name: "shldevicevalue_fk_",
                table: "shldevicevalue",
                column: "next_element_id");

            // The shldevicevalue link returns with Restrict and points at shlgenericconfig, while
            // the three config links below return with Cascade.
            migrationBuilder.AddForeignKey(
                name: "shldevicevalue_fk_",
                table: "shldevicevalue",
                column: "next_element_id",
                principalTable: "shlgenericconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "shlfunctionconfig_fk_shlgenericconfig",
                table: "shlfunctionconfig",
                column: "next_element_id",
                principalTable: "shlgenericconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "shlmeasureconfig_fk_shlgenericconfig",
                table: "shlmeasureconfig",
                column: "next_element_id",
                principalTable: "shlgenericconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "shlvalueconfig_fk_shlgenericconfig",
                table: "shlvalueconfig",
                column: "next_element_id",
                principalTable: "shlgenericconfig",
                principalColumn: "id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
