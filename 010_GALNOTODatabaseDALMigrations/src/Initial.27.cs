/*
 * Defines the first schema migration for a MySQL database through Entity Framework Core. Up
 * creates a unit table, two edge tables that link pairs of unit rows as parent and child, and a
 * systemmessage table tied to unit names, along with their indexes. Down drops the four tables
 * again, dropping the tables that hold foreign keys before unit. The DbContext and Migration
 * attributes bind the class to the GalnotoEntities context and give it the identifier that the
 * migrations history uses to order and record it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        /// <summary>
        /// Runs when the migration is applied. Each table is created after the table and key column
        /// its foreign keys point at, so every constraint can find its principal when it is added.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Id is an auto-increment identity column. Rows inserted without GroupId or Type get 1
            // and 0 from the database defaults, and IsConfigurable is stored as a nullable
            // tinyint.
            migrationBuilder.CreateTable(
                name: "unit",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 20, nullable: true),
                    Description = table.Column<string>(maxLength: 100, nullable: true),
                    IsConfigurable = table.Column<sbyte>(type: "tinyint", nullable: true),
                    IconName = table.Column<string>(maxLength: 100, nullable: true),
                    SortOrder = table.Column<int>(nullable: true),
                    GroupId = table.Column<int>(nullable: false, defaultValueSql: "1"),
                    Type = table.Column<int>(nullable: false, defaultValueSql: "0")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Makes Name unique among units, but because Name is nullable, MySQL still allows
            // several rows whose Name is null. This index also gives the systemmessage foreign key
            // on unit.Name an indexed column to reference.
            migrationBuilder.CreateIndex(
                name: "unit_AK1",
                table: "unit",
                column: "Name",
                unique: true);

            // Links two unit rows as parent and child, with a sort position that defaults to 1 and
            // an optional configuration text of up to 2000 characters. Its character set is
            // latin1, while unit uses utf8mb4.
            migrationBuilder.CreateTable(
                name: "moduleedge",
                columns: table => new
                {
                    ParentDeviceId = table.Column<int>(nullable: false),
                    ChildDeviceId = table.Column<int>(nullable: false),
                    SortOrder = table.Column<int>(nullable: false, defaultValueSql: "1"),
                    IntitalConfiguration = table.Column<string>(type: "varchar(2000)", nullable: true)
                },
                constraints: table =>
                {
                    // The composite key on the parent/child pair allows each pair to be linked
                    // only once. A reversed pair, where child and parent swap places, counts as a
                    // separate row.
                    table.PrimaryKey("PRIMARY", x => new { x.ParentDeviceId, x.ChildDeviceId });
                    // Restrict on both foreign keys means a unit can't be deleted while any edge
                    // names it as parent or child.
                    table.ForeignKey(
                        name: "moduleedge_ibfk_2",
                        column: x => x.ChildDeviceId,
                        principalTable: "unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "moduleedge_ibfk_3",
                        column: x => x.ParentDeviceId,
                        principalTable: "unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "latin1");

            migrationBuilder.CreateTable(
                name: "projectmoduleedge",
                columns: table => new
                {
                    ParentDeviceId = table.Column<int>(nullable: false),
                    ChildDeviceId = table.Column<int>(nullable: false),
                    GalnoToId = table.Column<int>(nullable: false)
                },
                constraints: table =>
                {
                    // The key is the device pair alone, without GalnoToId. So a given
                    // parent/child pair can be assigned to only one project at a time.
                    table.PrimaryKey("PRIMARY", x => new { x.ParentDeviceId, x.ChildDeviceId });
                    table.ForeignKey(
                        name: "projectmoduleedge_ibfk_1",
                        column: x => x.ChildDeviceId,
                        principalTable: "unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Ties each assignment to a row in the galnoto table, and that row can't be
                    // deleted while any assignment references it.
                    table.ForeignKey(
                        name: "projectmoduleedge_ibfk_2",
                        column: x => x.GalnoToId,
                        principalTable: "galnoto",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    table.ForeignKey(
                        name: "projectmoduleedge_ibfk_3",
                        column: x => x.ParentDeviceId,
                        principalTable: "unit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Covers the same two columns as the key, but in the opposite order, which
                    // gives lookups that start from ChildDeviceId an index to use.
                    table.UniqueConstraint("Unique_Child_Parent_Device_ID", x => new { x.ChildDeviceId, x.ParentDeviceId });
                });

            // Holds message texts identified by subsystem, message id and category. Severity is an
            // unsigned tinyint, so it ranges from 0 to 255.
            migrationBuilder.CreateTable(
                name: "systemmessage",
                columns: table => new
                {
                    Id = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    SubSystemName = table.Column<string>(type: "char(3)", nullable: false),
                    MessageId = table.Column<string>(maxLength: 50, nullable: false),
                    Category = table.Column<string>(type: "char(3)", nullable: false),
                    Severity = table.Column<byte>(type: "tinyint unsigned", nullable: false),
                    Message = table.Column<string>(maxLength: 200, nullable: false),
                    FormatStringPlaceholders = table.Column<string>(maxLength: 100, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.Id);
                    // Category must match an existing unit Name, and that unit can't be deleted
                    // while any message uses it.
                    table.ForeignKey(
                        name: "systemmessage_ibfk_1",
                        column: x => x.Category,
                        principalTable: "unit",
                        principalColumn: "Name",
                        onDelete: ReferentialAction.Restrict);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateIndex(
                name: "FK_ModuleEdge_childDevice_idx",
                table: "moduleedge",
                column: "ChildDeviceId");

            migrationBuilder.CreateIndex(
                name: "FK_ModuleEdge_parentDevice_idx",
                table: "moduleedge",
                column: "ParentDeviceId");

            migrationBuilder.CreateIndex(
                name: "Unique_Parend_Device_ID_Service_ID",
                table: "moduleedge",
                columns: new[] { "ParentDeviceId", "ChildDeviceId" },
                unique: true);

            migrationBuilder.CreateIndex(
                name: "id_UNIQUE",
                table: "systemmessage",
                column: "Id",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "FK_MessagesConfiguration_SubSystemName_idx",
                table: "systemmessage",
                column: "Category");

            // No two messages may share the same MessageId, SubSystemName and Category. The same
            // MessageId can still appear again under a different subsystem or category.
            migrationBuilder.CreateIndex(
                name: "MessageId_SubSystem_Categorie",
                table: "systemmessage",
                columns: new[] { "MessageId", "SubSystemName", "Category" },
                unique: true);
        }

        /// <summary>
        /// Reverts Up. The tables holding foreign keys into unit are dropped first, because MySQL
        /// refuses to drop a table that another table's foreign key still references. Dropping a
        /// table also removes its indexes.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "projectmoduleedge");

            migrationBuilder.DropTable(
                name: "moduleedge");

            migrationBuilder.DropTable(
                name: "systemmessage");

            migrationBuilder.DropTable(
                name: "unit");
        }
    }
}
