using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeYouviWebUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "yw_user",
                columns: table => new
                {
                    userid = table.Column<int>(type: "int", nullable: false)
                                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    userEmail = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true, comment: "Email address of the user (also works as username)"),
                    userEmailConfirmed = table.Column<ulong>(type: "bit(1)", nullable: true, comment: "Email has already been confirmed"),
                    userPasswordHash = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    userIsAdmin = table.Column<ulong>(type: "bit(1)", nullable: true, comment: "User is admin (but may not be in the respective workspace)", defaultValueSql: "b'0'"),
                    userIsServiceTech = table.Column<ulong>(type: "bit(1)", nullable: true, comment: "User is service technician (but may not be in the respective workspace)", defaultValueSql: "b'0'"),
                    userPhone = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: true, comment: "Phone number of the user"),
                    userAddress1 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true, comment: "Address of the user: name of the company"),
                    userAddress2 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true, comment: "Address of the user: floor and door"),
                    userAddress3 = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true, comment: "Address of the user: street and housenumber"),
                    userCity = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true, comment: "Address of the user: City"),
                    userZipcode = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: true, comment: "Address of the user: ZIPCODE"),
                    userPhoto = table.Column<string>(type: "longblob", nullable: true, comment: "Base64-encoded portrait of the user")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.userid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "IDX_a9b1813e34db5c078418cc5f78",
                table: "yw_user",
                column: "userEmail",
                unique: true);

            migrationBuilder.CreateTable(
                name: "yw_selected_workspace",
                columns: table => new
                {
                    selwsUserid = table.Column<int>(type: "int", nullable: false),
                    selwsWorkspace = table.Column<int>(type: "int", nullable: false),
                    selwsAccessLevel = table.Column<int>(type: "int", nullable: false, comment: "1 - Read only | 2 - Advanced Read (StrategyParameter) | 3 - Read/Write | 4 - Admin"),
                    selwsLastAccessed = table.Column<DateTime>(type: "timestamp", nullable: false, defaultValueSql: "CURRENT_TIMESTAMP", comment: "Timestamp of last access")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => new { x.selwsUserid, x.selwsWorkspace });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "IDX_9936f284a3f5a8b83924ca616b",
                table: "yw_selected_workspace",
                column: "selwsWorkspace");

            migrationBuilder.CreateTable(
                name: "yw_user_role",
                columns: table => new
                {
                    userroleUserid = table.Column<int>(type: "int", nullable: false),
                    userroleWorkspace = table.Column<int>(type: "int", nullable: false),
                    userroleAccessLevel = table.Column<int>(type: "int", nullable: false, comment: "1 - Read only | 2 - Advanced Read (StrategyParameter) | 3 - Read/Write | 4 - Admin")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => new { x.userroleUserid, x.userroleWorkspace });
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "IDX_59899f44a7aa2fb3841caf203d",
                table: "yw_user_role",
                column: "userroleWorkspace");

            migrationBuilder.AlterColumn<int>(
                name: "asstrkassid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int));

            migrationBuilder.AlterColumn<int>(
                name: "asstrkasstypid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int));

            migrationBuilder.AlterColumn<int>(
                name: "asstrkid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "asscatid",
                table: "yw_assetcategory",
                type: "int",
                nullable: false,
                oldClrType: typeof(int));

            migrationBuilder.AlterColumn<int>(
                name: "asscatcatgrpid",
                table: "yw_assetcategory",
                type: "int",
                nullable: false,
                oldClrType: typeof(int));

            migrationBuilder.AlterColumn<int>(
                name: "asscatgrpid",
                table: "yw_assetcategorygroup",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "yw_user");

            migrationBuilder.DropTable(
                name: "yw_selected_workspace");

            migrationBuilder.DropTable(
                name: "yw_user_role");

            migrationBuilder.AlterColumn<int>(
                name: "asstrkassid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "asstrkasstypid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "asstrkid",
                table: "yw_assetintrackpower",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "asscatcatgrpid",
                table: "yw_assetcategory",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

            migrationBuilder.AlterColumn<int>(
                name: "asscatid",
                table: "yw_assetcategory",
                type: "int",
                nullable: false,
                oldClrType: typeof(int));

            migrationBuilder.AlterColumn<int>(
                name: "asscatgrpid",
                table: "yw_assetcategorygroup",
                type: "int",
                nullable: false,
                oldClrType: typeof(int))
                .OldAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);
        }
    }
}
