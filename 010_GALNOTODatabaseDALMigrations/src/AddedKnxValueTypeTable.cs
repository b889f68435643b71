/*
 * Migration that creates the knx_value_types table on Up and drops it on Down. Each row describes
 * one value type through a required name, optional descriptive texts, and integer fields for
 * object size and value encoding.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20231017121412_AddedKnxValueTypeTable")]
    /// <inheritdoc />
    public partial class AddedKnxValueTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The name column is the only string column that has a maxLength as well as a varchar
            // type; the other text columns are bounded only by their declared types, such as
            // varchar(999) for groupName. The objectSizeInBit, the four valueEncoding integers and
            // valueTypeId are non-nullable and need a value in every row, while categoryId and
            // objectTypeId may be null.
            migrationBuilder.CreateTable(
                name: "knx_value_types",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false),
                    categoryId = table.Column<int>(type: "int(11)", nullable: true),
                    comemntObjectNumber = table.Column<string>(type: "varchar(30)", nullable: true),
                    commentObjecttName = table.Column<string>(type: "varchar(50)", nullable: true),
                    functionText = table.Column<string>(type: "varchar(200)", nullable: true),
                    groupName = table.Column<string>(type: "varchar(999)", nullable: true),
                    text = table.Column<string>(type: "varchar(200)", nullable: true),
                    objectTypeId = table.Column<int>(type: "int(11)", nullable: true),
                    objectSizeInBit = table.Column<int>(type: "int(11)", nullable: false),
                    objectSizeTerm = table.Column<string>(type: "varchar(100)", nullable: true),
                    valueEncodingBegin = table.Column<int>(type: "int(11)", nullable: false),
                    valueEncodingEnd = table.Column<int>(type: "int(11)", nullable: false),
                    valueEncodingIncrement = table.Column<int>(type: "int(11)", nullable: false),
                    valueEncodingOffset = table.Column<int>(type: "int(11)", nullable: false),
                    valueEncodingText = table.Column<string>(type: "varchar(100)", nullable: true),
                    valueEncodingType = table.Column<string>(type: "varchar(30)", nullable: true),
                    valueRange = table.Column<string>(type: "varchar(30)", nullable: true),
                    valueTypeId = table.Column<int>(type: "int(11)", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key on id is the only constraint; categoryId, objectTypeId and
                    // valueTypeId are plain integer columns with no foreign key declared.
                    table.PrimaryKey("PK_knx_value_types", x => x.id);
                })
                .Annotation("Relational:Collation", "latin1_swedish_ci")
                .Annotation("MySQL:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards all stored value types.
            migrationBuilder.DropTable(
                name: "knx_value_types");
        }
    }
}
