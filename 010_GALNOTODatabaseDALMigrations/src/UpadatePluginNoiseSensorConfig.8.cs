/*
 * Seeds two fixed rows into the PluginNoiseSensorConfig table when this EF Core migration is
 * applied, and deletes the same two rows by Id when it is rolled back. BuildTargetModel records
 * the model as it stands after this migration. Its HasData block repeats the seeded values so that
 * later migrations compare against them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both rows carry explicit Id values cast to short to match the smallint key.
            // TopicType is stored as the strings "1" and "0", not as numbers. The insert fails if
            // either Id already exists in the table.
            migrationBuilder.InsertData(
                table: "PluginNoiseSensorConfig",
                columns: new[] { "Id", "Name", "TopicName", "TopicType" },
                values: new object[,]
                {
                    { (short)1, "noise-sensor-config", "youvi.plugin.noise.sensor.config", "1" },
                    { (short)2, "NoiseSensorConfig", "youvi.core.noise.sensor.config", "0" }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes each seeded row by primary key alone, so any other rows in the table stay in
            // place.
            migrationBuilder.DeleteData(
                table: "PluginNoiseSensorConfig",
                keyColumn: "Id",
                keyValue: (short)1);

            migrationBuilder.DeleteData(
                table: "PluginNoiseSensorConfig",
                keyColumn: "Id",
                keyValue: (short)2);
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations belong to the stored snapshot only and are not applied to the
            // database.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            modelBuilder.Entity("Youvi.Database.DAL.Models.PluginNoiseNoiseSensorConfig", b =>
                {
                    // Rows inserted without an Id get one generated by the database, while the
                    // seed rows here supply their own.
                    b.Property<short>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    // IsRequired makes the column non-null, and the max length matches the
                    // nvarchar size.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("nvarchar(40)");

                    b.Property<string>("TopicName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("TopicType")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.HasKey("Id");

                    // These values must stay identical to the ones inserted in Up. Otherwise the
                    // next generated migration would emit update or delete operations for these
                    // rows.
                    b.HasData(
                        new
                        {
                            Id = (short)1,
                            Name = "noise-sensor-config",
                            TopicName = "youvi.plugin.noise.sensor.config",
                            TopicType = "1"
                        },
                        new
                        {
                            Id = (short)2,
                            Name = "NoiseSensorConfig",
                            TopicName = "youvi.core.noise.sensor.config",
                            TopicType = "0"
                        });

                    // Maps the entity to the same table name that InsertData and DeleteData
                    // target.
                    b.ToTable("PluginNoiseSensorConfig");
                });

            modelBuilder.Entity("", b =>
                {
                    b.Property<int>("");

                    b.Property<short>("")
                        .HasColumnType("");

                    b.HasKey("");

                    b.ToTable("");
                });
#pragma warning restore 612, 618
        }
    }
}
