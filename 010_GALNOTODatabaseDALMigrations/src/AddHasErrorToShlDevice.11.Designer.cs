using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Newtonsoft.Json.Linq;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250911112452_AddHasErrorToShlDevice")]
    partial class AddHasErrorToShlDevice
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BehaviorDataTypeDefinition", b =>
                {
                    b.Property<int>("BehaviorDataTypeDefinitionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BehaviorDataTypeCode")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("BehaviorDataTypeDescription")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("BehaviorDataTypeDefinitionId");

                    b.HasAlternateKey("BehaviorDataTypeCode");

                    b.ToTable("BehaviorDataTypeDefinition", "galnoto_device-management");

                    b.HasData(
                        new
                        {
                            BehaviorDataTypeDefinitionId = 1,
                            BehaviorDataTypeCode = "BOOL",
                            BehaviorDataTypeDescription = "BOOL"
                        },
                        new
                        {
                            BehaviorDataTypeDefinitionId = 4,
                            BehaviorDataTypeCode = "Numeric",
                            BehaviorDataTypeDescription = "Numeric"
                        },
                        new
                        {
                            BehaviorDataTypeDefinitionId = 5,
                            BehaviorDataTypeCode = "String",
                            BehaviorDataTypeDescription = "String"
                        },
                        new
                        {
                            BehaviorDataTypeDefinitionId = 13,
                            BehaviorDataTypeCode = "Date",
                            BehaviorDataTypeDescription = "Date"
                        },
                        new
                        {
                            BehaviorDataTypeDefinitionId = 16,
                            BehaviorDataTypeCode = "Time",
                            BehaviorDataTypeDescription = "Time"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("AcceptsinfoRequest")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DeletionMarked")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("DeviceTypeImageId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(100)");

                    b.HasKey("DeviceTypeId");

                    b.HasIndex("DeviceTypeImageId");

                    b.ToTable("DeviceType", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLDevice", b =>
                {
                    b.Property<int>("SHLId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("TwinId")
                        .HasColumnType("int");

                    b.HasKey("SHLId");

                    b.HasAlternateKey("TwinId");

                    b.ToTable("SHLDevice", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Twin", b =>
                {
                    b.Property<int>("TwinId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("TelegramProcessedTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("TelegramProcessingCount")
                        .HasColumnType("int");

                    b.HasKey("TwinId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("Twin", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinBehavior", b =>
                {
                    b.Property<int>("TwinBehaviorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BehaviorDataTypeDefinitionId")
                        .HasColumnType("int");

                    b.Property<bool?>("BoolValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("DateValue")
                        .HasColumnType("datetime");

                    b.Property<bool?>("DeltaValueEvaluation")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DoCommandConfirmation")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("MaxValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("MinValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("NumberValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("StepSize")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("StringValue")
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime?>("TimeValue")
                        .HasColumnType("datetime");

                    b.Property<string>("TwinBehaviorCode")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("TwinBehaviorDescription")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("TwinId")
                        .HasColumnType("int");

                    b.HasKey("TwinBehaviorId");

                    b.HasIndex("BehaviorDataTypeDefinitionId");

                    b.HasIndex("TwinId");

                    b.ToTable("TwinBehavior", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinBehaviorValidList", b =>
                {
                    b.Property<int>("TwinBehaviorValidListId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("TwinBehaviorId")
                        .HasColumnType("int");

                    b.HasKey("TwinBehaviorValidListId");

                    b.HasIndex("TwinBehaviorId");

                    b.ToTable("TwinBehaviorValidList", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinDeviceConfiguration", b =>
                {
                    b.Property<int>("TwinDeviceConfigurationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConnectionString")
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<byte[]>("DeviceTypeImage")
                        .IsRequired()
                        .HasMaxLength(20971520)
                        .HasColumnType("longblob");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(60)
                        .HasColumnType("varchar(60)");

                    b.HasKey("TwinDeviceConfigurationId");

                    b.HasIndex("DeviceTypeId");

                    b.ToTable("TwinDeviceConfiguration", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinFunction", b =>
                {
                    b.Property<int>("TwinFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Connectionstring")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.Property<bool>("Enabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("FunctionType")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<int>("TwinId")
                        .HasColumnType("int");

                    b.HasKey("TwinFunctionId");

                    b.HasIndex("TwinId");

                    b.ToTable("TwinFunction", "galnoto_device-management");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Twin", "Twin")
                        .WithOne("SHLDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.SHLDevice", "TwinId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Twin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Twin", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("Twins")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinBehavior", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BehaviorDataTypeDefinition", "BehaviorDataTypeDefinition")
                        .WithMany("TwinBehaviors")
                        .HasForeignKey("BehaviorDataTypeDefinitionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Twin", "Twin")
                        .WithMany("TwinBehaviors")
                        .HasForeignKey("TwinId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BehaviorDataTypeDefinition");

                    b.Navigation("Twin");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinBehaviorValidList", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.TwinBehavior", "TwinBehavior")
                        .WithMany("TwinBehaviorValidLists")
                        .HasForeignKey("TwinBehaviorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("TwinBehavior");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinDeviceConfiguration", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("TwinDeviceConfigurations")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TwinFunction", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Twin", "Twin")
                        .WithMany("TwinFunctions")
                        .HasForeignKey("TwinId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Twin");
                });
#pragma warning restore 612, 618
        }
    }
}
