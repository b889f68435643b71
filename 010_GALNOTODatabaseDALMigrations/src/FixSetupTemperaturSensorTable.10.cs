/*
 * Rebuilds the TbKlSetupTemperatureSensor table in a MySQL database through EF Core migrations by
 * dropping it and creating it again with its keys, foreign keys and indexes. Up and Down run the
 * same sequence: drop the table, set the charset annotation, create the table, then add two
 * indexes. They differ in the order the columns are declared and in how the charset change is
 * recorded. Both directions drop the table first, so any stored rows are discarded whichever way
 * the migration runs. BuildTargetModel describes, through entity name strings, the model EF Core
 * should see once Up has run, including both cascading relationships.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional
namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20260111074026_FixSetupTemperaturSensorTable")]
public partial class FixSetupTemperaturSensorTable : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropping before creating lets the table be rebuilt under the same name. Its rows are not
        // copied, so the new table starts empty.
        migrationBuilder.DropTable(
            name: "TbKlSetupTemperatureSensor");

        // Sets utf8mb4 as the database default character set, matching the charset annotation
        // given on the recreated table.
        migrationBuilder.AlterDatabase()
            .Annotation("MySql:CharSet", "utf8mb4");

        // In Up, StartHeight and SensorCount are declared before the two nullable device columns.
        // Only the bigint key is an identity column, so MySQL assigns it on insert.
        migrationBuilder.CreateTable(
            name: "TbKlSetupTemperatureSensor",
            columns: table => new
            {
                PkSetupTemperatureSensorId = table.Column<long>(type: "bigint", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                SetupId = table.Column<long>(type: "bigint", nullable: false),
                BasisValueType = table.Column<long>(type: "bigint", nullable: false),
                StartHeight = table.Column<long>(type: "bigint", nullable: false),
                SensorCount = table.Column<long>(type: "bigint", nullable: false),
                EnvTemperatureFkDeviceValue = table.Column<int>(type: "int", nullable: true),
                EnvTemperatureFkDevice = table.Column<int>(type: "int", nullable: true)
            },
            constraints: table =>
            {
                // The primary key is given an explicit name so the same constraint name exists
                // after either Up or Down.
                table.PrimaryKey("TbKlSetupTemperatureSensor_PK", x => x.PkSetupTemperatureSensorId);
                // Composite key: the column pairs are matched by position, so
                // EnvTemperatureFkDevice refers to FkDeviceID and EnvTemperatureFkDeviceValue
                // refers to DeviceValueNumeric. Both local columns are nullable, and a row with
                // NULL in either one is not checked against TbBlDeviceValue. Deleting a referenced
                // device value row also deletes the sensor rows that point to it.
                table.ForeignKey(
                    name: "TbKlSetupTemperatureSensor_TbKlDevice_FK",
                    columns: x => new { x.EnvTemperatureFkDevice, x.EnvTemperatureFkDeviceValue },
                    principalTable: "TbBlDeviceValue",
                    principalColumns: new[] { "FkDeviceID", "DeviceValueNumeric" },
                    onDelete: ReferentialAction.Cascade);
                // SetupId is not nullable, so every sensor row needs an existing TbKlSetup row.
                // Deleting that setup cascades and removes its sensor rows.
                table.ForeignKey(
                    name: "TbKlSetupTemperatureSensor_TbKlSetup_FK",
                    column: x => x.SetupId,
                    principalTable: "TbKlSetup",
                    principalColumn: "PkSetupID",
                    onDelete: ReferentialAction.Cascade);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Named indexes on the foreign key columns. MySQL requires an index on foreign key
        // columns, and giving it here fixes its name.
        migrationBuilder.CreateIndex(
            name: "TbKlSetupTemperatureSensor_FK1",
            table: "TbKlSetupTemperatureSensor",
            column: "SetupId");

        // The column order here matches the composite foreign key, so this index can serve that
        // constraint.
        migrationBuilder.CreateIndex(
            name: "TbKlSetupTemperatureSensor_FK2",
            table: "TbKlSetupTemperatureSensor",
            columns: new[] { "EnvTemperatureFkDevice", "EnvTemperatureFkDeviceValue" });
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down repeats the drop and recreate, so rolling back also empties the table.
        migrationBuilder.DropTable(
            name: "TbKlSetupTemperatureSensor");

        // OldAnnotation marks utf8mb4 as the previous setting and sets no new value for this step.
        migrationBuilder.AlterDatabase()
            .OldAnnotation("MySql:CharSet", "utf8mb4");

        // In Down, the two device columns are declared before SensorCount and StartHeight. Their
        // types, nullability and constraints are the same as in Up.
        migrationBuilder.CreateTable(
            name: "TbKlSetupTemperatureSensor",
            columns: table => new
            {
                PkSetupTemperatureSensorId = table.Column<long>(type: "bigint", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                SetupId = table.Column<long>(type: "bigint", nullable: false),
                BasisValueType = table.Column<long>(type: "bigint", nullable: false),
                EnvTemperatureFkDevice = table.Column<int>(type: "int", nullable: true),
                EnvTemperatureFkDeviceValue = table.Column<int>(type: "int", nullable: true),
                SensorCount = table.Column<long>(type: "bigint", nullable: false),
                StartHeight = table.Column<long>(type: "bigint", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("TbKlSetupTemperatureSensor_PK", x => x.PkSetupTemperatureSensorId);
                table.ForeignKey(
                    name: "TbKlSetupTemperatureSensor_TbKlDevice_FK",
                    columns: x => new { x.EnvTemperatureFkDevice, x.EnvTemperatureFkDeviceValue },
                    principalTable: "TbBlDeviceValue",
                    principalColumns: new[] { "FkDeviceID", "DeviceValueNumeric" },
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "TbKlSetupTemperatureSensor_TbKlSetup_FK",
                    column: x => x.SetupId,
                    principalTable: "TbKlSetup",
                    principalColumn: "PkSetupID",
                    onDelete: ReferentialAction.Cascade);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        migrationBuilder.CreateIndex(
            name: "TbKlSetupTemperatureSensor_FK1",
            table: "TbKlSetupTemperatureSensor",
            column: "SetupId");

        migrationBuilder.CreateIndex(
            name: "TbKlSetupTemperatureSensor_FK2",
            table: "TbKlSetupTemperatureSensor",
            columns: new[] { "EnvTemperatureFkDevice", "EnvTemperatureFkDeviceValue" });
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
#pragma warning disable 612, 618
        // Model defaults: utf8mb4 with the accent- and case-insensitive utf8mb4_0900_ai_ci
        // collation. The 64-character maximum identifier length matches MySQL's limit on names.
        modelBuilder
            .HasCharSet("utf8mb4")
            .UseCollation("utf8mb4_0900_ai_ci")
            .HasAnnotation("Relational:MaxIdentifierLength", 64)
            .HasAnnotation("ProductVersion", "9.0.0")
            .HasAnnotation("Relational:CheckConstraints", true);

        // Configures auto-increment as the default value generation for integer key columns in
        // this model.
        MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

        // Scalar mapping, with entities named by string. The property types must match the columns
        // created in Up, or EF Core would see a difference in a later model comparison.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.TbKlSetupTemperatureSensor", b =>
            {
                b.Property<long>("PkSetupTemperatureSensorId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("bigint")
                    .HasAnnotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn)
                    .HasColumnName("PkSetupTemperatureSensorId");

                b.Property<long>("BasisValueType")
                    .HasColumnType("bigint");

                b.Property<int?>("EnvTemperatureFkDevice")
                    .HasColumnType("int");

                b.Property<int?>("EnvTemperatureFkDeviceValue")
                    .HasColumnType("int");

                b.Property<long>("SensorCount")
                    .HasColumnType("bigint");

                b.Property<long>("SetupId")
                    .HasColumnType("bigint");

                b.Property<long>("StartHeight")
                    .HasColumnType("bigint");

                // The key and index names match the constraint names used in Up, so the model and
                // the database agree.
                b.HasKey("PkSetupTemperatureSensorId")
                    .HasName("TbKlSetupTemperatureSensor_PK");

                b.HasIndex("EnvTemperatureFkDevice", "EnvTemperatureFkDeviceValue")
                    .HasDatabaseName("TbKlSetupTemperatureSensor_FK2");

                b.HasIndex("SetupId")
                    .HasDatabaseName("TbKlSetupTemperatureSensor_FK1");

                b.ToTable("TbKlSetupTemperatureSensor", (string)null);
            });

        // Relationship mapping for the same entity, kept apart from the scalar properties above.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.TbKlSetupTemperatureSensor", b =>
            {
                // Optional relationship, because both foreign key properties are int?. It pairs
                // with the TbKlSetupTemperatureSensors collection on TbBlDeviceValue.
                b.HasOne("YOUVI.Database.DAL.Models.TbBlDeviceValue", "EnvTemperatureDevice")
                    .WithMany("TbKlSetupTemperatureSensors")
                    .HasForeignKey("EnvTemperatureFkDevice", "EnvTemperatureFkDeviceValue")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("TbKlSetupTemperatureSensor_TbKlDevice_FK");

                // IsRequired reflects the non-nullable SetupId. Together with Cascade, it means
                // removing a Setup entity removes its SetupTemperatureSensors.
                b.HasOne("YOUVI.Database.DAL.Models.Setup", "Setup")
                    .WithMany("SetupTemperatureSensors")
                    .HasForeignKey("SetupId")
                    .IsRequired()
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("TbKlSetupTemperatureSensor_TbKlSetup_FK");

                b.Navigation("EnvTemperatureDevice");

                b.Navigation("Setup");
            });
#pragma warning restore 612, 618
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
