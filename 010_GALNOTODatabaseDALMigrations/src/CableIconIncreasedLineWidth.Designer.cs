using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210421114214_CableIconIncreasedLineWidth")]
    partial class CableIconIncreasedLineWidth
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
			modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

			modelBuilder.UseCollation("utf8_general_ci");

			modelBuilder.HasCharSet("utf8");

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagramDevicePointMapping", b =>
				{
					b.Property<long>("Iddiagramdevicepointmapping")
						.ValueGeneratedOnAdd()
						.HasColumnType("bigint(20)");

					b.Property<int>("Iddiagrampoint")
						.HasColumnType("int(11)");

					b.Property<string>("PointClassification")
						.IsRequired()
						.HasMaxLength(15)
						.HasColumnType("varchar(15)");

					b.Property<string>("PropertyDescription")
						.HasMaxLength(128)
						.HasColumnType("varchar(128)");

					b.HasKey("Iddiagramdevicepointmapping");

					b.HasIndex("Iddiagrampoint");

					b.HasIndex("PointClassification");

					b.ToTable("diagram_device_point_mapping");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.DiagramPoint", b =>
				{
					b.Property<int>("Iddiagrampoints")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<int>("Iddiagramplan")
						.HasColumnType("int(11)");

					b.HasKey("Iddiagrampoints");

					b.HasIndex("Iddiagramplan");

					b.ToTable("diagram_point");
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.PointClassification", b =>
				{
					b.Property<string>("Name")
						.HasMaxLength(20)
						.HasColumnType("varchar(20)");

					b.Property<string>("Description")
						.HasMaxLength(255)
						.HasColumnType("varchar(255)");

					b.Property<int>("Idint")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<int?>("Fkpointclassificationgroup")
						.HasColumnType("int(11)");

					b.HasKey("Name");

					b.HasIndex("Fkpointclassificationgroup");

					b.ToTable("point_classification");

					b.HasData(
						new
						{
							Name = "POWER_FLOW",
							Description = "",
							Idint = 5
						},
						new
						{
							Name = "HEATING_INPUT",
							Description = "",
							Idint = 6
						},
						new
						{
							Name = "HEATING_GENERATION",
							Description = "",
							Idint = 7
						},
						new
						{
							Name = "HEATING_CONSUMPTION",
							Description = "",
							Idint = 8
						},
						new
						{
							Name = "HEATING_DISTRIBUTION",
							Description = "",
							Idint = 9
						},
						new
						{
							Name = "HEATING_MIXING",
							Description = "",
							Idint = 10
						},
						new
						{
							Name = "HEATING_STORAGE",
							Description = "",
							Idint = 11
						},
						new
						{
							Name = "HEATING_DISCHARGE",
							Description = "",
							Idint = 12
						},
						new
						{
							Name = "HEATING_TRANSFER",
							Description = "",
							Idint = 13
						});
				});

			modelBuilder.Entity("YOUVI.Database.DAL.Models.PointClassificationGroup", b =>
				{
					b.Property<int>("Idint")
						.ValueGeneratedOnAdd()
						.HasColumnType("int(11)");

					b.Property<string>("Description")
						.HasMaxLength(255)
						.HasColumnType("varchar(255)");

					b.Property<string>("Name")
						.IsRequired()
						.HasMaxLength(20)
						.HasColumnType("varchar(20)");

					b.HasKey("Idint");

					b.ToTable("point_classification_group", t =>
						{
							t.HasComment("Point classification groups for diagram points, like INPUT, OUTPUT, etc.");
						});

					b.HasData(
						new
						{
							Idint = 1,
							Description = "",
							Name = "E-Division"
						},
						new
						{
							Idint = 2,
							Description = "",
							Name = "Heating"
						},
						new
						{
							Idint = 3,
							Description = "",
							Name = "Cooling"
						},
						new
						{
							Idint = 4,
							Description = "",
							Name = "Water"
						});
				});
#pragma warning restore 612, 618
        }
    }
}
