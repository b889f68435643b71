/*
 * Creates the KnxEnergyMonitoringDatapointRole table in a MySQL database through an Entity
 * Framework Core migration, and fills it with six fixed role rows with ids 0 to 5. Up creates the
 * table first, then saves the session sql_mode, adds NO_AUTO_VALUE_ON_ZERO, inserts the rows and
 * puts the saved mode back, so these steps must run in that order. Down drops the table.
 * BuildTargetModel records the model as it stands once Up has run.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220415083019_AddedKnxEnergyMonitoringDatapointRoles")]
    public partial class AddedKnxEnergyMonitoringDatapointRoles : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table defaults to latin1, but the Name column overrides it with utf8mb4, so a
            // name may hold any Unicode text up to 178 characters. Id is an auto-increment
            // identity column.
            migrationBuilder.CreateTable(
                name: "KnxEnergyMonitoringDatapointRole",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(178)", maxLength: 178, nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KnxEnergyMonitoringDatapointRole", x => x.Id);
                })
                .Annotation("MySql:CharSet", "latin1");

            // Ids are written explicitly, not generated, so other data can refer to a role by a
            // fixed number. Id 0 with "N/A" stands for "no role". NO_AUTO_VALUE_ON_ZERO keeps the
            // auto-increment column from replacing that 0 with a generated id.
            migrationBuilder.Sql("SET @OLD_SQL_MODE = @@SESSION.sql_mode;");
            // NULLIF turns an empty mode into NULL, which CONCAT_WS skips, so an empty mode
            // becomes just NO_AUTO_VALUE_ON_ZERO with no leading comma. A mode of
            // STRICT_TRANS_TABLES becomes STRICT_TRANS_TABLES,NO_AUTO_VALUE_ON_ZERO.
            migrationBuilder.Sql("SET SESSION sql_mode = CONCAT_WS(',', NULLIF(@@SESSION.sql_mode, ''), 'NO_AUTO_VALUE_ON_ZERO');");
            migrationBuilder.InsertData(
                table: "KnxEnergyMonitoringDatapointRole",
                columns: new[] { "Id", "Name" },
                values: new object[,]
                {
                    { 0, "N/A" },
                    { 1, "Meter130" },
                    { 2, "InputMeter" },
                    { 3, "Meter131" },
                    { 4, "NetworkInput" },
                    { 5, "NetworkOutput" }
                });
            // sql_mode is set per session, so without this restore, later statements on the same
            // connection would keep NO_AUTO_VALUE_ON_ZERO. It must come after the insert.
            migrationBuilder.Sql("SET SESSION sql_mode = @OLD_SQL_MODE;");
        }

        /// <summary>
        /// Dropping the table also removes the seeded rows; sql_mode is not touched here.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "KnxEnergyMonitoringDatapointRole");
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("MySql:CharSet", "latin1")
                .UseCollation("latin1_swedish_ci")
                .HasAnnotation("ProductVersion", "3.1.17")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.KnxEnergyMonitoringDatapointRole", b =>
                {
                    b.Property<int>("Id");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178);

                    b.HasKey("Id");

                    b.ToTable("KnxEnergyMonitoringDatapointRole");

                    // These rows must match the InsertData values in Up. EF Core compares seed
                    // data between models, so a mismatch shows up as data changes in the next
                    // scaffolded migration.
                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "N/A"
                        },
                        new
                        {
                            Id = 1,
                            Name = "Meter130"
                        },
                        new
                        {
                            Id = 2,
                            Name = "InputMeter"
                        },
                        new
                        {
                            Id = 3,
                            Name = "Meter131"
                        },
                        new
                        {
                            Id = 4,
                            Name = "NetworkInput"
                        },
                        new
                        {
                            Id = 5,
                            Name = "NetworkOutput"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
