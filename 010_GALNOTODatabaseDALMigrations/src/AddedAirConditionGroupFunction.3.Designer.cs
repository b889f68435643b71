namespace GALNOTO.Database.DAL.Migrations
{
    using global::System;
    using global::Microsoft.EntityFrameworkCore;
    using global::Microsoft.EntityFrameworkCore.Infrastructure;
    using global::Microsoft.EntityFrameworkCore.Migrations;
    using global::Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using global::GALNOTO.Database.DAL.Models;

#pragma warning disable 219, 612, 618
#nullable disable

    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    partial class AddedAirConditionGroupFunction
    {
/// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceControlGroupFlattenFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("DeviceGroupID")
                        .HasColumnType("int");

                    b.Property<string>("FunctionKey")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<ulong>("OnlyOneFunctionPerDevice")
                        .HasColumnType("bit(1)");

                    b.Property<int>("PeakUrn")
                        .HasColumnType("int");

                    b.Property<int?>("TelegramIndex")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceGroupID");

                    b.HasIndex("PeakUrn");

                    b.HasIndex("TelegramIndex");

                    b.ToTable("DeviceControlGroupFlattenFunction", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceControlGroupFlattenFunctionSelector", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<int?>("PeakVariableId")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("shVariablesId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PeakVariableId");

                    b.HasIndex("shVariablesId");

                    b.ToTable("DeviceControlGroupFlattenFunctionSelector", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceControlRelationFlattenFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FunctionKey")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("GroupFunctionId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceID")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GroupFunctionId");

                    b.HasIndex("ShlDeviceID");

                    b.ToTable("DeviceControlRelationFlattenFunction", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("PeakVariableId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<int>("shVariablesId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PeakVariableId");

                    b.HasIndex("ShlDeviceId");

                    b.HasIndex("shVariablesId");

                    b.ToTable("DeviceValueChange", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableMaster", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("VariableMaster", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "OnValue"
                        },
                        new
                        {
                            Id = 2,
                            Name = "SnAMVJcMnDXSi"
                        },
                        new
                        {
                            Id = 3,
                            Name = "DeviceListIndex"
                        },
                        new
                        {
                            Id = 4,
                            Name = "IVFTvukoClXZE"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.VariableValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<int>("VarID")
                        .HasColumnType("int");

                    b.Property<int?>("VariableMasterId")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("VarID");

                    b.HasIndex("Value");

                    b.HasIndex("VariableMasterId");

                    b.ToTable("VariableValue", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
