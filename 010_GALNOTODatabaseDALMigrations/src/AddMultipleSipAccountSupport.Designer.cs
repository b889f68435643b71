using System;
using Microsoft.EntityFrameworkCore;

#pragma warning disable CS8524

namespace GALNOTO.Database.DAL.Migrations
{
    partial class AddMultipleSipAccountSupport
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "6.0.5");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Config", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.HasIndex("SubSystemType");

                b.HasIndex("UnitTypeId");

                b.ToTable("Config");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigDetail", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150);

                b.HasKey("Id");

                b.HasIndex("ConfigId");

                b.HasIndex("GroupParamId");

                b.ToTable("ConfigDetail");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroups", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Config")
                    .HasColumnType("longtext");

                b.HasKey("Id");

                b.HasIndex("ConfigId");

                b.HasIndex("GroupId");

                b.ToTable("ConfigGroups");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroupParameter",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.HasIndex("ConfigGroupsId");

                b.HasIndex("ParameterId");

                b.ToTable("ConfigGroupParameter");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.County", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(15)");

                b.HasKey("Id");

                b.HasIndex("StateId");

                b.ToTable("County");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceInstance", "DeviceInstance")
                .WithMany("ValueChange")
                .HasForeignKey("DeviceId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_SHL_DeviceValueChange_SHL_PhysicalInstance");

                b.HasOne("YOUVI.Database.DAL.Models.FBD_Parameter", "Parameter")
                    .WithMany("DeviceValueChanges")
                    .HasForeignKey("ParameterId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dispatchers", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Code")
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.HasIndex("VendorId");

                b.ToTable("Dispatchers");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DispatchersPhysicalInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Dispatchers", "Dispatchers")
                .WithMany()
                .HasForeignKey("DispatchersId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.HardwareUnitInstance", "PhysicalInstance")
                    .WithOne()
                    .HasForeignKey("YOUVI.Database.DAL.Models.DispatchersPhysicalInstance", "PhysicalInstanceId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Architecture", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ArchitectureId");

                b.Property<string>("Config")
                    .HasColumnType("longtext");

                b.HasKey("Id");

                b.HasIndex("ArchitectureId");

                b.HasIndex("FunctionBlockId");

                b.ToTable("FBD_Architecture");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Function", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("FBDCode")
                    .IsRequired()
                    .HasMaxLength(3)
                    .HasColumnType("char(3)");

                b.Property<string>("Short_Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.HasIndex("FBDCode");

                b.ToTable("FBD_Function");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Parameter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .IsRequired()
                    .HasColumnType("nvarchar(max)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("varchar(250)");

                b.Property<string>("ParameterTelegram")
                    .IsRequired()
                    .HasMaxLength(30);

                b.Property<string>("ParameterType")
                    .IsRequired()
                    .HasColumnType("nvarchar(255)");

                b.Property<string>("ParameterValue")
                    .IsRequired()
                    .HasMaxLength(30)
                    .HasColumnType("nvarchar(30)");

                b.Property<string>("ShortName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<string>("Unit")
                    .HasColumnType("nvarchar(255)");

                b.HasKey("Id");

                b.HasIndex("FunctionId");

                b.HasIndex("GroupParameterId");

                b.ToTable("FBD_Parameter");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionBlockInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("AppSpecific");

                b.Property<string>("Color")
                    .IsRequired()
                    .HasMaxLength(9)
                    .HasColumnType("char(9)");

                b.Property<string>("Config")
                    .HasColumnType("longtext");

                b.Property<string>("EmbeddedApp")
                    .IsRequired();

                b.Property<int>("EmbeddedInstanceId");

                b.Property<short>("Group")
                    .HasColumnType("smallint");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.Property<short>("Order")
                    .HasColumnType("smallint");

                b.Property<string>("Path");

                b.Property<string>("Picture")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.Property<string>("StatusHelp")
                    .IsRequired()
                    .HasMaxLength(30);

                b.HasKey("Id");

                b.HasIndex("FunctionId");

                b.ToTable("FunctionBlockInstance");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupParameter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("varchar(20)");

                b.HasKey("Id");

                b.ToTable("GroupParameter");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnit", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Code")
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)");

                b.HasKey("Id");

                b.ToTable("HardwareUnit");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnitInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("HardwareUnitInstancesId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<int>("SubSystemType");

                b.Property<string>("Title");

                b.Property<int>("UnitTypeId");

                b.HasKey("HardwareUnitInstancesId");

                b.HasIndex("SiteId");

                b.HasIndex("UnitTypeId");

                b.ToTable("HardwareUnitInstance");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnitInstanceConfig",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasIndex("ConfigId");

                b.HasIndex("InstanceId");

                b.ToTable("HardwareUnitInstanceConfig");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareVersion", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .IsRequired();

                b.Property<bool>("IsDefault");

                b.Property<bool>("IsDeprecated");

                b.Property<string>("Picture")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("HardwareUnitId");

                b.ToTable("HardwareVersion");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Log", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<DateTime>("TimeStamp")
                    .HasColumnType("datetime");

                b.HasKey("Id");

                b.ToTable("Log");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogFilter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("UserId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("AckFilter");

                b.Property<int>("CategoryFilter");

                b.Property<string>("SeverityFilter")
                    .IsRequired();

                b.Property<int>("SubSystemTypeFilter");

                b.HasKey("UserId");

                b.ToTable("LogFilter");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeader", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Code")
                    .IsRequired();

                b.Property<short>("Description")
                    .HasColumnType("smallint");

                b.Property<int>("Property");

                b.Property<int>("Severity");

                b.HasKey("Id");

                b.HasIndex("IdLogGroupProperty");

                b.HasIndex("IdLogGroupSeverity");

                b.HasIndex("ObjectReferenceId");

                b.HasIndex("ObjectReferenceTableId");

                b.HasIndex("ParentId");

                b.ToTable("LogHeader");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeaderLng",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.HasIndex("LogHeaderId");

                b.HasIndex("LanguageIsoCode");

                b.ToTable("LogHeaderLng");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeaderValue", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Value")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.HasKey("Id");

                b.HasIndex("LogHeaderId");

                b.ToTable("LogHeaderValue");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessage", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<short>("Ack")
                    .HasColumnType("smallint");

                b.Property<short>("Category")
                    .HasColumnType("smallint");

                b.Property<int>("DeviceGroup");

                b.Property<DateTime?>("Deviceinit");

                b.Property<short>("DeviceInstance")
                    .HasColumnType("smallint");

                b.Property<short>("DevicePosInGroup")
                    .HasColumnType("smallint");

                b.Property<short>("DeviceType")
                    .HasColumnType("smallint");

                b.Property<int>("DiagnosisCode");

                b.Property<string>("Emitter")
                    .HasMaxLength(100)
                    .HasColumnType("nvarchar(100)");

                b.Property<int>("GroupAdd");

                b.Property<int>("GroupMiddle");

                b.Property<int>("GroupRange");

                b.Property<short?>("LinkInstance")
                    .HasColumnType("smallint");

                b.Property<int>("LogHeaderId");

                b.Property<string>("Message");

                b.Property<int?>("ObjectReference");

                b.Property<string>("OpticalAcoustic")
                    .IsRequired()
                    .HasMaxLength(1);

                b.Property<short>("SubSystemType")
                    .HasColumnType("smallint");

                b.Property<DateTime>("Timestamp")
                    .HasColumnType("datetime");

                b.HasKey("Id");

                b.HasIndex("LogHeaderId");

                b.ToTable("LogMessage");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessageParameterLng",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("LogHeaderValueId");

                b.Property<int>("LogMessageId");

                b.HasKey("Id");

                b.HasIndex("LogHeaderValueId");

                b.HasIndex("LogMessageId");

                b.ToTable("LogMessageParameterLng");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Config")
                    .HasColumnType("longtext CHARACTER SET utf8mb4");

                b.Property<string>("Description");

                b.Property<string>("Picture")
                    .IsRequired();

                b.Property<string>("Title")
                    .IsRequired();

                b.Property<int>("Type");

                b.Property<int>("VersionNumber");

                b.HasKey("Id");

                b.ToTable("PhysicalInstance");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Component")
                    .HasColumnType("longtext");

                b.Property<DateTime?>("Date")
                    .HasColumnType("datetime");

                b.Property<string>("Description")
                    .IsRequired();

                b.Property<string>("Name")
                    .IsRequired();

                b.HasKey("Id");

                b.HasIndex("INSId");

                b.ToTable("Project");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rights", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Accounts", "Accounts")
                .WithMany("Rights")
                .HasForeignKey("AccountsId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_CHK_Rights_Accounts");

                b.HasOne("YOUVI.Database.DAL.Models.Role", "Role")
                    .WithMany("Rights")
                    .HasForeignKey("RoleId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<string>("RoleAccess")
                    .IsRequired()
                    .HasMaxLength(100);

                b.HasKey("Id");

                b.ToTable("Role");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SeverityIcon", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Description");

                b.Property<string>("ImageName");

                b.Property<string>("SeverityIconCol");

                b.HasKey("Id");

                b.ToTable("SeverityIcon");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Site", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Title");

                b.HasKey("Id");

                b.HasIndex("ProjectId");

                b.ToTable("Site");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.State", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(15)");

                b.HasKey("Id");

                b.HasIndex("CountryId");

                b.ToTable("State");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubDispatchers", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Code")
                    .IsRequired()
                    .HasMaxLength(20)
                    .HasColumnType("varchar(20)");

                b.Property<int>("DispatchersId");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50);

                b.HasKey("Id");

                b.HasIndex("DispatchersId");

                b.ToTable("SubDispatchers");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiDevice", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.DeviceInstance", "Device")
                .WithMany()
                .HasForeignKey("DeviceId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("FirstName")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<string>("LastName")
                    .IsRequired()
                    .HasMaxLength(50);

                b.Property<string>("Notes")
                    .HasColumnType("longtext");

                b.HasKey("Id");

                b.ToTable("User");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserAccounts", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                b.ToTable("UserAccounts");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserConfig", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Config")
                    .HasColumnType("longtext");

                b.HasKey("Id");

                b.HasIndex("SubSystemType");

                b.ToTable("UserConfig");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Config", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.HardwareUnitInstance", "UnitType")
                .WithMany()
                .HasForeignKey("UnitTypeId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigDetail", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Config", "Config")
                .WithMany("ConfigDetail")
                .HasForeignKey("ConfigId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .HasConstraintName("FK_DetailConfig_Config");

                b.HasOne("YOUVI.Database.DAL.Models.ConfigGroupParameter", "GroupParam")
                    .WithMany("ConfigDetails")
                    .HasForeignKey("GroupParamId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.Navigation("Config");

                b.Navigation("GroupParam");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroups", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Config", "Configs")
                .WithMany("ConfigGroups")
                .HasForeignKey("ConfigId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_ConfigGroups_Config");

                b.HasOne("YOUVI.Database.DAL.Models.GroupParameter", "Group")
                    .WithMany("ConfigGroups")
                    .HasForeignKey("GroupId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroupParameter",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.ConfigGroups", "ConfigGroups")
                .WithMany("ConfigGroupParameters")
                .HasForeignKey("ConfigGroupsId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.FBD_Parameter", "Param")
                    .WithMany("ConfigGroupParameter")
                    .HasForeignKey("ParameterId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_ConfigGroupParameter_FBD_Parameter");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.County", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.State", "State")
                .WithMany("Counties")
                .HasForeignKey("StateId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_County_State");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dispatchers", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Accounts", "Vendor")
                .WithMany("Dispatchers")
                .HasForeignKey("VendorId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_Dispatchers_Accounts");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Architecture", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.FBD_Function", "Architecture")
                .WithMany("Architecture")
                .HasForeignKey("ArchitectureId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_FBD_Architecture_FBD_Function_ArchitectureId");

                b.HasOne("YOUVI.Database.DAL.Models.FunctionBlockInstance", "FunctionBlock")
                    .WithMany("DependentArchitecture")
                    .HasForeignKey("FunctionBlockId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Parameter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.GroupParameter", "GroupParameter")
                .WithMany("FBD_Parameters")
                .HasForeignKey("GroupParameterId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_FBD_Parameter_GroupParameter");

                b.HasOne("YOUVI.Database.DAL.Models.FBD_Function", "Function")
                    .WithMany("FBD_Parameters")
                    .HasForeignKey("FunctionId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_FBD_Parameter_FBD_Function");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionBlockInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.FBD_Function", "Function")
                .WithMany("FunctionBlocks")
                .HasForeignKey("FunctionId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_FunctionBlockInstance_FBD_Function");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnitInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Site", "SiteRef")
                .WithMany("HWUnits")
                .HasForeignKey("SiteId")
                .HasConstraintName("FK_HWInstance_SiteRef");

                b.HasOne("YOUVI.Database.DAL.Models.HardwareUnit", "DefType")
                    .WithMany("HardwareUnitInstances")
                    .HasForeignKey("UnitTypeId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_HardwareUnitInstance_HardwareUnit");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnitInstanceConfig",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Config", "Config")
                .WithMany("HardwareUnitInstanceConfigs")
                .HasForeignKey("ConfigId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.HasOne("YOUVI.Database.DAL.Models.HardwareUnitInstance", "Instance")
                    .WithMany("HardwareUnitInstanceConfigs")
                    .HasForeignKey("InstanceId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

                b.Navigation("Config");

                b.Navigation("Instance");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareVersion", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.HardwareUnit", "HardwareUnit")
                .WithMany("HardwareVersion")
                .HasForeignKey("HardwareUnitId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .HasConstraintName("FK_HardwareVersion_HardwareUnit");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeader", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.LogHeader", "LogHeaderNavigation")
                .WithMany("InverseLogHeaderNavigation")
                .HasForeignKey("ParentId")
                .HasConstraintName("LogHeader_LogHeaderNavigation");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeaderLng",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.LogHeader", "LogHeader")
                .WithMany("LogHeaderLng")
                .HasForeignKey("LogHeaderId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeaderValue", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.LogHeader", "LogHeader")
                .WithMany("LogHeaderValue")
                .HasForeignKey("LogHeaderId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("LogHeader_LogHeaderValue");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessage", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.LogHeader", "LogHeader")
                .WithMany("LogMessage")
                .HasForeignKey("LogHeaderId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("LogHeader_LogMessage");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessageParameterLng",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.LogHeaderValue", "LogHeaderValue")
                .WithMany("LogMessageParameterLng")
                .HasForeignKey("LogHeaderValueId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_LogMessageParameterLng_LogHeaderValue");

                b.HasOne("YOUVI.Database.DAL.Models.LogMessage", "LogMessage")
                    .WithMany("LogMessageParameterLng")
                    .HasForeignKey("LogMessageId")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired()
                    .HasConstraintName("FK_LogMessageParameterLng_LogMessage");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.PhysicalInstance", "PhysicalInstanceINS")
                .WithMany("Projects")
                .HasForeignKey("INSId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rights", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Accounts");

                b.Navigation("Role");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Site", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Project", "ProjectRef")
                .WithMany("Sites")
                .HasForeignKey("ProjectId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.State", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Country", "Country")
                .WithMany("States")
                .HasForeignKey("CountryId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_State_Country");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SubDispatchers", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Dispatchers", "Dispatchers")
                .WithMany("SubDispatchers")
                .HasForeignKey("DispatchersId")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UiDevice", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Device");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserAccounts", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Accounts", "Accounts")
                .WithOne("UserAccount")
                .HasForeignKey("YOUVI.Database.DAL.Models.UserAccounts", "Id")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired();

                b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                    .WithOne("UserAccounts")
                    .HasForeignKey("YOUVI.Database.DAL.Models.UserAccounts", "Id")
                    .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Accounts");

                b.Navigation("User");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserConfig", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.HasOne("YOUVI.Database.DAL.Models.Accounts", "Accounts")
                .WithMany("UserConfig")
                .HasForeignKey("SubSystemType")
                .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                .IsRequired()
                .HasConstraintName("FK_UserConfig_Accounts");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Config", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ConfigDetail");

                b.Navigation("ConfigGroups");

                b.Navigation("HardwareUnitInstanceConfigs");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroupParameter",
                (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ConfigDetails");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ConfigGroups", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ConfigGroupParameters");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Country", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("States");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ValueChange");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Dispatchers", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("SubDispatchers");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Function", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Architecture");

                b.Navigation("FBD_Parameters");

                b.Navigation("FunctionBlocks");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FBD_Parameter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ConfigGroupParameter");

                b.Navigation("DeviceValueChanges");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FunctionBlockInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("DependentArchitecture");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupParameter", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("ConfigGroups");

                b.Navigation("FBD_Parameters");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnit", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("HardwareUnitInstances");

                b.Navigation("HardwareVersion");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.HardwareUnitInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("HardwareUnitInstanceConfigs");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeader", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("InverseLogHeaderNavigation");

                b.Navigation("LogHeaderLng");

                b.Navigation("LogHeaderValue");

                b.Navigation("LogMessage");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogHeaderValue", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("LogMessageParameterLng");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LogMessage", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("LogMessageParameterLng");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PhysicalInstance", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Projects");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Project", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Sites");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Role", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Rights");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Site", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("HWUnits");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.State", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Counties");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("UserAccounts");
            }));

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Accounts", (global::System.Action<global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder>)(b =>
            {
                b.Navigation("Dispatchers");

                b.Navigation("Rights");

                b.Navigation("UserAccount");

                b.Navigation("UserConfig");
            }));
#pragma warning restore 612, 618
        }
    }
}
