/*
 * Creates, via an Entity Framework Core migration for MySQL, three tables: LocationType,
 * LocationCoordinate and Location. Up builds each table with an auto-increment integer key, then
 * adds that table's indexes, and Down drops the three tables. Table, key and column names come
 * from nameof on the model types, so renaming a model class or property changes the names this
 * migration uses. Only primary keys are declared as constraints, so ParentId, LocationTypeId and
 * LocationId are plain integer columns with indexes and no database-enforced links.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200109100048_AddLocationSettings")]
    public partial class AddLocationSettings : Migration
    {
        /// <summary>
        /// Each table is created before its indexes, because CreateIndex needs the table to exist
        /// already.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ParentId is nullable, so a type row can be stored with no parent value, while Name
            // is required.
            migrationBuilder.CreateTable(
                name: nameof(LocationType),
                columns: table => new
                {
                    LocationTypeId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ParentId = table.Column<int?>(nullable: true),
                    Owner = table.Column<string>(maxLength: 256, nullable: true),
                    Group = table.Column<string>(maxLength: 256, nullable: true),
                    Name = table.Column<string>(maxLength: 128, nullable: false),
                    Text = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    // The key name is built from the class name, giving "PK_LocationType" here.
                    table.PrimaryKey($"PK_{nameof(LocationType)}", x => x.LocationTypeId);
                });

            // Index names are literal strings, unlike the table and column names, so renaming a
            // model member leaves these names unchanged.
            migrationBuilder.CreateIndex(
                name: "IX_LocationType_Group",
                table: nameof(LocationType),
                column: nameof(LocationType.Group));

            // This is the only unique index in the migration, so inserting a second LocationType
            // with an existing Name fails.
            migrationBuilder.CreateIndex(
                name: "IX_LocationType_Name",
                table: nameof(LocationType),
                column: nameof(LocationType.Name),
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_LocationType_Owner",
                table: nameof(LocationType),
                column: nameof(LocationType.Owner));

            migrationBuilder.CreateIndex(
                name: "IX_LocationType_ParentId",
                table: nameof(LocationType),
                column: nameof(LocationType.ParentId));

            // Type is a short, and Longitude and Latitude are stored as integers rather than
            // floating-point values.
            migrationBuilder.CreateTable(
                name: nameof(LocationCoordinate),
                columns: table => new
                {
                    LocationCoordinateId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LocationId = table.Column<int>(nullable: false),
                    Type = table.Column<short>(nullable: false),
                    Longitude = table.Column<int>(nullable: false),
                    Latitude = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey($"PK_{nameof(LocationCoordinate)}", x => x.LocationCoordinateId);
                });

            // This index serves lookups of all coordinate rows for one LocationId, since
            // LocationId is not unique here.
            migrationBuilder.CreateIndex(
                name: "IX_LocationCoordinate_LocationId",
                table: nameof(LocationCoordinate),
                column: nameof(LocationCoordinate.LocationId));

            // Unlike LocationType, this table has a required LocationTypeId and a Code column of
            // at most 23 characters, and it has no unique index on Name.
            migrationBuilder.CreateTable(
                name: nameof(Location),
                columns: table => new
                {
                    LocationId = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    LocationTypeId = table.Column<int>(nullable: false),
                    ParentId = table.Column<int?>(nullable: true),
                    Owner = table.Column<string>(maxLength: 256, nullable: true),
                    Group = table.Column<string>(maxLength: 256, nullable: true),
                    Code = table.Column<string>(maxLength: 23, nullable: true),
                    Name = table.Column<string>(maxLength: 128, nullable: false),
                    Text = table.Column<string>(maxLength: 256, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey($"PK_{nameof(Location)}", x => x.LocationId);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Location_Group",
                table: nameof(Location),
                column: nameof(Location.Group));

            migrationBuilder.CreateIndex(
                name: "IX_Location_LocationTypeId",
                table: nameof(Location),
                column: nameof(Location.LocationTypeId));

            migrationBuilder.CreateIndex(
                name: "IX_Location_ParentId",
                table: nameof(Location),
                column: nameof(Location.ParentId));
        }

        /// <summary>
        /// Tables are dropped in the reverse of their creation order, and their indexes go with
        /// them.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: nameof(Location));

            migrationBuilder.DropTable(
                name: nameof(LocationCoordinate));

            migrationBuilder.DropTable(
                name: nameof(LocationType));
        }
    }
}
