/*
 * Adds a nullable ClientWindowsVersion text column to the ClientDevice table as an Entity
 * Framework Core migration for MySQL, and removes it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;



namespace GALNOTO.Database.DAL.Migrations
{
  [DbContext(typeof(Models.YouviEntities))]
  [Migration("20241025065352_AddClientWindowsVersionToClientDevice")]
  public partial class AddClientWindowsVersionToClientDevice : Migration
  {
    #region Migration Up
    protected override void Up(MigrationBuilder migrationBuilder)
    {

      // Nullable lets existing ClientDevice rows stay valid with no value; the column is stored as
      // varchar(200) in the latin1 character set.
      migrationBuilder.AddColumn<string>(
          name: "ClientWindowsVersion",
          table: "ClientDevice",
          type: "varchar(200)",
          maxLength: 200,
          nullable: true)
          .Annotation("MySql:CharSet", "latin1");
    }
    #endregion

    #region Migration Down
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Rolling back drops the column and any version values stored since Up ran.
      migrationBuilder.DropColumn(
          name: "ClientWindowsVersion",
          table: "ClientDevice");
    }
  }
  #endregion
}
