using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            object obj = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.Device", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Address").HasMaxLength(178);
                b.Property<int>("DateTimeFlag");
                b.Property<string>("DeviceName").HasMaxLength(179);
                b.Property<int>("DeviceType");
                b.Property<string>("Driver").HasMaxLength(177);
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.HasIndex(new string[]
                {
                    "DeviceType"
                });
                b.ToTable("Device");
            });
            object obj2 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.DeviceValueChange", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Address").HasMaxLength(179);
                b.Property<string>("Description").HasMaxLength(180);
                b.Property<string>("DeviceOriginalValue").HasMaxLength(178);
                b.Property<string>("DeviceValue").HasMaxLength(178);
                b.Property<int>("DeviceValueChangeTypeValue");
                b.Property<int?>("DevicesId");
                b.Property<string>("DriverClient").HasMaxLength(177);
                b.Property<string>("Name").HasMaxLength(177);
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.HasIndex(new string[]
                {
                    "DeviceValueChangeTypeValue"
                });
                b.HasIndex(new string[]
                {
                    "DevicesId"
                });
                b.ToTable("DeviceValueChange");
            });
            object obj3 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.DeviceValueChange", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<short>("Access").HasColumnType("smallint");
                b.Property<int>("DeviceId");
                b.Property<short>("DeviceType").HasColumnType("smallint");
                b.Property<string>("DimValue").HasMaxLength(177);
                b.Property<short>("Element").HasColumnType("smallint");
                b.Property<short>("Flags").HasColumnType("smallint");
                b.Property<int?>("FunctionDescriptionId");
                b.Property<short>("Group").HasColumnType("smallint");
                b.Property<int>("Number");
                b.Property<string>("Operand").HasMaxLength(177);
                b.Property<string>("OperandDev").HasMaxLength(179);
                b.Property<short>("Resource").HasColumnType("smallint");
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.HasIndex(new string[]
                {
                    "DeviceId"
                });
                b.HasIndex(new string[]
                {
                    "FunctionDescriptionId"
                });
                b.ToTable("DeviceValueChange");
            });
            object obj4 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.GroupFunctionValue", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("FunctionId");
                b.Property<int>("GroupId");
                b.HasKey(new string[]
                {
                    "FunctionId",
                    "GroupId"
                });
                b.HasIndex(new string[]
                {
                    "GroupId"
                });
                b.ToTable("GroupFunctionValue");
            });
            object obj5 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.Group", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Designation").HasMaxLength(178);
                b.Property<int>("DesignationGroupId");
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.ToTable("Group");
            });
            object obj6 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.PanelPlugin", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Assembly").HasMaxLength(177);
                b.Property<string>("Description").HasMaxLength(179);
                b.Property<string>("JSONConfig").HasMaxLength(178);
                b.Property<int?>("MessageBusPluginId");
                b.Property<string>("Name").HasMaxLength(177);
                b.Property<string>("Namespace").HasMaxLength(177);
                b.Property<int?>("PanelId");
                b.Property<int>("PluginType");
                b.Property<string>("Version").HasMaxLength(179);
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.HasIndex(new string[]
                {
                    "MessageBusPluginId"
                });
                b.HasIndex(new string[]
                {
                    "PanelId"
                });
                b.HasIndex(new string[]
                {
                    "PluginType"
                });
                b.ToTable("PanelPlugin");
            });
            object obj7 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.Device", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                b.Property<string>("Address").HasMaxLength(179);
                b.Property<string>("Designation").IsRequired(true).HasMaxLength(174);
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.ToTable("Device");
            });
            object obj8 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.GroupFavorites", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<string>("Description").HasMaxLength(179);
                b.Property<string>("Designation").HasMaxLength(178);
                b.Property<int>("GroupFavoriteType");
                b.Property<string>("Icon").HasMaxLength(177);
                b.Property<string>("Name").HasMaxLength(177);
                b.Property<string>("Parameters").HasMaxLength(179);
                b.HasKey(new string[]
                {
                    "Id"
                });
                b.HasIndex(new string[]
                {
                    "GroupFavoriteType"
                });
                b.ToTable("GroupFavorites");
            });
            object obj9 = modelBuilder.Entity("GALNOTO.Database.DAL.Models.Concrete.GroupFavorites", delegate (EntityTypeBuilder b)
            {
                b.Property<int>("FunctionId");
                b.Property<int>("GroupId");
                b.HasKey(new string[]
                {
                    "FunctionId",
                    "GroupId"
                });
                b.HasIndex(new string[]
                {
                    "GroupId"
                });
                b.ToTable("GroupFavorites");
            });
        }
    }
}
