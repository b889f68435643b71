using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20241219111336_IdentityManyToManyUniqueExistinUserRoleToUserEntity")]
    public partial class AddIdentityManyToManyUniqueExistinUserRoleToUserEntity : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddPrimaryKey(
                name: "PK_usrrole_usr_ShlUserId",
                table: "usrrole",
                column: "shlusrroleId");

            migrationBuilder.AddForeignKey(
                name: "FK_usrrole_usr_ShlUserId",
                table: "usrrole",
                column: "UsrShlUserId",
                principalTable: "usr",
                principalColumn: "ShlUserId",
                onDelete:ReferentialAction.Cascade);

            migrationBuilder.CreateIndex(
                name: "usrroleusr_ShlUserId",
                table: "usrrole",
                column: "UsrShlUserId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
