using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class RenamingFromThemeModeToVisuDevice : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "3.0.0");
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressType", b =>
{
b.Property<int>("Id");
b.Property<int?>("BitAddressNumber")
.IsRequired();
b.Property<string>("Parameters")
.IsRequired()
.HasMaxLength(120);
b.Property<int?>("PeriodicTelegramDefinitionId")
.IsRequired();
b.Property<int>("Type");
b.Property<int?>("VariableDefinitionId");
b.Property<int?>("WordAddressNumber")
.IsRequired();
b.Property<int?>("WordPosition")
.IsRequired();
b.HasKey("Id");
b.HasIndex("Parameters");
b.HasIndex("PeriodicTelegramDefinitionId");
b.HasIndex("VariableDefinitionId");
b.ToTable("AddressType");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddressValueChange", b =>
{
b.Property<int>("Id")
.ValueGeneratedOnAdd();
b.Property<int>("Position");
b.Property<int>("AddressTypeId");
b.Property<int>("DeviceValueChangeId");
b.Property<int>("VariableValueChangeId");
b.Property<string>("PreviousValue")
.HasMaxLength(182);
b.HasKey("Id");
b.HasIndex("AddressTypeId");
b.HasIndex("DeviceValueChangeId");
b.HasIndex("VariableValueChangeId");
b.ToTable("AddressValueChange");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CacheHandleContext", b =>
{
b.Property<int>("Id");
b.Property<int?>("State");
b.Property<short?>("FirstRow")
.HasColumnType("smallint");
b.Property<int>("CacheSize");
b.Property<int>("VisuDeviceId");
b.Property<short?>("FirstRowWithAlarm")
.HasColumnType("smallint");
b.Property<int?>("LastState");
b.Property<DateTime?>("Lastmodified")
.HasColumnType("Timestamp");
b.Property<TimeSpan>("TimeoutForConnectionsToVisu");
b.Property<short?>("MaxRowCount")
.HasColumnType("smallint");
b.Property<short?>("TableOrSet")
.HasColumnType("smallint");
b.Property<short?>("Version")
.HasColumnType("smallint");
b.Property<short?>("WordOffsetInTelegram")
.HasColumnType("smallint");
b.Property<short?>("WordCount")
.HasColumnType("smallint");
b.HasKey("Id");
b.HasIndex("VisuDeviceId");
b.ToTable("CacheHandleContext");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationDefinitionEvent", b =>
{
b.Property<int>("Id");
b.Property<int>("ButtonEvent");
b.Property<string>("ClientKey")
.IsRequired()
.HasMaxLength(182);
b.Property<int?>("DeviceValueChangeId");
b.Property<int>("TimerValueChangeId");
b.Property<int?>("VariableValueChangeId");
b.HasKey("Id");
b.HasIndex("DeviceValueChangeId");
b.HasIndex("TimerValueChangeId")
.IsUnique();
b.HasIndex("VariableValueChangeId");
b.ToTable("CommunicationDefinitionEvent");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
{
b.Property<int>("Id");
b.Property<int>("CommunicationDefinitionEventId");
b.Property<string>("Parameters")
.IsRequired()
.HasMaxLength(182);
b.Property<int>("PeriodicTelegramDefinitionId");
b.Property<int>("Type");
b.HasKey("Id");
b.HasIndex("CommunicationDefinitionEventId");
b.HasIndex("Parameters");
b.HasIndex("PeriodicTelegramDefinitionId");
b.ToTable("DeviceValueChange");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroup", b =>
{
b.Property<int>("Id")
.ValueGeneratedOnAdd();
b.Property<string>("DrawConfigCtrlDataString");
b.Property<int?>("Fk_Device_Id");
b.Property<int?>("MeasurementType");
b.Property<int>("ParentId");
b.Property<int?>("Pk_MetadataDef_Id");
b.HasKey("Id");
b.HasIndex("Pk_MetadataDef_Id")
.IsUnique();
b.HasIndex("Fk_Device_Id", "MeasurementType")
.IsUnique();
b.ToTable("FlattenGroup");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctions", b =>
{
b.Property<int>("Id");
b.Property<int>("FlattenGroupId");
b.Property<int>("FlattenGroupParentId");
b.Property<int>("FunctionId");
b.Property<int?>("ResultType");
b.Property<string>("Script");
b.HasKey("Id");
b.HasIndex("FlattenGroupId");
b.HasIndex("FlattenGroupParentId", "ResultType")
.IsUnique();
b.ToTable("FlattenGroupFunctions");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicTelegramDefinition", b =>
{
b.Property<int>("Id");
b.Property<int>("AddressTypeId")
.HasColumnType("int");
b.Property<bool>("Cachable")
.HasColumnType("tinyint(1)");
b.Property<TimeSpan>("DataCollectionTime");
b.Property<int?>("DriverDefinitionId");
b.Property<DateTime?>("LastChanged")
.HasColumnType("Timestamp");
b.Property<int?>("ParentId");
b.Property<int?>("PeriodicTelegramDefinitionId");
b.HasKey("Id");
b.HasIndex("AddressTypeId");
b.HasIndex("DriverDefinitionId");
b.HasIndex("PeriodicTelegramDefinitionId");
b.ToTable("PeriodicTelegramDefinition");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableDefinition", b =>
{
b.Property<int>("Id");
b.Property<DateTime?>("LastCommunication");
b.Property<DateTime?>("LastModified");
b.Property<int?>("MetadataDefinitionPk_Id");
b.Property<int>("PeriodicTelegramDefinitionId");
b.Property<string>("Value");
b.HasKey("Id");
b.HasIndex("MetadataDefinitionPk_Id");
b.HasIndex("PeriodicTelegramDefinitionId", "Id");
b.ToTable("VariableDefinition");
});

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableValueChange", b =>
{
b.Property<int>("Id");
b.Property<int>("MeasurementType");
b.Property<int?>("ParentId");
b.Property<int>("PeriodicTelegramDefinitionId");
b.HasKey("Id");
b.HasIndex("PeriodicTelegramDefinitionId");
b.ToTable("VariableValueChange");
});



#pragma warning restore 612, 618
        }
    }
}
