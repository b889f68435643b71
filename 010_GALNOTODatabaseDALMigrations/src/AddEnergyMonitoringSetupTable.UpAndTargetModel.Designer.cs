using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEnergyMonitoringSetupTable : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            migrationBuilder.CreateTable(
                name: "EnergyMonitoringSetup",
                columns: table => new {
                    ShlDeviceId = table.Column<int>(type: "integer", nullable: false),
                    ShlEnergyUnitId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table => {
                    table.PrimaryKey("PK_EnergyMonitoringSetup", x => x.ShlDeviceId);
                    table.ForeignKey(
                        name: "FK_EnergyMonitoringSetup_ShlDevice_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "ShlDevice",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade
                    );
                    table.ForeignKey(
                        name: "FK_EnergyMonitoringSetup_ShlEnergyUnit_ShlEnergyUnitId",
                        column: x => x.ShlEnergyUnitId,
                        principalTable: "ShlEnergyUnit",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade
                    );
                }
            );
        }

        protected override void BuildTargetModel(ModelBuilder modelBuilder) {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.14")
                .HasAnnotation(
                    "Relational:MaxIdentifierLength",
                    64
                );

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MdfBusinessTask", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(
                    b.Property<int>("Id").ValueGeneratedOnAdd(),
                    "integer"
                );
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                        .HasMaxLength(50), "character varying(50)");
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "MdfBusinessTask");
            });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationQuestionConditionOperator", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name")
                        .IsRequired(true)
                        .HasMaxLength(50), "character varying(50)");
                b.HasKey("Id");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ConfigurationQuestionConditionOperator");
                b.HasData(
                    new { Id = 0, Name = "Operator0" },
                    new { Id = 1, Name = "Operator1" },
                    new { Id = 2, Name = "Operator2" },
                    new { Id = 3, Name = "Operator3" },
                    new { Id = 4, Name = "Operator4" },
                    new { Id = 5, Name = "Operator5" },
                    new { Id = 6, Name = "Operator6" },
                    new { Id = 7, Name = "Operator7" },
                    new { Id = 8, Name = "Operator8" },
                    new { Id = 9, Name = "Operator9" },
                    new { Id = 10, Name = "Operator10" }
                );
            });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MeterReadingResult", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ShlDeviceCategoryId"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ShlDeviceId"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(
                    b.Property<ulong>("TimeStampUnixUTC"),
                    "bigint unsigned"
                );
                b.HasKey("Id");
                b.HasIndex("ShlDeviceCategoryId");
                b.HasIndex("ShlDeviceId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "MeterReadingResult");
            });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HistoricQueueTask", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ShlDeviceId"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("TraceId")
                        .HasMaxLength(72), "character varying(72)");
                b.HasKey("Id");
                RelationalIndexBuilderExtensions.HasDatabaseName(b.HasIndex("ShlDeviceId"), "IX_HistoricQueueTask_ShlDeviceId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "HistoricQueueTask");
            });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FrontendBuild", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("FrontendName")
                                .IsRequired(true)
                                .HasMaxLength(72), "character varying(72)") ;
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MdfVersion")
                        .HasMaxLength(72), "character varying(72)");
                RelationalPropertyBuilderExtensions.HasColumnType<ulong?>(
                    b.Property<ulong?>("BuildTimestamp"),
                    "bigint unsigned"
                );
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("MdfAppTypeId"), "integer");
                b.HasKey("Id");
                RelationalKeyBuilderExtensions.HasName(b.HasAlternateKey("FrontendName"), "AK_FrontendBuild_FrontendName");
                b.HasIndex("MdfAppTypeId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "FrontendBuild");
            });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlMeterReading", b => {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ShlDeviceId"), "integer");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Unit")
                        .HasMaxLength(20), "character varying(20)");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RegisterId")
                        .HasMaxLength(20), "character varying(20)");
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("MeteringPoint")
                        .HasMaxLength(20), "character varying(20)");
                b.HasKey("ShlDeviceId");
                RelationalEntityTypeBuilderExtensions.ToTable(b, "ShlMeterReading");
            });
        }
    }
}
