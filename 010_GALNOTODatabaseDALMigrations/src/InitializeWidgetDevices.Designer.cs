using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class InitializeWidgetDevices : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "3.1.0");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlertTypes", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("AlertName")
                    .HasMaxLength(20);

                b.Property<string>("AlertTypeString")
                    .HasMaxLength(20);

                b.Property<string>("AlertVisualizeString")
                    .HasMaxLength(20);

                b.HasKey("ID");

                b.ToTable("AlertTypes");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AnalogReceiveDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("PhysicalUnit")
                    .HasMaxLength(20);

                b.Property<float>("ValueMax");

                b.Property<float>("ValueMin");

                b.HasKey("ID");

                b.ToTable("AnalogReceiveDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BinaryReceiveDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.HasKey("ID");

                b.ToTable("BinaryReceiveDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BinaryTransmitDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.HasKey("ID");

                b.ToTable("BinaryTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ClientDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("DispatcherAddress")
                    .HasMaxLength(20);

                b.Property<int>("DispatcherID");

                b.Property<string>("DispatcherName")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("ID");

                b.HasIndex("DispatcherID");

                b.ToTable("ClientDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ColorWidget", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("StyleExtension")
                    .IsRequired();

                b.Property<string>("StylePosition")
                    .IsRequired();

                b.Property<int>("StyleWidth");

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("ColorWidget");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ControlDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.HasKey("ID");

                b.ToTable("ControlDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ControlType", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .HasMaxLength(50);

                b.Property<float>("Priority");

                b.Property<string>("Type")
                    .HasMaxLength(50);

                b.HasKey("ID");

                b.ToTable("ControlType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardDays", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DashboardDay");

                b.Property<int>("FunctionGroupID");

                b.HasKey("ID");

                b.HasIndex("DashboardDay");

                b.HasIndex("ID")
                    .IsUnique();

                b.HasIndex("FunctionGroupID")
                    .IsUnique();

                b.ToTable("DashboardDays");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroups", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("FunctionGroupID");

                b.Property<int>("GroupPosition");

                b.HasKey("ID");

                b.HasIndex("FunctionGroupID")
                    .IsUnique();

                b.ToTable("DashboardGroups");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceAlertType", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AlertTypeID");

                b.Property<int>("DeviceID");

                b.Property<string>("IoType")
                    .HasMaxLength(1);

                b.HasKey("ID");

                b.HasIndex("AlertTypeID");

                b.HasIndex("DeviceID");

                b.HasIndex("IoType");

                b.ToTable("DeviceAlertType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBlueprint", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("CanBeDuplicatedInputs");

                b.Property<bool>("CanBeDuplicatedOutputs");

                b.Property<bool>("CanBeRemovedInputs");

                b.Property<bool>("CanBeRemovedOutputs");

                b.Property<int>("ControlTypeID");

                b.Property<int>("DeviceTypeID");

                b.Property<int?>("InputStreamValueTypeID");

                b.Property<int?>("OutputStreamValueTypeID");

                b.Property<int>("SourceID");

                b.HasKey("ID");

                b.HasIndex("ControlTypeID");

                b.HasIndex("DeviceTypeID");

                b.HasIndex("InputStreamValueTypeID");

                b.HasIndex("OutputStreamValueTypeID");

                b.ToTable("DeviceBlueprint");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInputOutputColor", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("DeviceTypeID");

                b.Property<int?>("InputOutputID");

                b.Property<int?>("SourceID");

                b.Property<string>("Symbol")
                    .HasMaxLength(2);

                b.HasKey("ID");

                b.HasIndex("DeviceTypeID");

                b.HasIndex("InputOutputID");

                b.HasIndex("SourceID");

                b.ToTable("DeviceInputOutputColor");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<float?>("MaxInputCount");

                b.Property<float?>("MaxOutputCount");

                b.Property<float>("MinInputCount");

                b.Property<float>("MinOutputCount");

                b.Property<string>("PhysicalUnit")
                    .HasMaxLength(20);

                b.Property<int>("PkgID");

                b.Property<float?>("Priority");

                b.Property<string>("Type")
                    .HasMaxLength(50);

                b.Property<float?>("ValueMax");

                b.Property<float?>("ValueMin");

                b.HasKey("ID");

                b.HasIndex("PkgID");

                b.HasIndex("Priority");

                b.ToTable("DeviceType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<bool>("DisplayValue");

                b.Property<int?>("FunctionGroupItemID");

                b.Property<string>("PhysicalUnit")
                    .HasMaxLength(20);

                b.Property<string>("StyleExtension");

                b.Property<string>("StylePosition");

                b.Property<int?>("StyleWidth");

                b.Property<string>("SymbolID")
                    .HasMaxLength(20);

                b.Property<string>("Unit")
                    .HasMaxLength(20);

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("FunctionGroupItemID");

                b.HasIndex("SymbolID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("DeviceValue");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceID");

                b.Property<int?>("DeviceValueID");

                b.Property<int?>("FunctionGroupID");

                b.Property<string>("ValueAsString");

                b.HasKey("ID");

                b.HasIndex("DeviceValueID");

                b.ToTable("DeviceValueChange");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalTransmitDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("StateOff");

                b.Property<int>("StateOn");

                b.HasKey("ID");

                b.ToTable("DigitalTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroup", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime?>("CreatedOn");

                b.Property<int>("DispatcherID");

                b.Property<string>("FunctionGroupIcon")
                    .HasMaxLength(100);

                b.Property<string>("FunctionGroupName")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<int?>("Identifier");

                b.Property<DateTime?>("LastChangedOn");

                b.HasKey("ID");

                b.HasIndex("DispatcherID");

                b.ToTable("FunctionGroup");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroupItem", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceID")
                    .HasColumnName("DeviceID");

                b.Property<string>("DispatcherName");

                b.Property<int>("FunctionGroupID");

                b.Property<bool>("ShowValue");

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("DeviceID");

                b.HasIndex("FunctionGroupID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("FunctionGroupItem");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconWidget", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("StyleExtension")
                    .IsRequired();

                b.Property<string>("StylePosition")
                    .IsRequired();

                b.Property<int>("StyleWidth");

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("IconWidget");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.InputOutput", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceID");

                b.Property<string>("InputOutputName")
                    .HasMaxLength(50);

                b.Property<bool?>("IsConfigured");

                b.Property<bool?>("IsVariadic");

                b.Property<int>("Number");

                b.Property<string>("Type")
                    .HasMaxLength(50);

                b.HasKey("ID");

                b.HasIndex("DeviceID");

                b.ToTable("InputOutput");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LevelIndicatorReceiveDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("PhysicalUnit")
                    .HasMaxLength(20);

                b.Property<float>("ValueMax");

                b.Property<float>("ValueMin");

                b.HasKey("ID");

                b.ToTable("LevelIndicatorReceiveDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PictureWidget", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DisplayHeight");

                b.Property<int>("DisplayWidth");

                b.Property<string>("StyleExtension")
                    .IsRequired();

                b.Property<string>("StylePosition")
                    .IsRequired();

                b.Property<int>("StyleWidth");

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("PictureWidget");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PkgDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("DeviceTypeID");

                b.Property<string>("DeviceTypePkg")
                    .HasMaxLength(100);

                b.Property<int?>("SourceID");

                b.HasKey("ID");

                b.HasIndex("DeviceTypeID");

                b.HasIndex("SourceID");

                b.ToTable("PkgDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PkgSource", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime?>("CreatedOn");

                b.Property<string>("SourceName")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<string>("SourcePathName")
                    .HasMaxLength(260);

                b.HasKey("ID");

                b.ToTable("PkgSource");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PulsTransmitDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("LengthHigh");

                b.Property<int>("LengthLow");

                b.HasKey("ID");

                b.ToTable("PulsTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Setting", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(60);

                b.Property<string>("Value")
                    .IsRequired();

                b.Property<string>("ValueType")
                    .IsRequired()
                    .HasMaxLength(60);

                b.HasKey("ID");

                b.HasIndex("Name")
                    .IsUnique();

                b.ToTable("Setting");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StreamBooleanDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("StateOff");

                b.Property<int>("StateOn");

                b.HasKey("ID");

                b.ToTable("StreamBooleanDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StreamValueType", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Type")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                b.HasKey("ID");

                b.ToTable("StreamValueType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SymbolBinaryTransmitDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("SymbolIDOff")
                    .HasColumnName("SymbolIDOff");

                b.Property<int?>("SymbolIDOn")
                    .HasColumnName("SymbolIDOn");

                b.Property<int>("SymbolOffWidgetIdentifierID");

                b.Property<int>("SymbolOnWidgetIdentifierID");

                b.Property<string>("SymbolsStyleExtension");

                b.Property<string>("SymbolsStylePosition");

                b.Property<int>("SymbolsStyleWidth");

                b.Property<string>("TextsStyleExtension");

                b.Property<string>("TextsStylePosition");

                b.Property<int>("TextsStyleWidth");

                b.HasKey("ID");

                b.HasIndex("SymbolIDOff");

                b.HasIndex("SymbolIDOn");

                b.ToTable("SymbolBinaryTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SymbolDigitalReceiveDevice", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int?>("SymbolIDOff")
                    .HasColumnName("SymbolIDOff");

                b.Property<int?>("SymbolIDOn")
                    .HasColumnName("SymbolIDOn");

                b.Property<int>("SymbolOffWidgetIdentifierID");

                b.Property<int>("SymbolOnWidgetIdentifierID");

                b.Property<string>("SymbolsStyleExtension");

                b.Property<string>("SymbolsStylePosition");

                b.Property<int>("SymbolsStyleWidth");

                b.Property<string>("TextsStyleExtension");

                b.Property<string>("TextsStylePosition");

                b.Property<int>("TextsStyleWidth");

                b.HasKey("ID");

                b.HasIndex("SymbolIDOff");

                b.HasIndex("SymbolIDOn");

                b.ToTable("SymbolDigitalReceiveDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Symbols", b =>
            {
                b.Property<string>("SymbolID")
                    .ValueGeneratedOnAdd()
                    .HasMaxLength(20);

                b.Property<string>("FileExtension")
                    .IsRequired()
                    .HasMaxLength(20);

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(20);

                b.HasKey("SymbolID");

                b.HasIndex("FileExtension");

                b.ToTable("Symbols");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TextWidget", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<string>("StyleExtension")
                    .IsRequired();

                b.Property<string>("StylePosition")
                    .IsRequired();

                b.Property<int>("StyleWidth");

                b.Property<string>("Text")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<int>("WidgetIdentifierID");

                b.HasKey("ID");

                b.HasIndex("WidgetIdentifierID")
                    .IsUnique();

                b.ToTable("TextWidget");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WidgetIdentifier", b =>
            {
                b.Property<int>("ID")
                    .ValueGeneratedOnAdd();

                b.Property<int>("WidgetTypeID");

                b.HasKey("ID");

                b.HasIndex("WidgetTypeID");

                b.ToTable("WidgetIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ClientDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionGroupItem", "BaseFunction")
                    .WithOne("ClientDevice")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.FunctionGroupItem", "DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("ClientToFunctionGroupItem");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ColorWidget", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.ColorWidget", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("ColorWidgetIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardDays", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionGroup", "BaseFunction")
                    .WithOne("DashboardDays")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DashboardDays", "FunctionGroupID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DashboardDaysToFunctionGroupItem");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DashboardGroups", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionGroup", "BaseFunction")
                    .WithOne("DashboardGroups")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DashboardGroups", "FunctionGroupID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DashboardGroupsToFunctionGroupItem");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceAlertType", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.AlertTypes", "AlertType")
                    .WithMany()
                    .HasForeignKey("AlertTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceAlertTypeToAlertType");

                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "Device")
                    .WithMany("DeviceAlertTypes")
                    .HasForeignKey("DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceAlertTypeToDeviceValue");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceBlueprint", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ControlType", "ControlType")
                    .WithMany()
                    .HasForeignKey("ControlTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("BlueprintToControlType");

                b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                    .WithMany()
                    .HasForeignKey("DeviceTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("BlueprintToDeviceType");

                b.HasOne("GALNOTO.Database.DAL.Models.StreamValueType", "InputStreamValueType")
                    .WithMany()
                    .HasForeignKey("InputStreamValueTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("BlueprintToInputStreamValueType");

                b.HasOne("GALNOTO.Database.DAL.Models.StreamValueType", "OutputStreamValueType")
                    .WithMany()
                    .HasForeignKey("OutputStreamValueTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("BlueprintToOutputStreamValueType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInputOutputColor", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                    .WithMany("DeviceInputOutputColors")
                    .HasForeignKey("DeviceTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceInputOutputColorToDeviceType");

                b.HasOne("GALNOTO.Database.DAL.Models.InputOutput", "InputOutput")
                    .WithMany("DeviceInputOutputColors")
                    .HasForeignKey("InputOutputID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceInputOutputColorToInputOutput");

                b.HasOne("GALNOTO.Database.DAL.Models.PkgSource", "Source")
                    .WithMany("DeviceInputOutputColors")
                    .HasForeignKey("SourceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceInputOutputColorToPkgSource");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.PkgSource", "Pkg")
                    .WithMany("DeviceTypes")
                    .HasForeignKey("PkgID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceTypeToPkgSource");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValue", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.FunctionGroupItem", "FunctionGroupItem")
                    .WithMany("DeviceValues")
                    .HasForeignKey("FunctionGroupItemID")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("DeviceValueToFunctionGroupItem");

                b.HasOne("GALNOTO.Database.DAL.Models.Symbols", "Symbol")
                    .WithMany("DeviceValues")
                    .HasForeignKey("SymbolID")
                    .HasConstraintName("DeviceValueSymbol");

                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceValue", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DeviceValueIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceValue", "DeviceValue")
                    .WithMany()
                    .HasForeignKey("DeviceValueID")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("DeviceValueChangeToDeviceValue");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DigitalTransmitDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.BinaryTransmitDevice", "ID")
                    .WithOne("DigitalTransmitDevice")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.DigitalTransmitDevice", "ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("DigitalTransmitDeviceToBinaryTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroup", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ClientDevice", "Dispatcher")
                    .WithMany("FunctionGroups")
                    .HasForeignKey("DispatcherID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("FunctionGroupToClientDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroupItem", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.ControlDevice", "Device")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.FunctionGroupItem", "DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("FunctionGroupItemToControlDevice");

                b.HasOne("GALNOTO.Database.DAL.Models.FunctionGroup", "FunctionGroup")
                    .WithMany("FunctionGroupItems")
                    .HasForeignKey("FunctionGroupID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("FunctionGroupItemToFunctionGroup");

                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.FunctionGroupItem", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("FunctionGroupItemIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconWidget", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.IconWidget", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("IconWidgetIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.InputOutput", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "Device")
                    .WithMany("InputOutputs")
                    .HasForeignKey("DeviceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("InputOutputToDeviceType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PictureWidget", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.PictureWidget", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PictureWidgetIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PkgDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                    .WithMany("PkgDevices")
                    .HasForeignKey("DeviceTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PkgDeviceToDeviceType");

                b.HasOne("GALNOTO.Database.DAL.Models.PkgSource", "Source")
                    .WithMany("PkgDevices")
                    .HasForeignKey("SourceID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PkgDeviceToPkgSource");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PulsTransmitDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.BinaryTransmitDevice", "ID")
                    .WithOne("PulsTransmitDevice")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.PulsTransmitDevice", "ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("PulsTransmitDeviceToBinaryTransmitDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.StreamBooleanDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.BinaryReceiveDevice", "ID")
                    .WithOne("StreamBooleanDevice")
                    .HasForeignKey("GALNOTO.Database.DAL.Models.StreamBooleanDevice", "ID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("StreamBooleanDeviceToBinaryReceiveDevice");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SymbolBinaryTransmitDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Symbols", "SymbolOff")
                    .WithMany()
                    .HasForeignKey("SymbolIDOff")
                    .HasConstraintName("SymbolBinaryTransmitDeviceSymbolOffToSymbols");

                b.HasOne("GALNOTO.Database.DAL.Models.Symbols", "SymbolOn")
                    .WithMany()
                    .HasForeignKey("SymbolIDOn")
                    .HasConstraintName("SymbolBinaryTransmitDeviceSymbolOnToSymbols");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SymbolDigitalReceiveDevice", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.Symbols", "SymbolOff")
                    .WithMany()
                    .HasForeignKey("SymbolIDOff")
                    .HasConstraintName("SymbolDigitalReceiveDeviceSymbolOffToSymbols");

                b.HasOne("GALNOTO.Database.DAL.Models.Symbols", "SymbolOn")
                    .WithMany()
                    .HasForeignKey("SymbolIDOn")
                    .HasConstraintName("SymbolDigitalReceiveDeviceSymbolOnToSymbols");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TextWidget", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.WidgetIdentifier", "WidgetIdentifier")
                    .WithOne()
                    .HasForeignKey("GALNOTO.Database.DAL.Models.TextWidget", "WidgetIdentifierID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("TextWidgetIdentifier");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.WidgetIdentifier", b =>
            {
                b.HasOne("GALNOTO.Database.DAL.Models.WidgetHandler", "WidgetType")
                    .WithMany()
                    .HasForeignKey("WidgetTypeID")
                    .OnDelete(DeleteBehavior.Cascade)
                    .HasConstraintName("WidgetIdentifierWidgetType");
            });
        }
    }
}
