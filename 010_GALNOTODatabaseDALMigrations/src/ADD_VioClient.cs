/*
 * Up removes the node and client keys from dalionodes and daliclients: their foreign keys, the
 * indexes behind them, their primary keys, and the columns DaliNodeId,
 * dalinodeGroupFunctionCommand, DaliClientId and dalinodeId. It also drops the Id column of
 * dalionodes, daliclients and dimmelements and gives the two dimmelements fade-time columns a
 * default of 0. A fresh Id becomes the new key of dimmelements, and dalionodes and daliclients end
 * up with no primary key. Down re-creates the old key columns, primary keys and foreign keys to
 * groupfunctions.GroupFunctionCommand and dalionodes.DaliNodeId. Each sequence removes dependents
 * before what they depend on.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Galnoto.Database.DAL.Extensions;
using System.Transactions;
using MySqlConnector;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration($"{nameof(GALNOTO.Database.DAL.Migrations)}.{nameof(ADD_VioClient)}")]
    public class ADD_VioClient : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign keys out of daliclients go first; the one ending in _to references
            // dalionodes.DaliNodeId, and MySQL will not drop PK_dalionodes while a foreign key
            // still needs it.
            migrationBuilder.DropForeignKey(
                name: "FK_daliclients_dalinodes_to",
                table: "daliclients");

            migrationBuilder.DropForeignKey(
                name: "FK_daliclients_groupfunctions",
                table: "daliclients");

            // Possible only now that no foreign key from daliclients refers to this key.
            migrationBuilder.DropPrimaryKey(
               name: "PK_dalionodes",
               table: "dalionodes");

            // The foreign keys out of dalionodes, to groupfunctions and to devices, are removed
            // next.
            migrationBuilder.DropForeignKey(
                name: "FK_dalionodes_groupfunctions",
                table: "dalionodes");

            migrationBuilder.DropForeignKey(
                name: "FK_dalionodes_devices_device",
                table: "dalionodes");

            // Backing indexes are removed after their foreign keys, since MySQL keeps an index
            // while a foreign key needs it.
            migrationBuilder.DropIndex(
                name: "FK_dalionodes_groupfunctions",
                table: "dalionodes");

            migrationBuilder.DropIndex(
                name: "FK_dalionodes_device_id",
                table: "dalionodes");

            // DaliNodeId was the column under PK_dalionodes; the next drop removes the column
            // behind FK_dalionodes_groupfunctions.
            migrationBuilder.DropColumn(
                name: "DaliNodeId",
                table: "dalionodes");

            migrationBuilder.DropColumn(
                name: "dalinodeGroupFunctionCommand",
                table: "dalionodes");

            // daliclients follows the same sequence: key, then indexes, then columns.
            migrationBuilder.DropPrimaryKey(
                name: "PK_daliclients",
                table: "daliclients");

            migrationBuilder.DropIndex(
                name: "FK_daliclients_dalinodes_to",
                table: "daliclients");

            migrationBuilder.DropIndex(
                name: "FK_daliclients_groupfunctions",
                table: "daliclients");

            // DaliClientId was the column under PK_daliclients.
            migrationBuilder.DropColumn(
                name: "DaliClientId",
                table: "daliclients");

            // dalinodeId was the column under FK_daliclients_dalinodes_to.
            migrationBuilder.DropColumn(
                name: "dalinodeId",
                table: "daliclients");

            // dimmelements loses its key on DimmElementId; the same key name is reused for the new
            // Id at the end of Up.
            migrationBuilder.DropPrimaryKey(
                name: "PK_DimmClientElements",
                table: "dimmelements");

            migrationBuilder.DropColumn(
                name: "DimmElementId",
                table: "dimmelements");

            // The existing Id columns of all three tables are dropped with their values; only
            // dimmelements gets a new one below.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "dalionodes");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "daliclients");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "dimmelements");

            // The column stays NOT NULL int and only gains a default of 0.
            migrationBuilder.AlterColumn<int>(
                name: "OnOffFadeTime",
                table: "dimmelements",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int");

            // NominalFadeTime gets the same default of 0.
            migrationBuilder.AlterColumn<int>(
                name: "NominalFadeTime",
                table: "dimmelements",
                type: "int",
                nullable: false,
                defaultValue: 0,
                oldClrType: typeof(int),
                oldType: "int");

            // The new Id arrives with 0 in every existing row, placed at column position 0.
            migrationBuilder.AddColumn<int>(
                name: "Id",
                table: "dimmelements",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // The key takes the name the DimmElementId key had.
            migrationBuilder.AddPrimaryKey(
                name: "PK_DimmClientElements",
                table: "dimmelements",
                column: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_dalionodes",
                table: "dalionodes");

            migrationBuilder.DropForeignKey(
                name: "FK_daliclients_dalinodes_to",
                table: "daliclients");

            migrationBuilder.DropForeignKey(
                name: "FK_daliclients_groupfunctions",
                table: "daliclients");


            migrationBuilder.DropPrimaryKey(
                name: "PK_daliclients",
                table: "daliclients");

            // The dimmelements key on Id is dropped before that column is removed.
            migrationBuilder.DropPrimaryKey(
                name: "PK_DimmClientElements",
                table: "dimmelements");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "dalionodes");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "daliclients");

            // The dimmelements Id added by Up is removed again.
            migrationBuilder.DropColumn(
                name: "Id",
                table: "dimmelements");

            // Giving oldDefaultValue without defaultValue removes the default of 0 that Up added.
            migrationBuilder.AlterColumn<int>(
                name: "OnOffFadeTime",
                table: "dimmelements",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldDefaultValue: 0);

            migrationBuilder.AlterColumn<int>(
                name: "NominalFadeTime",
                table: "dimmelements",
                type: "int",
                nullable: false,
                oldClrType: typeof(int),
                oldType: "int",
                oldDefaultValue: 0);

            // DaliNodeId returns with 0 in every existing row, at column position 0.
            migrationBuilder.AddColumn<int>(
                name: "DaliNodeId",
                table: "dalionodes",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // Nullable with no default, so existing rows get NULL, which the foreign key added
            // below accepts without a matching row.
            migrationBuilder.AddColumn<int>(
                name: "dalinodeGroupFunctionCommand",
                table: "dalionodes",
                type: "int",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 7);

            // DaliClientId returns with 0 in every existing row.
            migrationBuilder.AddColumn<int>(
                name: "DaliClientId",
                table: "daliclients",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:ColumnOrder", 0);

            // dalinodeId returns as NULL in every existing row.
            migrationBuilder.AddColumn<int>(
                name: "dalinodeId",
                table: "daliclients",
                type: "int",
                nullable: true)
                .Annotation("Relational:ColumnOrder", 12);

            // DimmElementId returns with 0 in every existing row.
            migrationBuilder.AddColumn<int>(
                name: "DimmElementId",
                table: "dimmelements",
                type: "int",
                nullable: false,
                defaultValue: 0)
                .Annotation("Relational:ColumnOrder", 0);


            // PK_dalionodes is re-created before the foreign keys that reference DaliNodeId,
            // because MySQL needs the referenced column indexed.
            migrationBuilder.AddPrimaryKey(
                name: "PK_dalionodes",
                table: "dalionodes",
                column: "DaliNodeId");

            // No onDelete is given, so EF Core's NoAction default applies.
            migrationBuilder.AddForeignKey(
                name: "FK_dalionodes_groupfunctions",
                table: "dalionodes",
                column: "dalinodeGroupFunctionCommand",
                principalTable: "groupfunctions",
                principalColumn: "GroupFunctionCommand");

            migrationBuilder.AddPrimaryKey(
                name: "PK_daliclients",
                table: "daliclients",
                column: "DaliClientId");

            // Existing rows hold NULL in dalinodeId, so the constraint holds for them without any
            // matching node.
            migrationBuilder.AddForeignKey(
                name: "FK_daliclients_dalinodes_to",
                table: "daliclients",
                column: "dalinodeId",
                principalTable: "dalionodes",
                principalColumn: "DaliNodeId");

            // daliClientGroupFunctionCommand is neither dropped nor added in this migration, so it
            // has to exist in daliclients already.
            migrationBuilder.AddForeignKey(
                name: "FK_daliclients_groupfunctions",
                table: "daliclients",
                column: "daliClientGroupFunctionCommand",
                principalTable: "groupfunctions",
                principalColumn: "GroupFunctionCommand");

            // Restores the key on DimmElementId under the name Up reused for Id.
            migrationBuilder.AddPrimaryKey(
                name: "PK_DimmClientElements",
                table: "dimmelements",
                column: "DimmElementId");
        }
    }
}
