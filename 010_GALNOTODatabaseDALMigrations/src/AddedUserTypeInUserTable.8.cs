/*
 * Moves the MySQL schema forward by one step and back again. Up adds a non-null user type column
 * to the user table and primary keys and indexes to several existing tables. It then seeds the
 * user type, user role and date format lookup tables. Finally it creates a one-row version table
 * and sets its value with raw SQL. Down undoes each step: it removes the column, deletes the
 * seeded rows by their keys, drops the keys and indexes, and drops the version table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230913133510_AddedUserTypeInUserTable")]
    public partial class AddedUserTypeInUserTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, existing user rows receive 0. That value is also
            // the first ID seeded into user_type below, so every existing row points at a defined
            // type, though no foreign key links the two tables here.
            migrationBuilder.AddColumn<int>(
                name: "UserTypeID",
                table: "user",
                type: "int",
                nullable: false,
                defaultValue: 0);
                
            // The key is added before the seed rows so that ID uniqueness is already enforced when
            // they are inserted. Adding it fails if user_type already holds rows that share an ID.
            migrationBuilder.AddPrimaryKey(
                name: "PK_user_type",
                table: "user_type",
                column: "ID");

            // The IDs are not contiguous: 0 to 4, then 13, 16 and 17. Down deletes exactly these
            // eight IDs one by one, so a row added here needs a matching DeleteData there.
            migrationBuilder.InsertData(
                table: "user_type",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 0, "YouVi Admin" },
                    { 1, "Device Manager" },
                    { 2, "View Only" },
                    { 3, "OPC UA Admin" },
                    { 4, "UI Admin" },
                    { 13, "PLC Admin" },
                    { 16, "UI View Client" },
                    { 17, "Service Account" }
                });

            // device_value_change gets a primary key on ID plus three single-column indexes, one
            // each for device type, location and parameter lookups.
            migrationBuilder.AddPrimaryKey(
                name: "PK_device_value_change",
                table: "device_value_change",
                column: "ID");

            migrationBuilder.CreateIndex(
                name: "Device_Type_Index",
                table: "device_value_change",
                column: "DeviceTypeID");

            migrationBuilder.CreateIndex(
                name: "Location_Index",
                table: "device_value_change",
                column: "LocationID");

            migrationBuilder.CreateIndex(
                name: "ParamID_index",
                table: "device_value_change",
                column: "ParamID");

            // These two rows are deleted again in Down by IDs 0 and 1.
            migrationBuilder.InsertData(
                table: "user_role",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 0, "Administrator" },
                    { 1, "User" }
                });

            migrationBuilder.AddPrimaryKey(
                name: "PK_product_register_keys",
                table: "product_register_keys",
                column: "ID");

            migrationBuilder.CreateIndex(
                name: "product_id_index",
                table: "product_register_keys",
                column: "ProductID");

            migrationBuilder.AddPrimaryKey(
                name: "PK_shl_devices",
                table: "shl_devices",
                column: "ID");

            // The format strings use .NET custom date patterns, and the ID is the stored selector.
            // Down deletes IDs 0 to 3, so the two lists must stay in step.
            migrationBuilder.InsertData(
                table: "system_date_formats",
                columns: new[] { "ID", "Format" },
                values: new object[,]
                {
                    { 0, "dd.MM.yyyy" },
                    { 1, "MM/dd/yyyy" },
                    { 2, "yyyy-MM-dd" },
                    { 3, "dd.MM.yy" }
                });
            
            // The primary key on user comes after the column addition and the lookup seeding, and
            // Down drops it near the end in the same relative position.
            migrationBuilder.AddPrimaryKey(
                name: "PK_user",
                table: "user",
                column: "ID");

            // The IdentityColumn annotation makes MySQL generate ID values with AUTO_INCREMENT.
            // The seed row below still supplies ID 1 explicitly.
            migrationBuilder.CreateTable(
                name: "youvi_version",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    YouviVersionNumber = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_youvi_version", x => x.ID);
                })
                .Annotation("MySql:CharSet", "utf8mb4");
            
            // The UPDATE that follows looks for exactly this row with ID 1.
            migrationBuilder.InsertData(
                table: "youvi_version",
                columns: new[] { "ID", "YouviVersionNumber" },
                values: new object[,]
                {
                    { 1, 5012000101uL }
                });
            
            // After Up runs, the single version row holds 5012000102 rather than the seeded
            // 5012000101. If the insert above is removed, this statement matches no row and leaves
            // the table empty.
            migrationBuilder.Sql("UPDATE `youvi_version` SET YouviVersionNumber = 5012000102 WHERE ID = 1");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every user's type value. Running Up again recreates the
            // column with 0 for all rows.
            migrationBuilder.DropColumn(
                name: "UserTypeID",
                table: "user");

            // Deleting by key while PK_user_type still exists targets one row each. The key itself
            // is dropped only after all eight deletes.
            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 3);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 4);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 13);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 16);

            migrationBuilder.DeleteData(
                table: "user_type",
                keyColumn: "ID",
                keyValue: 17);

            migrationBuilder.DropPrimaryKey(
                name: "PK_user_type",
                table: "user_type");

            migrationBuilder.DropPrimaryKey(
                name: "PK_device_value_change",
                table: "device_value_change");

            migrationBuilder.DropIndex(
                name: "Device_Type_Index",
                table: "device_value_change");

            migrationBuilder.DropIndex(
                name: "Location_Index",
                table: "device_value_change");

            migrationBuilder.DropIndex(
                name: "ParamID_index",
                table: "device_value_change");

            // Removes only the two seeded roles, IDs 0 and 1. Any other rows in user_role are left
            // in place.
            migrationBuilder.DeleteData(
                table: "user_role",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "user_role",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DropPrimaryKey(
                name: "PK_product_register_keys",
                table: "product_register_keys");

            migrationBuilder.DropIndex(
                name: "product_id_index",
                table: "product_register_keys");

            migrationBuilder.DropPrimaryKey(
                name: "PK_shl_devices",
                table: "shl_devices");

            // Removes the four seeded formats. Rows referring to these IDs elsewhere are not
            // touched by this migration.
            migrationBuilder.DeleteData(
                table: "system_date_formats",
                keyColumn: "ID",
                keyValue: 0);

            migrationBuilder.DeleteData(
                table: "system_date_formats",
                keyColumn: "ID",
                keyValue: 1);

            migrationBuilder.DeleteData(
                table: "system_date_formats",
                keyColumn: "ID",
                keyValue: 2);

            migrationBuilder.DeleteData(
                table: "system_date_formats",
                keyColumn: "ID",
                keyValue: 3);
            
            migrationBuilder.DropPrimaryKey(
                name: "PK_user",
                table: "user");
            
            // Dropping the table also removes its version row, so no separate DeleteData is needed
            // for it.
            migrationBuilder.DropTable(
                name: "youvi_version");
        }
    }
}
