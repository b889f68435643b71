using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FixBooleanFields : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.4-rtm-31024");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChangeType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("changetypes");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(34);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommonChangeType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("commonchangetypes");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(34);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DataType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("datatypes");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConnectionState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("shljgdeviceconnectionstates");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(70);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroups", b =>
            {
                b.Property<int>("GroupID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .HasMaxLength(100);

                b.Property<string>("FriendlyName")
                    .HasMaxLength(40);

                b.Property<bool>("HasErrors");

                b.Property<bool>("HasUncommitedChanges");

                b.Property<string>("Name")
                    .HasMaxLength(40);

                b.HasKey("GroupID");

                b.ToTable("devicegroups_beta");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePortSignalState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("shljgdeviceportsignalstates");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(70);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("shljgdevicestates");

                b.Property<int>("Identifier");

                b.Property<string>("Name")
                    .HasMaxLength(70);

                b.HasKey("Id");

                b.HasIndex("Identifier");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceTypeVersionType", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("AppVersionType");

                b.Property<string>("CBBType");

                b.Property<string>("CBType");

                b.Property<int>("MajorVersion");

                b.Property<int>("MinorVersion");

                b.Property<string>("ModelName");

                b.HasKey("Id");

                b.ToTable("devicetypeversiontype");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("shljgdevicevaluechanges");

                b.Property<DateTime?>("Timestamp");

                b.Property<short>("ChangeType");

                b.Property<int>("ClientLogInId");

                b.Property<string>("Comment");

                b.Property<string>("IP_Adress");

                b.Property<int>("IndividualAddress");

                b.Property<int>("OldValue");

                b.Property<int>("Value");

                b.HasKey("Id");

                b.HasIndex("IndividualAddress");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VirtualDevices", b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.ToTable("virtualdevices_beta");

                b.Property<string>("IP").HasMaxLength(15);

                b.Property<string>("MAC").HasMaxLength(17);

                b.Property<string>("Type").HasMaxLength(255);

                b.HasKey("Id");

                b.HasIndex("IP")
                    .IsUnique();

                b.HasIndex("MAC")
                    .IsUnique();
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.ChangeType", "ChangeTypeObject")
                    .WithMany()
                    .HasForeignKey("ChangeType")
                    .OnDelete(DeleteBehavior.Cascade);
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VirtualPorts", b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.VirtualDevices", "VirtualDevice")
                    .WithMany("VirtualPorts")
                    .HasForeignKey("DeviceId")
                    .OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
