using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable 219, 612, 618
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620101059_ScheduleDeviceValueChangesDeletition")]
    public partial class ScheduleDeviceValueChangesDeletition : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.16")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BuildingInfo", b =>
                {
                    b.Property<int>("idBuildingInfo")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("BuildId")
                        .HasColumnType("int");

                    b.HasKey("idBuildingInfo");

                    b.HasIndex("BuildId");

                    b.ToTable("building_info", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.REP_ERROR", b =>
                {
                    b.Property<int>("ERR_LOG_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DEV_ID")
                        .HasColumnType("int");

                    b.Property<int?>("IPR_ID_ASC")
                        .HasColumnType("int");

                    b.Property<int?>("PRJ_ID")
                        .HasColumnType("int");

                    b.Property<string>("Host")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Location")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("PRJ_PATH")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("SW_VERSION")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("TIMESTAMP")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ERR_LOG_ID");

                    b.HasIndex("DEV_ID");

                    b.HasIndex("IPR_ID_ASC");

                    b.HasIndex("PRJ_ID");

                    b.ToTable("repair_error", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.adaptivelog", b =>
                {
                    b.Property<int>("logId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("AdaptId")
                        .HasColumnType("int");

                    b.Property<string>("NewValue")
                        .HasColumnType("longtext");

                    b.Property<string>("OldValue")
                        .HasColumnType("longtext");

                    b.Property<int?>("actionId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("date")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("description")
                        .HasColumnType("longtext");

                    b.HasKey("logId");

                    b.HasIndex("AdaptId");

                    b.HasIndex("actionId");

                    b.ToTable("adaptivelog", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.assignments", b =>
                {
                    b.Property<int>("AssignmentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IPR_ID_ASC")
                        .HasColumnType("int");

                    b.Property<int?>("PRJ_ID")
                        .HasColumnType("int");

                    b.HasKey("AssignmentId");

                    b.HasIndex("IPR_ID_ASC");

                    b.HasIndex("PRJ_ID");

                    b.ToTable("assignments", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.building", b =>
                {
                    b.Property<int>("idBuilding")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("description")
                        .HasColumnType("longtext");

                    b.Property<int?>("idProjector")
                        .HasColumnType("int");

                    b.Property<int?>("idTemperatureController")
                        .HasColumnType("int");

                    b.Property<string>("title")
                        .HasColumnType("longtext");

                    b.HasKey("idBuilding");

                    b.HasIndex("idProjector");

                    b.HasIndex("idTemperatureController");

                    b.ToTable("building", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.cioids", b =>
                {
                    b.Property<int>("cioID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("id")
                        .HasColumnType("int");

                    b.HasKey("cioID");

                    b.ToTable("cioids", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.diagnosis_objects", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<int>("x")
                        .HasColumnType("int");

                    b.Property<int>("y")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.ToTable("diagnosis_objects", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.header", b =>
                {
                    b.Property<int>("header_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("id")
                        .HasColumnType("int");

                    b.HasKey("header_id");

                    b.HasIndex("id");

                    b.ToTable("header", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.historylog", b =>
                {
                    b.Property<int>("logId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime?>("date")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("description")
                        .HasColumnType("longtext");

                    b.Property<int?>("projektId")
                        .HasColumnType("int");

                    b.Property<string>("userId")
                        .HasColumnType("longtext");

                    b.Property<string>("username")
                        .HasColumnType("longtext");

                    b.HasKey("logId");

                    b.ToTable("historylog", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.messagevalue", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("TimeF")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Value")
                        .HasColumnType("longtext");

                    b.HasKey("id");

                    b.ToTable("messagetable", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.messageview", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("Unit")
                        .HasColumnType("longtext");

                    b.Property<int>("X")
                        .HasColumnType("int");

                    b.Property<int>("Y")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.ToTable("messageview", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.mode_transition_treshold", b =>
                {
                    b.Property<int>("idmode_transition_treshold")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("dewpoint")
                        .HasColumnType("double");

                    b.Property<double>("externaltemperature")
                        .HasColumnType("double");

                    b.Property<string>("fromMode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime>("time")
                        .HasColumnType("datetime(6)");

                    b.HasKey("idmode_transition_treshold");

                    b.ToTable("mode_transition_treshold", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.project", b =>
                {
                    b.Property<int>("PRJ_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("PRJ_CRT")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<decimal?>("PRJ_DIMMSTEP_GA_HZ")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("PRJ_DIMMSTEP_GA_MIN")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("PRJ_DIMMSTEP_TAEW")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("PRJ_LC_ID")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("PRJ_NA")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("PRJ_PATH")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("PRJ_RC")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("PRJ_SW_VERSION")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("TIMESTAMP")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("PRJ_ID");

                    b.ToTable("projekt", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.setting_system_info", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<ulong>("CustomTemperatureCalculation")
                        .HasColumnType("bit");

                    b.Property<int?>("PRJ_ID")
                        .HasColumnType("int");

                    b.HasKey("id");

                    b.HasIndex("PRJ_ID");

                    b.ToTable("setting_system_info", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.shl_device_value_change", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DEV_NA")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime>("TIMESTAMP")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("VALUE_NA")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("VALUE_SHL")
                        .HasColumnType("longtext");

                    b.HasKey("ID");

                    b.ToTable("shl_device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.traceevents", b =>
                {
                    b.Property<int>("traceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("severity")
                        .HasColumnType("int");

                    b.Property<DateTime?>("time")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("value")
                        .HasColumnType("longtext");

                    b.HasKey("traceID");

                    b.ToTable("traceevents", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
