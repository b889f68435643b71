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
    [Migration("20241219121044_IdentityManyToManyUniqueExistinUserRoleToUserEntity2")]
    public partial class AddIdentityManyToManyUniqueExistinUserRoleToUserEntity2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
               name: "FK_usrrole_usr_ShlUserId",
               table: "usrrole");

            migrationBuilder.DropPrimaryKey(
                name: "PK_usrrole",
                table: "usrrole");

            migrationBuilder.AddPrimaryKey(
                name: "PK_usrrole_usr_ShlUserId",
                table: "usrrole",
                column: "UsrShlUserId");

            migrationBuilder.CreateIndex(
                name: "usrroleshlusrroleId",
                table: "usrrole",
                column: "shlusrroleId",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
