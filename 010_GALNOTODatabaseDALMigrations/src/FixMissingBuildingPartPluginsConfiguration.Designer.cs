using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FixMissingBuildingPartPluginsConfiguration : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationproviderBuildingpart", b =>
                {
                    b.Property<int>("COMPONENT_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("APP_ID");

                    b.Property<int>("BP_ID");

                    b.Property<string>("BP_PATH")
                        .HasMaxLength(255);

                    b.HasKey("COMPONENT_ID");

                    b.HasIndex("APP_ID");

                    b.ToTable("APPLICATIONPROVIDER_BUILDINGPART");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationproviderSetting", b =>
                {
                    b.Property<int>("SETTINGS_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("APP_ID");

                    b.Property<int>("SETTING_ID");

                    b.Property<string>("SETTING_NAME")
                        .HasMaxLength(255);

                    b.Property<string>("SETTING_VALUE")
                        .HasMaxLength(4000);

                    b.HasKey("SETTINGS_ID");

                    b.HasIndex("APP_ID");

                    b.ToTable("APPLICATIONPROVIDER_SETTINGS");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BuildingpartPlugin", b =>
                {
                    b.Property<int>("PLUGIN_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BP_ID");

                    b.Property<string>("PLUGIN_FILE")
                        .HasMaxLength(255);

                    b.HasKey("PLUGIN_ID");

                    b.HasIndex("BP_ID");

                    b.ToTable("BUILDINGPART_PLUGIN");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("COMPONENT_ID");

                    b.Property<int>("EDGE_ID");

                    b.Property<int>("HARDWAREDEVICE_ID");

                    b.Property<short>("STATE")
                        .HasColumnType("smallint");

                    b.HasKey("ID");

                    b.HasIndex("COMPONENT_ID");

                    b.HasIndex("EDGE_ID");

                    b.ToTable("DEVICE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("COMPONENT_ID")
                        .ValueGeneratedOnAdd();

                    b.Property<decimal>("VALUE")
                        .HasColumnType("decimal(" + 18 + "," + 5 + ")");

                    b.Property<DateTime>("VALUE_TIMESTAMP");

                    b.HasKey("COMPONENT_ID", "VALUE_TIMESTAMP");

                    b.ToTable("DEVICE_VALUE");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Application", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Building", "BUILDING")
                        .WithMany("APPLICATION")
                        .HasForeignKey("BUILDING_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationproviderBuildingpart", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Applicationprovider", "APP")
                        .WithMany("APPLICATIONPROVIDER_BUILDINGPART")
                        .HasForeignKey("APP_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ApplicationproviderSetting", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Applicationprovider", "APP")
                        .WithMany("APPLICATIONPROVIDER_SETTINGS")
                        .HasForeignKey("APP_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BuildingpartPlugin", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Applicationprovider", "BP")
                        .WithMany("BUILDINGPART_PLUGIN")
                        .HasForeignKey("BP_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Component", "COMPONENT")
                        .WithMany("DEVICE")
                        .HasForeignKey("COMPONENT_ID")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("GALNOTO.Database.DAL.Models.Edge", "EDGE")
                        .WithMany("DEVICE")
                        .HasForeignKey("EDGE_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "COMPONENT")
                        .WithMany("DEVICE_VALUE")
                        .HasForeignKey("COMPONENT_ID")
                        .OnDelete(DeleteBehavior.Restrict);
                });
#pragma warning restore 612, 618
        }
    }
}
