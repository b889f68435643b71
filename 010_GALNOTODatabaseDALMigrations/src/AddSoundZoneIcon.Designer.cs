using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddSoundZoneIcon : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AssemblyRules", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CardName")
                        .HasMaxLength(80);

                    b.Property<short>("DataLength")
                        .HasColumnType("bit(1)");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("assemblyrules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BitName", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AppName")
                        .IsRequired()
                        .HasMaxLength(400);

                    b.Property<string>("Name1")
                        .IsRequired()
                        .HasMaxLength(400);

                    b.Property<string>("Name2")
                        .HasMaxLength(400);

                    b.Property<int?>("NodeAddress");

                    b.HasKey("Id");

                    b.ToTable("bitname");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Cards", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Assembly")
                        .HasMaxLength(80);

                    b.Property<string>("Configtype")
                        .HasMaxLength(80)
                        .HasColumnName("configtype");

                    b.Property<string>("Desc")
                        .HasMaxLength(270);

                    b.Property<int>("DevicetypeId");

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("cards");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Control", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ControlTypeId");

                    b.Property<int>("ManufacturerId");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<int>("Value");

                    b.Property<int>("Version");

                    b.HasKey("Id");

                    b.HasIndex("ManufacturerId");

                    b.ToTable("control");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ControlType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AssemblyRulesCardName")
                        .HasMaxLength(80);

                    b.Property<int>("DevType");

                    b.Property<string>("Legacy")
                        .HasMaxLength(400);

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<int?>("PreconfigId");

                    b.HasKey("Id");

                    b.HasIndex("AssemblyRulesCardName");

                    b.HasIndex("PreconfigId");

                    b.ToTable("controltype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Devicetype", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("AppType")
                        .HasMaxLength(400);

                    b.Property<string>("DefConfig")
                        .HasMaxLength(400);

                    b.Property<int>("DefaultConfigalgoId");

                    b.Property<int>("IsInternal");

                    b.Property<int>("Lobyte");

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<string>("PluginlabelId")
                        .IsRequired()
                        .HasMaxLength(80);

                    b.Property<string>("PluginlabelKey")
                        .IsRequired()
                        .HasMaxLength(80);

                    b.Property<string>("Pluginname")
                        .HasMaxLength(400);

                    b.Property<int>("Skipread");

                    b.Property<int?>("StandardDimmerId");

                    b.Property<int>("Typdb");

                    b.HasKey("Id");

                    b.ToTable("devicetype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Door", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DevicetypeId");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("door");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DoorNode", b =>
                {
                    b.Property<int>("DoorId");

                    b.Property<int>("PositionOnDoor");

                    b.Property<int>("NodeId");

                    b.Property<short>("DataLength")
                        .HasColumnType("bit(1)");

                    b.Property<int>("DevicetypeId");

                    b.Property<string>("Names")
                        .HasMaxLength(400);

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.HasKey("DoorId", "PositionOnDoor");

                    b.HasIndex("DoorId", "PositionOnDoor")
                        .IsUnique();

                    b.ToTable("doornode");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Alias");

                    b.Property<string>("SituationText")
                        .HasMaxLength(400);

                    b.Property<string>("Text")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.HasIndex("Alias")
                        .IsUnique();

                    b.ToTable("feedback");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Function", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Dopt");

                    b.Property<string>("Icon")
                        .HasMaxLength(400);

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<int>("Size");

                    b.HasKey("Id");

                    b.ToTable("function");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconConfiguration", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("ControltypeId");

                    b.Property<int?>("Icon1");

                    b.Property<int?>("Icon2");

                    b.Property<int?>("IconValue");

                    b.Property<string>("LightIcon1")
                        .HasMaxLength(178)
                        .IsUnicode(false);

                    b.Property<string>("LightIcon2")
                        .HasMaxLength(178)
                        .IsUnicode(false);

                    b.Property<short>("Normal")
                        .HasColumnType("bit(1)");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<string>("ToggleImage");

                    b.HasKey("Id");

                    b.ToTable("iconconfiguration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IconGif", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Icon");

                    b.Property<int>("Order");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("icongif");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icons", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<short>("DataLength")
                        .HasColumnType("bit(1)");

                    b.Property<int>("DevicetypeId");

                    b.Property<string>("LightToggleImage")
                        .HasMaxLength(177);

                    b.Property<string>("Pic")
                        .HasMaxLength(177);

                    b.Property<string>("ToggleImage")
                        .HasMaxLength(177);

                    b.HasKey("Id");

                    b.ToTable("icons");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IdxXref", b =>
                {
                    b.Property<int>("Idx");

                    b.Property<int>("BitName");

                    b.Property<int>("NodeAddress");

                    b.Property<short>("Addmap")
                        .HasColumnType("bit(1)");

                    b.Property<int?>("LegacyLOffs")
                        .HasMaxLength(177);

                    b.Property<int?>("LegacyOffs")
                        .HasMaxLength(176);

                    b.HasKey("Idx", "BitName", "NodeAddress");

                    b.HasAlternateKey("NodeAddress", "Idx");

                    b.ToTable("idx_xref");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("BasedevicetypeId");

                    b.Property<int?>("BitInParamValNull");

                    b.Property<int?>("BitInvalidParamValNull");

                    b.Property<int>("ControltypeId");

                    b.Property<int?>("FacadeDownNodesNull");

                    b.Property<int?>("FacadeNext");

                    b.Property<int?>("FacadeOnOffNull");

                    b.Property<int?>("FacadeUpNodesNull");

                    b.Property<int?>("Icon");

                    b.Property<string>("IframeUrl")
                        .HasMaxLength(400);

                    b.Property<int?>("InBitsNull");

                    b.Property<int?>("InEventsNull");

                    b.Property<int?>("IoBit");

                    b.Property<int?>("IoShortgroup");

                    b.Property<int?>("LightIcon")
                        .HasDefaultValue(0);

                    b.Property<int>("LightNumberValsNull")
                        .HasDefaultValue(0);

                    b.Property<int>("LightNumberVarsNull")
                        .HasDefaultValue(0);

                    b.Property<int?>("MaxParamValNull");

                    b.Property<int?>("MinParamValNull");

                    b.Property<int?>("MultipleControltypeId");

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<int?>("OutBitsNull");

                    b.Property<int?>("OutEvents");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<int>("Position");

                    b.Property<int?>("PositionIntern");

                    b.Property<int?>("SoundZone")
                        .HasDefaultValue(0);

                    b.HasKey("Id");

                    b.HasIndex("ControltypeId");

                    b.ToTable("io_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDeviceedgeValue", b =>
                {
                    b.Property<int>("IodeviceId");

                    b.Property<int>("NodeId");

                    b.Property<int>("Value");

                    b.Property<bool>("IsString");

                    b.HasKey("IodeviceId", "NodeId", "Value", "IsString");

                    b.ToTable("iodevice_edgevalue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IoDeviceQuick", b =>
                {
                    b.Property<int>("IodeviceId");

                    b.Property<int>("NodeId");

                    b.Property<int>("Position");

                    b.Property<int>("QuickDeviceId");

                    b.Property<int>("Type");

                    b.Property<int>("Value");

                    b.HasKey("IodeviceId", "NodeId", "Position", "QuickDeviceId");

                    b.ToTable("io_device_quick");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ModuleType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("CleanName")
                        .HasMaxLength(400);

                    b.Property<int?>("Icon");

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("module_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Node", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Drivers")
                        .HasMaxLength(400);

                    b.Property<int?>("IoshortgropsNull");

                    b.Property<int?>("LinkedToId");

                    b.Property<int>("Position");

                    b.HasKey("Id");

                    b.ToTable("node");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginlabelEntry", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(80);

                    b.Property<string>("DeDescr")
                        .HasMaxLength(70);

                    b.Property<string>("EnDescr")
                        .HasMaxLength(70);

                    b.Property<int>("Key");

                    b.Property<int>("Lobyte");

                    b.HasKey("Id");

                    b.HasIndex("Key", "Lobyte")
                        .IsUnique();

                    b.ToTable("pluginlabel_entry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.QuickDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Deftext")
                        .HasMaxLength(400);

                    b.Property<double?>("LightTime")
                        .HasDefaultValue(0.0);

                    b.Property<int>("Op");

                    b.Property<int>("Operand");

                    b.Property<int>("Type");

                    b.Property<string>("Valtext")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("quick_device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ResourceStrings", b =>
                {
                    b.Property<string>("Id")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(80);

                    b.Property<string>("DeName")
                        .HasMaxLength(80);

                    b.Property<string>("EnName")
                        .HasMaxLength(80);

                    b.HasKey("Id");

                    b.ToTable("resource_strings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomVisualisation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Img")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("room_visualisation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rooms", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Image")
                        .HasMaxLength(400);

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.HasKey("Id");

                    b.ToTable("rooms");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SoundZoneIcon", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Address")
                        .HasMaxLength(177);

                    b.Property<string>("Pic")
                        .HasMaxLength(177);

                    b.Property<string>("Type")
                        .HasMaxLength(178);

                    b.Property<short>("Brightness")
                        .HasColumnType("smallint(6)");

                    b.Property<short>("Color")
                        .HasColumnType("smallint(6)");

                    b.HasKey("Id");

                    b.HasIndex("Id")
                        .IsUnique();

                    b.ToTable("sound_zone_icon");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Tags", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("BackId")
                        .HasMaxLength(278);

                    b.Property<int?>("DoorId");

                    b.Property<int?>("FunctionId");

                    b.Property<string>("Name")
                        .HasMaxLength(400);

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<int?>("RoomId");

                    b.Property<int?>("Seq");

                    b.HasKey("Id");

                    b.HasAlternateKey("RoomId", "FunctionId", "DoorId");

                    b.HasIndex("DoorId");

                    b.HasIndex("RoomId");

                    b.ToTable("tags");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WeekDays", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("AssignmentNumber");

                    b.Property<int>("Cardno");

                    b.Property<int>("Channel");

                    b.Property<int>("DevicetypeId");

                    b.Property<int>("IdInBlock");

                    b.Property<int>("InfoBit");

                    b.Property<int>("ModuleTypeId");

                    b.Property<int>("NodeAddress");

                    b.Property<string>("Pic")
                        .HasMaxLength(400);

                    b.Property<int>("Position");

                    b.Property<short>("TouchDependentLogic")
                        .HasColumnType("bit(1)");

                    b.Property<short>("TouchDependentToggle")
                        .HasColumnType("bit(1)");

                    b.Property<int>("Version");

                    b.HasKey("Id");

                    b.ToTable("week_days");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Zone", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Rooms", "Room")
                        .WithMany("Zone")
                        .HasForeignKey("RoomId")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ZoneHasDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.IoDevice", "Iodevice")
                        .WithMany("Zones")
                        .HasForeignKey("IodeviceId")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("YOUVI.Database.DAL.Models.Zone", "IodeviceNavigation")
                        .WithMany("ZoneHasDevice")
                        .HasForeignKey("IodeviceId")
                        .HasConstraintName("Constraint_ZoneHasDevice_Iodevice")
                        .OnDelete(DeleteBehavior.Restrict);
                });
#pragma warning restore 612, 618
        }
    }
}
