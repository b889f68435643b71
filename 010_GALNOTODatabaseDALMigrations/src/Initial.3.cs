using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when the migration is applied, creating the two tables in order; no constraint here
        /// links them, so their order does not matter.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Name is the only nullable column and is capped at 178 characters.
            migrationBuilder.CreateTable(
                name: "popt_Entity",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 178, nullable: true),
                    fk_lEntityType = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("pk_popt_Entity", x => x.Id);
                });

            // Id is a long rather than an int, so this table can hold more rows than the entity
            // table; IsValid is stored as a byte, not a boolean.
            migrationBuilder.CreateTable(
                name: "tbl_License",
                columns: table => new
                {
                    Id = table.Column<long>(nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fk_lLicensable_Source = table.Column<byte>(nullable: false),
                    fk_lLicensableEntity = table.Column<byte>(nullable: false),
                    fk_ilLicensable = table.Column<int>(nullable: false),
                    Quantity = table.Column<int>(nullable: false),
                    fk_lLicenseSpecification = table.Column<int>(nullable: false),
                    Content = table.Column<byte[]>(nullable: false),
                    IsValid = table.Column<byte>(nullable: false),
                    fk_lLicenseType = table.Column<int>(nullable: false),
                    fk_lCulture = table.Column<int>(nullable: false),
                    fk_lSecurityEntity = table.Column<byte>(nullable: false),
                    fk_ilBase = table.Column<int>(nullable: false),
                    fk_lBase = table.Column<byte[]>(nullable: false),
                    Created = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // Only Id is constrained; none of the fk_ columns gets a foreign key here.
                    table.PrimaryKey("pk_tbl_License", x => x.Id);
                });
        }
    }
}
