#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class EditDatapiontRoles : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.17");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BackupFile", b =>
                {
                    b.Property<int>("BackupFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Path")
                        .HasColumnType("varchar(600)")
                        .HasMaxLength(600);

                    b.HasKey("BackupFileId");

                    b.ToTable("BackupFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointRole", b =>
                {
                    b.Property<int>("DatapointRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("Admin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Common")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Control")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Diagnosis")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("RoleKey")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("DatapointRoleId");

                    b.ToTable("DatapointRoles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Datatype", b =>
                {
                    b.Property<int>("DatatypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DatatypeName")
                        .IsRequired()
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.HasKey("DatatypeId");

                    b.ToTable("datatype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceState", b =>
                {
                    b.Property<int>("DeviceStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("StateCode")
                        .IsRequired()
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10);

                    b.HasKey("DeviceStateId");

                    b.ToTable("DeviceState");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("DeviceValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AttributesId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DevicepointId")
                        .HasColumnType("int(11)");

                    b.Property<string>("DimensionId")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("GlobalattributesId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("GroupvalueId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MessageId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Quantity")
                        .HasColumnType("int(11)");

                    b.Property<string>("RawValue")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200);

                    b.Property<string>("Value")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200);

                    b.HasKey("DeviceValueId");

                    b.HasIndex("DeviceValueId")
                        .IsUnique();

                    b.HasIndex("DimensionId");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue_AType_g", b =>
                {
                    b.Property<int>("DeviceValueAttrgId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AttrbutesgId")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueAttrgId");

                    b.ToTable("DeviceValue_Attr_g");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueAttributes", b =>
                {
                    b.Property<int>("AttributesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("AttributesName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("AttributesValue")
                        .HasColumnType("varchar(400)")
                        .HasMaxLength(400);

                    b.Property<int>("DeviceValueId")
                        .HasColumnType("int(11)");

                    b.HasKey("AttributesId");

                    b.ToTable("DeviceValue_Attributes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventHistory", b =>
                {
                    b.Property<int>("EventId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceStateId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("EventseverityId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("EventtypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Info")
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.Property<DateTime?>("LastChange")
                        .HasColumnType("datetime");

                    b.Property<string>("Message")
                        .HasColumnType("varchar(400)")
                        .HasMaxLength(400);

                    b.Property<int?>("ModuleId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ObjectId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("StateChange")
                        .HasColumnType("datetime");

                    b.Property<int?>("StateId")
                        .HasColumnType("int(11)");

                    b.Property<int>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("EventId");

                    b.HasIndex("EventtypeId");

                    b.HasIndex("UserId");

                    b.ToTable("EventHistory");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Eventseverity", b =>
                {
                    b.Property<int>("EventseverityId")
                        .HasColumnType("int(11)");

                    b.Property<string>("SeverityCode")
                        .IsRequired()
                        .HasColumnType("varchar(3)")
                        .HasMaxLength(3);

                    b.HasKey("EventseverityId");

                    b.ToTable("eventseverity");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Eventtype", b =>
                {
                    b.Property<int>("EventtypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("EventtypeCode")
                        .IsRequired()
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5);

                    b.Property<int>("EventtypeGroupId")
                        .HasColumnType("int(11)");

                    b.HasKey("EventtypeId");

                    b.ToTable("eventtype");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Globalattributes", b =>
                {
                    b.Property<int>("GlobalattributesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceModelId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DevicepointId")
                        .HasColumnType("int(11)");

                    b.Property<string>("GeneralattributesName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("GeneralattributesValue")
                        .HasColumnType("varchar(400)")
                        .HasMaxLength(400);

                    b.Property<string>("ValueType")
                        .IsRequired()
                        .HasColumnName("valueType")
                        .HasColumnType("varchar(50)")
                        .HasMaxLength(50);

                    b.HasKey("GlobalattributesId");

                    b.ToTable("Globalattributes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Globalfunctions", b =>
                {
                    b.Property<int>("GlobalfunctionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("Endtime")
                        .HasColumnType("datetime");

                    b.Property<string>("Function")
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.Property<int?>("ModuleId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Statistics")
                        .HasColumnType("varchar(5000)")
                        .HasMaxLength(5000);

                    b.Property<bool?>("Success")
                        .HasColumnName("success")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("timestamp");

                    b.Property<int?>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("GlobalfunctionsId");

                    b.HasIndex("ModuleId");

                    b.HasIndex("UserId");

                    b.ToTable("globalfunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Globalscopes", b =>
                {
                    b.Property<int>("GlobalscopesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("GlobalscopesName")
                        .IsRequired()
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.Property<string>("ScopeIp")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("GlobalscopesId");

                    b.ToTable("globalscopes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Loglevels", b =>
                {
                    b.Property<int>("LoglevelsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("LoglevelCode")
                        .IsRequired()
                        .HasColumnType("varchar(3)")
                        .HasMaxLength(3);

                    b.HasKey("LoglevelsId");

                    b.ToTable("loglevels");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Messages", b =>
                {
                    b.Property<int>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("DataType")
                        .IsRequired()
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.Property<string>("ErrorCode")
                        .IsRequired()
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5);

                    b.Property<int?>("Length")
                        .IsRequired()
                        .HasColumnType("int(11)");

                    b.Property<int?>("ModuleId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Offset")
                        .HasColumnType("int(11)");

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("varchar(500)")
                        .HasMaxLength(500);

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime");

                    b.HasKey("MessageId");

                    b.ToTable("Messages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Modulegroup", b =>
                {
                    b.Property<int>("ModulegroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("LastChange")
                        .HasColumnType("datetime");

                    b.Property<string>("Modulegroupname")
                        .IsRequired()
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.HasKey("ModulegroupId");

                    b.ToTable("modulegroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Modules", b =>
                {
                    b.Property<int>("ModuleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("Endtime")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("LastChange")
                        .HasColumnType("datetime");

                    b.Property<int?>("LogLevelsId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ModulegroupId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ModulestateId")
                        .HasColumnType("int(11)");

                    b.Property<string>("ModulesName")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("ModulesPath")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("Pid")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("StateLastChange")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("Timestamp")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("timestamp")
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.HasKey("ModuleId");

                    b.HasIndex("ModulegroupId");

                    b.ToTable("Modules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Modulestate", b =>
                {
                    b.Property<int>("ModulestateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("StateCode")
                        .HasColumnType("varchar(5)")
                        .HasMaxLength(5);

                    b.HasKey("ModulestateId");

                    b.ToTable("modulestate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser", b =>
                {
                    b.Property<int>("ParserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ParserApp")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20);

                    b.HasKey("ParserId");

                    b.ToTable("Parser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser_ConfigFile", b =>
                {
                    b.Property<int>("Parser_ConfigFileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("ConfigFile")
                        .HasColumnType("varchar(500)")
                        .HasMaxLength(500);

                    b.Property<int?>("ParserId")
                        .HasColumnType("int(11)");

                    b.HasKey("Parser_ConfigFileId");

                    b.HasIndex("ParserId");

                    b.ToTable("Parser_ConfigFile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.S7connection", b =>
                {
                    b.Property<int>("S7connectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AccConnections")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Connectiontype")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceModelId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Interfacecount")
                        .HasColumnType("int(11)");

                    b.Property<string>("Ip")
                        .HasColumnType("varchar(60)")
                        .HasMaxLength(60);

                    b.Property<bool?>("IpRange")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Port")
                        .HasColumnType("int(11)");

                    b.Property<int?>("Rack")
                        .HasColumnType("int(11)");

                    b.Property<int?>("S7VendorId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("ScanTime")
                        .HasColumnType("datetime");

                    b.Property<bool?>("Scanner")
                        .HasColumnName("scanner")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Slot")
                        .HasColumnType("int(11)");

                    b.HasKey("S7connectionId");

                    b.ToTable("S7connection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.S7Error", b =>
                {
                    b.Property<int>("S7ErrorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("S7ErrorName")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40);

                    b.HasKey("S7ErrorId");

                    b.ToTable("S7Error");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.S7message", b =>
                {
                    b.Property<int>("S7messageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("Time")
                        .HasColumnType("datetime");

                    b.Property<string>("Type")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("S7messageId");

                    b.ToTable("S7message");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.S7operation", b =>
                {
                    b.Property<int>("S7operId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("S7operationName")
                        .IsRequired()
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.HasKey("S7operId");

                    b.ToTable("S7operation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SHLDevice", b =>
                {
                    b.Property<int>("SHLDeviceObjId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Company")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("DeviceType")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("ExtAddress")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("FirmwareVersion")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Identifier")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("ModelName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("ObjectData")
                        .HasColumnType("longtext");

                    b.Property<int?>("ObjectId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ObjectType")
                        .HasColumnType("int(11)");

                    b.Property<bool?>("Online")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("ParentObjId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ScopdeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("SerialNumber")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("Version")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("VersionMajor")
                        .HasColumnType("int(11)");

                    b.Property<int?>("VersionMinor")
                        .HasColumnType("int(11)");

                    b.HasKey("SHLDeviceObjId");

                    b.ToTable("SHLDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram_InOut_Group", b =>
                {
                    b.Property<int>("TeleInOutGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("FlattenId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("PeriodicSendId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TelegramInId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TelegramOutId")
                        .HasColumnType("int(11)");

                    b.HasKey("TeleInOutGroupId");

                    b.ToTable("telegram_inout_group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Uploadfile", b =>
                {
                    b.Property<int>("UploadfileId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Path")
                        .HasColumnType("varchar(45)")
                        .HasMaxLength(45);

                    b.HasKey("UploadfileId");

                    b.ToTable("uploadfile");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Hash")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200);

                    b.Property<string>("LastName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("Fax")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("FirstName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<bool?>("Generated")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Phone")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.HasKey("UserId");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserRole", b =>
                {
                    b.Property<int>("UserRoleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("RoleId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserRoleId");

                    b.ToTable("UserRole");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users_Savedfilter", b =>
                {
                    b.Property<int>("UserFilterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Filter")
                        .HasColumnType("longtext");

                    b.Property<int?>("FilterTypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100);

                    b.Property<int?>("SortOrder")
                        .HasColumnType("int(11)");

                    b.Property<int?>("UserId")
                        .HasColumnType("int(11)");

                    b.HasKey("UserFilterId");

                    b.HasIndex("FilterTypeId");

                    b.HasIndex("UserId");

                    b.ToTable("Users_Savedfilter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatapointRole", b =>
                {
                    b.OwnsOne("YOUVI.Database.DAL.Models.DatapointRoleRightsAdminRights", "AdminRights", b1 =>
                        {
                            b1.Property<int>("DatapointRoleId")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupCurrentProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceGroups")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceModels")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Devices")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocEdit")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocView")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("EventHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterUser")
                                .HasColumnType("int(11)");

                            b1.Property<int>("License")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Logging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ModificationHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("PeriodicTimeTelegram")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Projects")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Roles")
                                .HasColumnType("int(11)");

                            b1.Property<int>("SendDataLogging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_InOutmessage")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_Mapping")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_PeriodicJobs")
                                .HasColumnType("int(11)");

                            b1.HasKey("DatapointRoleId");

                            b1.ToTable("DatapointRoles");

                            b1.WithOwner()
                                .HasForeignKey("DatapointRoleId");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.DatapointRoleRightsCommonRights", "CommonRights", b1 =>
                        {
                            b1.Property<int>("DatapointRoleId")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupCurrentProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceGroups")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceModels")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Devices")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocEdit")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocView")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("EventHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterUser")
                                .HasColumnType("int(11)");

                            b1.Property<int>("License")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Logging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ModificationHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("PeriodicTimeTelegram")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Projects")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Roles")
                                .HasColumnType("int(11)");

                            b1.Property<int>("SendDataLogging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_InOutmessage")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_Mapping")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_PeriodicJobs")
                                .HasColumnType("int(11)");

                            b1.HasKey("DatapointRoleId");

                            b1.ToTable("DatapointRoles");

                            b1.WithOwner()
                                .HasForeignKey("DatapointRoleId");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.DatapointRoleRightsControlRights", "ControlRights", b1 =>
                        {
                            b1.Property<int>("DatapointRoleId")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupCurrentProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceGroups")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceModels")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Devices")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocEdit")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocView")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("EventHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterUser")
                                .HasColumnType("int(11)");

                            b1.Property<int>("License")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Logging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ModificationHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("PeriodicTimeTelegram")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Projects")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Roles")
                                .HasColumnType("int(11)");

                            b1.Property<int>("SendDataLogging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_InOutmessage")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_Mapping")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_PeriodicJobs")
                                .HasColumnType("int(11)");

                            b1.HasKey("DatapointRoleId");

                            b1.ToTable("DatapointRoles");

                            b1.WithOwner()
                                .HasForeignKey("DatapointRoleId");
                        });

                    b.OwnsOne("YOUVI.Database.DAL.Models.DatapointRoleRightsDiagnosisRights", "DiagnosisRights", b1 =>
                        {
                            b1.Property<int>("DatapointRoleId")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupCurrentProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceGroups")
                                .HasColumnType("int(11)");

                            b1.Property<int>("BackupDeviceModels")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Devices")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DevicesReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocEdit")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocView")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("DocumentationIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("EventHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterProject")
                                .HasColumnType("int(11)");

                            b1.Property<int>("FilterUser")
                                .HasColumnType("int(11)");

                            b1.Property<int>("License")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Logging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ModificationHistory")
                                .HasColumnType("int(11)");

                            b1.Property<int>("PeriodicTimeTelegram")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Projects")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonly")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyAll")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyGroup")
                                .HasColumnType("int(11)");

                            b1.Property<int>("ProjectsReadonlyIndividual")
                                .HasColumnType("int(11)");

                            b1.Property<int>("Roles")
                                .HasColumnType("int(11)");

                            b1.Property<int>("SendDataLogging")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_InOutmessage")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_Mapping")
                                .HasColumnType("int(11)");

                            b1.Property<int>("T2T_PeriodicJobs")
                                .HasColumnType("int(11)");

                            b1.HasKey("DatapointRoleId");

                            b1.ToTable("DatapointRoles");

                            b1.WithOwner()
                                .HasForeignKey("DatapointRoleId");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Messages", "Message")
                        .WithMany()
                        .HasForeignKey("MessageId")
                        .OnDelete(DeleteBehavior.SetNull);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventHistory", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Eventtype", "Eventtype")
                        .WithMany()
                        .HasForeignKey("EventtypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Globalfunctions", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Modules", "Module")
                        .WithMany()
                        .HasForeignKey("ModuleId");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Modules", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Modulegroup", "Modulegroup")
                        .WithMany("Modules")
                        .HasForeignKey("ModulegroupId")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser_ConfigFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Parser", "Parser")
                        .WithMany("Parser_ConfigFiles")
                        .HasForeignKey("ParserId");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Users_Savedfilter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Uploadfile", "Filtertype")
                        .WithMany()
                        .HasForeignKey("FilterTypeId");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Users_Savedfilters")
                        .HasForeignKey("UserId");
                });
#pragma warning restore 612, 618
        }
    }
}
