/*
 * Static helpers that each configure one entity type on a given EntityTypeBuilder: they declare
 * columns by string name with an explicit CLR type, set the primary key, add any indexes and name
 * the mapped table. Because properties are named by strings rather than lambdas, no entity classes
 * are needed, and a misspelled name defines a different column instead of failing to compile. The
 * helpers share no state and can run in any order. One of them also seeds fixed lookup rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPanelIdInYouviEventHistoryTable : Migration
    {
        static void BuildTempMem(EntityTypeBuilder b)
        {
            // Id is declared as an int and made the sole key. By EF Core convention, a single int
            // key like this is value-generated on insert unless configured otherwise.
            b.Property<int>("Id");
            b.HasKey("Id");
            b.Property<double>("TemperatureSetting");
            b.Property<double>("TemperatureActual");
            b.ToTable("SHL_Temp_Mem");
        }

        static void BuildDeviceSensors(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.HasKey("Id");
            // Indexes DeviceReadId so that rows can be looked up by that column without scanning
            // the table.
            b.HasIndex("DeviceReadId");
            b.Property<int>("DeviceReadId");
            b.ToTable("SHL_Device_Sensors");
        }

        static void BuildDeviceValMem(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.HasKey("Id");
            b.Property<string>("Description");
            b.Property<int>("DeviceId");
            b.Property<int>("PanelId");
            b.Property<int>("SensorAddress");
            b.Property<string>("Value");
            b.Property<DateTime>("Timestamp");
            b.Property<int>("ByteOrder");
            b.Property<bool>("ByteOrderLock");
            b.Property<int>("StatusValue");
            b.Property<int>("StatusSourceAddress");
            b.ToTable("SHL_Device_Val_Mem");
            // Seed rows give only Id and Description. EF Core matches seed data by primary key
            // between model versions, so each Id here must stay unique. Changing or removing an Id
            // makes the next migration emit an update or delete for that row. The Ids are not in
            // order, so a new row must use an Id that is not already present.
            b.HasData(new { Id = 1, Description = "MijaSmartButton" }, new { Id = 2, Description = "MiTemperatureHumiditySensor" }, new { Id = 4, Description = "Thermostat" }, new { Id = 13, Description = "SmartPlug" }, new { Id = 16, Description = "Inbuilt" }, new { Id = 17, Description = "BLEDevice" }, new { Id = 18, Description = "UniSensor" }, new { Id = 19, Description = "SPSPanel" }, new { Id = 20, Description = "DALIDevice" }, new { Id = 21, Description = "SHLPanel" }, new { Id = 22, Description = "YouviSmartButton" }, new { Id = 23, Description = "YouviTemperatureHumiditySensor" }, new { Id = 24, Description = "YouviSmartModule" }, new { Id = 25, Description = "NFCSensor" }, new { Id = 15, Description = "KNX" }, new { Id = 174, Description = "Siemens_QMX3P37" }, new { Id = 173, Description = "Dranenia_Q1" }, new { Id = 172, Description = "Dranenia_Q3" }, new { Id = 171, Description = "Spruut_Mood_Lamp" }, new { Id = 144, Description = "LU_121000_010_89" }, new { Id = 170, Description = "Dranenia_RS" }, new { Id = 169, Description = "DraneniaK1lux" }, new { Id = 168, Description = "NFC_SwitchAct_HCP" }, new { Id = 145, Description = "Oppland_OPB2000" }, new { Id = 175, Description = "Nuimo" }, new { Id = 143, Description = "EOLO_ECO684_TW" }, new { Id = 136, Description = "AeotecSmartPlug" }, new { Id = 152, Description = "JALOUSIE_2STRIP_RT66" }, new { Id = 139, Description = "CubeSensor" }, new { Id = 151, Description = "STEMMENLICHT_RT66" }, new { Id = 158, Description = "SYSTEMLICHT_RT66_EXTENDED" }, new { Id = 153, Description = "DRANENIA_DIMMSCHALTER_RT66" }, new { Id = 176, Description = "SCHALTEN_RT66_EXTENDED" }, new { Id = 155, Description = "SOLL_SOLLUMSCHALTUNG_RT66" }, new { Id = 154, Description = "SOLL_SOLL_UNSCHALTUNG_UND_FUEHLGROESSE_RT66" }, new { Id = 137, Description = "PHOTOVOLTAIK_RT66_ADVANCED_MONO_PHASE" }, new { Id = 142, Description = "PHOTOVOLTAIK_RT66_ENERGIEZAEHLER" }, new { Id = 189, Description = "STEUERBIT_AUF_AUS_RT66_EXTENDED" }, new { Id = 188, Description = "STEUERBIT_AUF_ZU_RT66_EXTENDED" }, new { Id = 187, Description = "SICHERHEIT_1_BIT_RT66_EXTENDED_TELEGRAMM" }, new { Id = 159, Description = "SICHERHEIT_2_BIT_RT66_EXTENDED_TELEGRAMM" }, new { Id = 190, Description = "HEIZKUEHLGERAET_RT66_LONG" }, new { Id = 186, Description = "LED_SCENE_CONTROLLER_V3_0" }, new { Id = 165, Description = "SCHALTEN_EXTENDED" }, new { Id = 184, Description = "ShlButton" });
        }

        static void BuildDeviceModel(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.HasKey("Id");
            // IsRequired makes Name a non-nullable column, and HasMaxLength sets its declared
            // length instead of the provider's default string type.
            b.Property<string>("Name").IsRequired().HasMaxLength(177);
            b.ToTable("SHL_Device_Model");
        }

        static void BuildEibWriteTempMem(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            b.HasKey("Id");
            // Indexes DeviceValMemId so that rows can be found by that value alone.
            b.HasIndex("DeviceValMemId");
            b.Property<int>("DeviceValMemId");
            b.ToTable("SHL_EIB_Write_Temp_Mem");
        }

        static void BuildEibWriteValueTempMem(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            // The key is composite, with Id first. A row is identified by the pair, and the same
            // Id may repeat under different DeviceValMemId values. A key index led by Id cannot
            // serve lookups on DeviceValMemId alone, which is why the next line adds a separate
            // index for it.
            b.HasKey("Id", "DeviceValMemId");
            b.HasIndex("DeviceValMemId");
            b.Property<int>("DeviceValMemId");
            b.ToTable("SHL_EIB_Write_Value_Temp_Mem");
        }

        static void BuildEventHistory(EntityTypeBuilder b)
        {
            b.Property<int>("Id");
            // The store type string is passed to the database provider verbatim, so it must be
            // valid column syntax for the database in use. Here it is MySQL-style unsigned
            // smallint syntax, while the CLR side stays a short.
            b.Property<short>("RpcStatus").HasColumnType("smallint(3) unsigned");
            b.HasKey("Id");
            b.ToTable("YOUVI_EventHistory");
        }
    }
}
