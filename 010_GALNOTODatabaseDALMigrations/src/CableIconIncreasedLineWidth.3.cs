/*
 * Creates three linked tables for diagram points. point_classification holds named kinds,
 * diagram_point holds positioned, coloured text markers on a diagram plan, and
 * diagram_device_point_mapping ties one point to device data and to one classification. Each table
 * is created after the tables it points to, so every foreign key finds its target, and Down drops
 * them in reverse for the same reason. The diagram_plan table must already exist before Up runs.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CableIconIncreasedLineWidth : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The database generates the ids, and name is required and limited to 20 characters.
            migrationBuilder.CreateTable(
                name: "point_classification",
                columns: table => new
                {
                    idint = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8"),
                    name = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    description = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    // idint is the primary key, but other tables link to name instead.
                    table.PrimaryKey("PRIMARY", x => x.idint);
                    // diagram_device_point_mapping refers to this unique name, so a second row
                    // with the same name is rejected.
                    table.UniqueConstraint("name_UNIQUE", x => x.name);
                },
                comment: "Point classifications for diagram points, like INPUT, OUTPUT, etc.")
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // Each point sits at integer X/Y coordinates, and color defaults to the CSS string
            // rgba(0,0,0,0.5), half-transparent black.
            migrationBuilder.CreateTable(
                name: "diagram_point",
                columns: table => new
                {
                    iddiagramPoints = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8"),
                    iddiagramPlan = table.Column<int>(type: "int(11)", nullable: false),
                    pointLocationX = table.Column<int>(type: "int(11)", nullable: false),
                    pointLocationY = table.Column<int>(type: "int(11)", nullable: false),
                    text = table.Column<string>(type: "varchar(5000)", maxLength: 5000, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    color = table.Column<string>(type: "varchar(25)", maxLength: 25, nullable: false, defaultValueSql: "'rgba(0,0,0,0.5)'")
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.iddiagramPoints);
                    // With cascade, deleting a diagram plan removes its points, and the next
                    // table's cascade then removes their device mappings as well.
                    table.ForeignKey(
                        name: "FK_diagramPoint_diagramPlan",
                        column: x => x.iddiagramPlan,
                        principalTable: "diagram_plan",
                        principalColumn: "iddiagramPlan",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // The key is a bigint, unlike the int keys of the other two tables, and every
            // descriptive device column is optional with a NULL default.
            migrationBuilder.CreateTable(
                name: "diagram_device_point_mapping",
                columns: table => new
                {
                    iddiagramDevicePointMapping = table.Column<long>(type: "bigint(20)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                        .Annotation("MySql:CharSet", "utf8"),
                    iddiagramPoint = table.Column<int>(type: "int(11)", nullable: false),
                    pointClassification = table.Column<string>(type: "varchar(15)", maxLength: 15, nullable: false)
                        .Annotation("MySql:CharSet", "utf8"),
                    point = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8"),
                    deviceNumber = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8"),
                    deviceText = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8"),
                    equipmentCode = table.Column<string>(type: "varchar(19)", maxLength: 19, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8"),
                    propertyDescription = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true, defaultValueSql: "NULL")
                        .Annotation("MySql:CharSet", "utf8")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PRIMARY", x => x.iddiagramDevicePointMapping);
                    // Deleting a diagram point removes its mapping rows.
                    table.ForeignKey(
                        name: "FK_diagramDevicePointMapping_diagramPoints",
                        column: x => x.iddiagramPoint,
                        principalTable: "diagram_point",
                        principalColumn: "iddiagramPoints",
                        onDelete: ReferentialAction.Cascade);
                    // This key targets the classification name, not its idint, which works because
                    // name carries the unique constraint. pointClassification holds only 15
                    // characters while name allows 20, so longer names cannot be referenced. No
                    // delete action is given, so a classification still used by a mapping row
                    // cannot be deleted.
                    table.ForeignKey(
                        name: "FK_diagramDevicePointMapping_pointClassification",
                        column: x => x.pointClassification,
                        principalTable: "point_classification",
                        principalColumn: "name");
                })
                .Annotation("MySql:CharSet", "utf8")
                .Annotation("Relational:Collation", "utf8_general_ci");

            // Each foreign-key column gets an index named after its constraint, so lookups from
            // the parent row do not scan the whole child table.
            migrationBuilder.CreateIndex(
                name: "FK_diagramPoint_diagramPlan",
                table: "diagram_point",
                column: "iddiagramPlan");

            migrationBuilder.CreateIndex(
                name: "FK_diagramDevicePointMapping_diagramPoints",
                table: "diagram_device_point_mapping",
                column: "iddiagramPoint");

            migrationBuilder.CreateIndex(
                name: "FK_diagramDevicePointMapping_pointClassification",
                table: "diagram_device_point_mapping",
                column: "pointClassification");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The mapping table goes first because it references both others. diagram_point goes
            // before point_classification only because of the order of creation, since neither
            // refers to the other.
            migrationBuilder.DropTable(
                name: "diagram_device_point_mapping");

            migrationBuilder.DropTable(
                name: "diagram_point");

            migrationBuilder.DropTable(
                name: "point_classification");
        }
    }
}
