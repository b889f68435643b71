using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// The energy unit, device and value tables migration designer model.
    /// </summary>
#pragma warning disable 1591
    partial class AddEnergyDevice
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.5");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ErrorCode")
                        .HasColumnType("int");

                    b.Property<string>("ErrorColor")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorText")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorTextEn")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<short>("ShlEnergyUnitId")
                        .HasColumnType("smallint");

                    b.HasKey("ShlDeviceId");

                    b.HasIndex("ShlEnergyUnitId");

                    b.ToTable("ShlDevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.Property<int>("ShlDeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("InternalTag")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<int?>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.HasKey("ShlDeviceValueId");

                    b.HasIndex("ShlDeviceId");

                    b.ToTable("ShlDeviceValue", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEnergyUnit", b =>
                {
                    b.Property<short>("ShlEnergyUnitId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    b.Property<int>("ErrorCode")
                        .HasColumnType("int");

                    b.Property<string>("ErrorColor")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorText")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorTextEn")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.HasKey("ShlEnergyUnitId");

                    b.ToTable("ShlEnergyUnit", (string)null);

                    b.HasData(
                        new
                        {
                            ShlEnergyUnitId = (short)0,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Kilowatt-Stunde",
                            ErrorTextEn = "Kilowatt-Hours",
                            Name = "kWh"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)1,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Kilowatt",
                            ErrorTextEn = "Kilowatt",
                            Name = "kW"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)4,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Wattstunde",
                            ErrorTextEn = "Watt-hour",
                            Name = "Wh"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)13,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Watt",
                            ErrorTextEn = "Watt",
                            Name = "W"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)16,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Kubikmeter pro Stunde",
                            ErrorTextEn = "Cubic meters per Hour",
                            Name = "m3/h"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)17,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Megawatt-Stunde",
                            ErrorTextEn = "Megawatt-hour",
                            Name = "MWh"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)18,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Megawatt",
                            ErrorTextEn = "Megawatt",
                            Name = "MW"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)19,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Millisekunden",
                            ErrorTextEn = "Milliseconds",
                            Name = "ms"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)20,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Bar",
                            ErrorTextEn = "Bar",
                            Name = "bar"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)21,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Grad Celsius",
                            ErrorTextEn = "Degrees Celcius",
                            Name = "°C"
                        },
                        new
                        {
                            ShlEnergyUnitId = (short)22,
                            ErrorCode = 0,
                            ErrorColor = "#000000",
                            ErrorText = "Prozent",
                            ErrorTextEn = "Percent",
                            Name = "%"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlJsCalculation", b =>
                {
                    b.Property<int>("ShlJsCalculationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ErrorCode")
                        .HasColumnType("int");

                    b.Property<string>("ErrorColor")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorText")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("ErrorTextEn")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178) CHARACTER SET utf8mb3");

                    b.Property<string>("JsCode")
                        .HasMaxLength(1008)
                        .HasColumnType("varchar(1008) CHARACTER SET utf8mb3");

                    b.Property<string>("Name")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158) CHARACTER SET utf8mb3");

                    b.HasKey("ShlJsCalculationId");

                    b.ToTable("ShlJsCalculation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlEnergyUnit", "ShlEnergyUnit")
                        .WithMany("ShlDevice")
                        .HasForeignKey("ShlEnergyUnitId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("ShlEnergyUnit");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ShlDeviceValue")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ShlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("ShlDeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlEnergyUnit", b =>
                {
                    b.Navigation("ShlDevice");
                });
#pragma warning restore 612, 618
        }
    }
#pragma warning restore 1591
}
