/*
 * Creates two MySQL tables when the migration is applied: a lookup of address styles, then an
 * address table that points at a style and at a row of Youvi_Project. The style table is created
 * first because the address table's foreign key needs its target table to exist already, and
 * Youvi_Project must likewise exist beforehand.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
namespace GALNOTO.Database.DAL.Migrations
{
  /// <summary>
  /// Initial
  /// </summary>
  public partial class Initial : Migration
  {
    /// <summary>
    /// Up
    /// </summary>
    /// <param name="migrationBuilder"></param>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // MySQL generates Id on insert. Style and Description may be null and are capped at 21 and
      // 174 characters, while SortOrder is required.
      migrationBuilder.CreateTable("KnxAddressStyle", x => new { Id = x.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), Style = x.Column<string>(maxLength: 21, nullable: true), Description = x.Column<string>(maxLength: 174, nullable: true), SortOrder = x.Column<int>(nullable: false) }, constraints: table =>
      {
        table.PrimaryKey("PK_KnxAddressStyle", x => x.Id);
      });
      // Every column here is non-nullable, so each insert must supply an address, name and
      // description.
      migrationBuilder.CreateTable("KnxAddress", p => new { Id = p.Column<int>(nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn), Address = p.Column<string>(nullable: false), KnxAddressStyleId = p.Column<int>(nullable: false), IsGroupAddress = p.Column<bool>(nullable: false), IsOutputOnly = p.Column<bool>(nullable: false), Name = p.Column<string>(nullable: false), Description = p.Column<string>(nullable: false), OriginalGalnoToId = p.Column<int>(nullable: false) }, constraints: table =>
      {
        table.PrimaryKey("PK_KnxAddress", x => x.Id);
        // With Restrict, a style cannot be deleted while any address still refers to it.
        table.ForeignKey(name: "FK_KnxAddress_KnxAddressStyle_KnxAddressStyleId", x => x.KnxAddressStyleId, principalTable: "KnxAddressStyle", principalColumn: "Id", onDelete: ReferentialAction.Restrict);
        // The Restrict rule also blocks deleting a Youvi_Project row while any address still
        // refers to it.
        table.ForeignKey(name: "FK_KnxAddress_Youvi_Project_OriginalGalnoToId", x => x.OriginalGalnoToId, principalTable: "Youvi_Project", principalColumn: "Id", onDelete: ReferentialAction.Restrict);
      });
    }
  }
}
