/*
 * Adds a required EmailPasswordSalt column to the [USER] table and, around that change, swaps the
 * primary key on ID from the name "PRIMARY" to "PK_[USER]". Down undoes each step in reverse
 * order, so applying and then reverting leaves the table with its original key name and no salt
 * column.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable


using Microsoft.EntityFrameworkCore;

using Microsoft.EntityFrameworkCore.Infrastructure;



#nullable disable



using GALNOTO.Database.DAL.Models;



#nullable disable



namespace GALNOTO.Database.DAL.Migrations

{
    /// <inheritdoc />

    [DbContext(typeof(GalnotoEntities))]

    [Migration("20230707090507_AddEmailPasswordSalt")]

    public partial class AddEmailPasswordSalt : Migration

    {

        /// <inheritdoc />

        protected override void Up(MigrationBuilder migrationBuilder)

        {

            migrationBuilder.DropPrimaryKey(

                name: "PRIMARY",

                table: "[USER]");



            // Because the column is non-nullable, rows that already exist get the empty-string
            // default rather than failing the add.
            migrationBuilder.AddColumn<string>(

                name: "EmailPasswordSalt",

                table: "[USER]",

                type: "varchar(100)",

                maxLength: 100,

                nullable: false,

                defaultValue: "");



            // The key is recreated on the same ID column; only its name changes, and Down must
            // drop it by this new name.
            migrationBuilder.AddPrimaryKey(

                name: "PK_[USER]",

                table: "[USER]",

                column: "ID");

        }



        /// <inheritdoc />

        protected override void Down(MigrationBuilder migrationBuilder)

        {

            migrationBuilder.DropPrimaryKey(

                name: "PK_[USER]",

                table: "[USER]");



            migrationBuilder.DropColumn(

                name: "EmailPasswordSalt",

                table: "[USER]");



            // Restores the key under its earlier name "PRIMARY", matching the state before Up ran.
            migrationBuilder.AddPrimaryKey(

                name: "PRIMARY",

                table: "[USER]",

                column: "ID");

        }

    }

}
