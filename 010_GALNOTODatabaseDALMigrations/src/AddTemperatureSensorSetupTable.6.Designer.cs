using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    partial class AddTemperatureSensorSetupTable
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.22")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.UseCollation("utf8mb4_unicode_ci")
                .HasCharSet("utf8mb4");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperatureSensorSetup", b =>
                {
                    b.Property<int>("SetupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("setup_id");

                    b.Property<double>("Intervall")
                        .HasColumnType("double")
                        .HasColumnName("intervall");

                    b.Property<double>("Offset")
                        .HasColumnType("double")
                        .HasColumnName("offset");

                    b.Property<int>("NumOfMesswerte")
                        .HasColumnType("int")
                        .HasColumnName("num_of_messwerte");

                    b.Property<int>("NumOfSensors")
                        .HasColumnType("int")
                        .HasColumnName("num_of_sensors");

                    b.Property<string>("SpecType")
                        .IsRequired()
                        .HasColumnType("varchar(255)")
                        .HasColumnName("spec_type");

                    b.Property<int>("SpecVersionMajor")
                        .HasColumnType("int")
                        .HasColumnName("spec_version_major");

                    b.Property<int>("SpecVersionMinor")
                        .HasColumnType("int")
                        .HasColumnName("spec_version_minor");

                    b.HasKey("SetupId")
                        .HasName("PK_temperature_sensor_setup");

                    b.ToTable("temperature_sensor_setup", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
