using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddPluginInformationTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Admin", b =>
                {
                    b.Property<int>("AdminId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("RightId")
                        .HasColumnType("int(11)");

                    b.Property<string>("UserName")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("AdminId");

                    b.HasIndex("RightId");

                    b.ToTable("admin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminRight", b =>
                {
                    b.Property<int>("AdminRightId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AdminId")
                        .HasColumnType("int(11)");

                    b.Property<int>("EnumPageRightId")
                        .HasColumnType("int(11)");

                    b.Property<string>("PageRight")
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.HasKey("AdminRightId");

                    b.HasIndex("AdminId");

                    b.ToTable("adminright");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminRightProfile", b =>
                {
                    b.Property<int>("AdminRightAdminId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ProfileId")
                        .HasColumnType("int(11)");

                    b.HasKey("AdminRightAdminId", "ProfileId");

                    b.HasIndex("ProfileId");

                    b.ToTable("adminright_profiles");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Connections", b =>
                {
                    b.Property<int>("ConnectionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<int?>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ConnectionsId");

                    b.HasIndex("YshlDeviceId");

                    b.ToTable("connections");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Customer", b =>
                {
                    b.Property<int>("CustomerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("NewletterReceiver")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("CustomerId");

                    b.ToTable("customer");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerAddress", b =>
                {
                    b.Property<int>("CustomerAddressId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerId")
                        .HasColumnType("int(11)");

                    b.Property<int>("EnumAddressCountryId")
                        .HasColumnType("int(11)");

                    b.HasKey("CustomerAddressId", "CustomerId");

                    b.HasIndex("CustomerId", "CustomerAddressId", "EnumAddressCountryId");

                    b.ToTable("customer_addresses");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatabaseUpdate", b =>
                {
                    b.Property<int>("DatabaseUpdateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("InstallationDate")
                        .HasColumnType("datetime");

                    b.Property<string>("ScriptName")
                        .HasMaxLength(191)
                        .HasColumnType("varchar(191)");

                    b.HasKey("DatabaseUpdateId");

                    b.HasIndex("ScriptName")
                        .IsUnique();

                    b.ToTable("databaseupdate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ChangeMode")
                        .HasColumnType("int(11)");

                    b.Property<string>("ConfigFile")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("DeviceSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("FirmwareDate")
                        .HasColumnType("datetime");

                    b.Property<string>("FirmwareDescription")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.Property<string>("FirmwareVersionMajor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FirmwareVersionMinor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("FirmwareVersionPatch")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("HardwareBuildState")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("HardwareRevision")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareAlternativeAlarmOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareBinaryInputButton")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareBinaryOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareDoorAndWindow")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareExternalAnalogInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareExternalBinaryInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareInputOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareInternalAnalogInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareLocalDisplay")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareRelayOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareTemperatureSensor")
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("HttpServerCertificateFileDate")
                        .HasColumnType("datetime");

                    b.Property<int>("HttpServerCertificateFileSize")
                        .HasColumnType("int(11)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<DateTime?>("IsConnectedDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("0001-01-01 00:00:00");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<string>("SftpServerKeyFingerprint")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime?>("SoftwareDate")
                        .HasColumnType("datetime");

                    b.Property<string>("SoftwareVersionMajor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SoftwareVersionMinor")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SoftwareVersionPatch")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("State")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("UID")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<DateTime?>("UpdateDate")
                        .HasColumnType("datetime");

                    b.Property<bool>("UpdateRequired")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("DeviceId");

                    b.HasIndex("UID")
                        .IsUnique();

                    b.ToTable("device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLog", b =>
                {
                    b.Property<int>("DeviceLogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceLogId");

                    b.HasIndex("YshlDeviceId");

                    b.ToTable("devicelog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("LogDeviceValueChangesId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("DeviceValueChanges")
                        .IsRequired()
                        .HasMaxLength(16383)
                        .HasColumnType("varchar(16383)");

                    b.Property<int>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("LogDeviceValueChangesId", "YshlDeviceId");

                    b.HasIndex("YshlDeviceId");

                    b.ToTable("deviceconfigchanges");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalAnalogInputPluginDevice", b =>
                {
                    b.Property<int>("ExternalAnalogInputPluginDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<sbyte>("AveragingNumberOfSamples")
                        .HasColumnType("tinyint(4)");

                    b.Property<DateTime?>("NextPluginLookupTime")
                        .HasColumnType("datetime");

                    b.Property<string>("PluginName")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("ValueInputNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ExternalAnalogInputPluginDeviceId", "PluginName", "ValueInputNumber");

                    b.HasIndex("PluginName", "ValueInputNumber", "YshlDeviceId")
                        .IsUnique();

                    b.ToTable("externalanaloginputplugindevicelnk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalDigitalInputPluginDevice", b =>
                {
                    b.Property<int>("ExternalDIPluginDevicePinId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<DateTime?>("NextPluginLookupTime")
                        .HasColumnType("datetime");

                    b.Property<string>("PluginName")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("PluginPin")
                        .HasColumnType("int(11)");

                    b.Property<int>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ExternalDIPluginDevicePinId", "PluginName", "PluginPin");

                    b.HasIndex("PluginName", "PluginPin", "YshlDeviceId")
                        .IsUnique();

                    b.ToTable("externaldigitalinputplugindevicelnk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenedGroupMemberDevice", b =>
                {
                    b.Property<int>("FlattenedGroupMemberId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberAccessId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberModificationId")
                        .HasColumnType("int(11)");

                    b.HasKey("FlattenedGroupMemberId", "MemberId");

                    b.HasIndex("MemberId");

                    b.ToTable("flattenedgroupmemberdevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupMemberDevice", b =>
                {
                    b.Property<int>("GroupMemberId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberAccessId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberIndex")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberModificationId")
                        .HasColumnType("int(11)");

                    b.HasKey("GroupMemberId");

                    b.HasIndex("GroupId");

                    b.ToTable("groupmemberdevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupMemberDeviceValue", b =>
                {
                    b.Property<int>("GroupMemberValueId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("BoolValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IntegerValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberValueIndex")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberValueTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("VariableIndex")
                        .HasColumnType("int(11)");

                    b.HasKey("GroupMemberValueId");

                    b.HasIndex("BoolValue");

                    b.HasIndex("IntegerValue");

                    b.ToTable("groupmemberdevicevalues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupedDevice", b =>
                {
                    b.Property<int>("GroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupIndex")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.HasKey("GroupId");

                    b.ToTable("groupeddevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalInput", b =>
                {
                    b.Property<int>("InternalDigitalInputId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("InternalDigitalInputActiveLevel")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("InternalDigitalInputActiveTimeMs")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputBounceIntervalMs")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputFunction")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputPortId")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputPullupMode")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputTimeStampPrecision")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalDigitalInputId");

                    b.HasIndex("InternalDigitalInputPortId");

                    b.ToTable("internaldigitalinputs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalInputPin", b =>
                {
                    b.Property<int>("InternalDigitalInputPinId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputPinGpioNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputPinPinNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalDigitalInputPinId");

                    b.ToTable("internaldigitalinputpins");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalInputPortLnk", b =>
                {
                    b.Property<int>("InternalDigitalInputPortLnkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalInputPinId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InternalDigitalInputPortId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("InternalDigitalInputPortInverted")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("InternalDigitalInputPortLnkId");

                    b.HasIndex("InternalDigitalInputPortId");

                    b.HasIndex("InternalDigitalInputPinId", "InternalDigitalInputPortId")
                        .IsUnique();

                    b.ToTable("internaldigitalinputportlnk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalOutput", b =>
                {
                    b.Property<int>("InternalDigitalOutputId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalOutputFunction")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalOutputPortId")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalDigitalOutputId");

                    b.HasIndex("InternalDigitalOutputPortId");

                    b.ToTable("internaldigitaloutputs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalOutputPin", b =>
                {
                    b.Property<int>("InternalDigitalOutputPinId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalOutputPinGpioNumber")
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalOutputPinPinNumber")
                        .HasColumnType("int(11)");

                    b.HasKey("InternalDigitalOutputPinId");

                    b.ToTable("internaldigitaloutputpin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalOutputPortLnk", b =>
                {
                    b.Property<int>("InternalDigitalOutputPortLnkId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("InternalDigitalOutputPinId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("InternalDigitalOutputPortId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("InternalDigitalOutputPortInverted")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("InternalDigitalOutputPortLnkId");

                    b.HasIndex("InternalDigitalOutputPortId");

                    b.HasIndex("InternalDigitalOutputPinId", "InternalDigitalOutputPortId")
                        .IsUnique();

                    b.ToTable("internaldigitaloutputportlnk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Invitation", b =>
                {
                    b.Property<int>("InvitationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("CustomerId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("InvitationDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("InvitingCustomerGuid")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<bool>("IsConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("InvitationId");

                    b.HasIndex("CustomerId");

                    b.ToTable("invitation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Message", b =>
                {
                    b.Property<int>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MessageHtml")
                        .HasColumnType("longtext");

                    b.Property<string>("MessageSubject")
                        .HasMaxLength(255)
                        .HasColumnType("longblob");

                    b.Property<string>("MessageText")
                        .HasColumnType("longblob");

                    b.Property<DateTime>("ReceiveDateTime")
                        .HasColumnType("datetime");

                    b.Property<int>("ViaEmailAddress")
                        .HasColumnType("int(11)");

                    b.HasKey("MessageId");

                    b.ToTable("message");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Notification", b =>
                {
                    b.Property<int>("NotificationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsConfirmed")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("NotificationDateTime")
                        .HasColumnType("datetime");

                    b.Property<string>("RequestingCustomerGuid")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("ViaEmailAddress")
                        .HasColumnType("int(11)");

                    b.HasKey("NotificationId");

                    b.ToTable("notification");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDayMonthlyTelegram", b =>
                {
                    b.Property<int>("PeriodicDayMonthlyTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DayDeltaValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue1")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue10")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue11")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue12")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue2")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue3")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue4")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue5")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue6")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue7")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue8")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue9")
                        .HasColumnType("int(11)");

                    b.HasKey("PeriodicDayMonthlyTelegramId");

                    b.ToTable("periodicdaymonthlytelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDayWeeklyTelegram", b =>
                {
                    b.Property<int>("PeriodicDayWeeklyTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek01Friday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek02Monday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek03Tuesday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek04Wednesday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek05Thursday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek06Saturday")
                        .HasColumnType("int(11)");

                    b.Property<int>("DaysOfWeek07Sunday")
                        .HasColumnType("int(11)");

                    b.HasKey("PeriodicDayWeeklyTelegramId");

                    b.ToTable("hwactiondefperwk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDayYearlyTelegram", b =>
                {
                    b.Property<int>("PeriodicDayYearlyTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DayDeltaValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("DayValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("MonthValue")
                        .HasColumnType("int(11)");

                    b.HasKey("PeriodicDayYearlyTelegramId");

                    b.ToTable("periodicdayyearlytelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicManualTelegram", b =>
                {
                    b.Property<int>("PeriodicManualTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DelayMilliseconds")
                        .HasColumnType("int(11)");

                    b.Property<int>("FadingDurationMilliseconds")
                        .HasColumnType("int(11)");

                    b.Property<int>("FadingStepValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("FadingStepsValues")
                        .HasColumnType("longtext");

                    b.Property<int>("FinalColorValue1")
                        .HasColumnType("int(11)");

                    b.Property<int>("FinalColorValue2")
                        .HasColumnType("int(11)");

                    b.Property<int>("FinalTargetValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("IteratorInstruction1")
                        .HasColumnType("int(11)");

                    b.Property<int>("IteratorInstruction2")
                        .HasColumnType("int(11)");

                    b.Property<int>("IteratorMaximumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("IteratorMinimumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("IteratorOffsetValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("LimitTimeMilliseconds")
                        .HasColumnType("int(11)");

                    b.Property<string>("ManualCommand")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ManualFlags")
                        .HasColumnType("int(11)");

                    b.Property<int>("ManualPeriodMillisecond")
                        .HasColumnType("int(11)");

                    b.Property<string>("ManualRegisterValues")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ManualTelegramVariant")
                        .HasColumnType("int(11)");

                    b.Property<int>("ManualVarFormat")
                        .HasColumnType("int(11)");

                    b.Property<int>("StartValue")
                        .HasColumnType("int(11)");

                    b.HasKey("PeriodicManualTelegramId");

                    b.ToTable("periodicmanualtelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AlarmOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceToControlTimeout")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int(11)");

                    b.Property<string>("ExtDevPluginNamesGUIDRetry")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("HardwareTestMode1")
                        .HasColumnType("int(11)");

                    b.Property<int>("HardwareTestMode2")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasDailyTimer")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasExternalAnalogInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareAlternativeAlarmOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareBinaryInputButton")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareBinaryOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareDoorAndWindow")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareExternalAnalogInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareExternalBinaryInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareInputOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareInternalAnalogInput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareLocalDisplay")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareRelayOutput")
                        .HasColumnType("int(11)");

                    b.Property<int>("HasHardwareTemperatureSensor")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("HttpServerCertificateFileDate")
                        .HasColumnType("datetime");

                    b.Property<int>("HttpServerCertificateFileSize")
                        .HasColumnType("int(11)");

                    b.Property<string>("InvalidAnalogInputPell")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("InvalidAnalogInputPlugin")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<DateTime>("IsConnectedDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("0001-01-01 00:00:00");

                    b.Property<string>("MacAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<int>("MandatoryPageModeCodingRow1")
                        .HasColumnType("int(11)");

                    b.Property<int>("MandatoryPageModeCodingRow2")
                        .HasColumnType("int(11)");

                    b.Property<int>("MaxCommandsPerHandlingCycle")
                        .HasColumnType("int(11)");

                    b.Property<int>("MaxCommandsPerPeriodicCycle")
                        .HasColumnType("int(11)");

                    b.Property<int>("MaxCyclictransmissionCycles")
                        .HasColumnType("int(11)");

                    b.Property<int>("MBTCPHttpServerTCPPort")
                        .HasColumnType("int(11)");

                    b.Property<int>("MBUDStatusPortBaudrate")
                        .HasColumnType("int(11)");

                    b.Property<int>("MBUDUID")
                        .HasColumnType("int(11)");

                    b.Property<int>("MinReportPeriodTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("MinReportPeriodValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("ModbusAddress")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<string>("PluginSoftwareVersion")
                        .HasMaxLength(23)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("PollingPeriodTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("PollingPeriodValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("PortParity")
                        .HasColumnType("int(11)");

                    b.Property<string>("ProtokollName")
                        .HasMaxLength(17)
                        .HasColumnType("varchar(17)");

                    b.Property<int>("ProtokollType")
                        .HasColumnType("int(11)");

                    b.Property<int>("ReportPeriodTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("ReportPeriodValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("SftpServerKeyFingerprint")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SoftwareVersion")
                        .HasMaxLength(21)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("StopBits")
                        .HasColumnType("int(11)");

                    b.Property<int>("TemperatureSensorDatatype")
                        .HasColumnType("int(11)");

                    b.Property<int>("TemperatureSensorFactor")
                        .HasColumnType("int(11)");

                    b.Property<int>("TemperatureSensorOffset")
                        .HasColumnType("int(11)");

                    b.Property<int>("TemperatureSensorType")
                        .HasColumnType("int(11)");

                    b.Property<string>("UID")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DeviceId");

                    b.HasIndex("UID")
                        .IsUnique();

                    b.ToTable("shldevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmptConnection", b =>
                {
                    b.Property<int>("SmtpConnectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Password")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("Port")
                        .HasColumnType("int(11)");

                    b.Property<string>("SenderAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SmtpServerAddress")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("UserName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("SmtpConnectionId");

                    b.ToTable("smtpconnections");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Sms100Connection", b =>
                {
                    b.Property<int>("Sms100ConnectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MessageText")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.Property<string>("Password")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("SenderName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Username")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("Sms100ConnectionId");

                    b.ToTable("sms100connection");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemParameter", b =>
                {
                    b.Property<int>("SystemParameterId")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupIndex")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(191)
                        .HasColumnType("varchar(191)");

                    b.HasKey("SystemParameterId");

                    b.HasIndex("Name")
                        .IsUnique();

                    b.ToTable("systemparameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramScheduleEntry", b =>
                {
                    b.Property<int>("ScheduleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<TimeSpan?>("ScheduleEntryTime")
                        .HasColumnType("time");

                    b.Property<TimeSpan?>("ScheduleEntryTimeBase")
                        .HasColumnType("time");

                    b.Property<TimeSpan>("ScheduleFinalTime")
                        .HasColumnType("time");

                    b.Property<int?>("ScheduleNumEntry")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ScheduleTypeValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("ShlDeviceDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("ScheduleId");

                    b.HasIndex("ScheduleNumEntry");

                    b.HasIndex("ShlDeviceDeviceId");

                    b.ToTable("telegramscheduleentry");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSchedules", b =>
                {
                    b.Property<int>("TelegramScheduleId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<TimeSpan?>("ScheduleEntryTime")
                        .HasColumnType("time");

                    b.Property<TimeSpan?>("ScheduleEntryTimeBase")
                        .HasColumnType("time");

                    b.Property<TimeSpan?>("ScheduleFinalTime")
                        .HasColumnType("time");

                    b.Property<int?>("ScheduleNumEntry")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ScheduleTypeValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("YshlDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("TelegramScheduleId");

                    b.HasIndex("ScheduleNumEntry");

                    b.HasIndex("YshlDeviceId");

                    b.ToTable("telgramschedules");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TranslationText", b =>
                {
                    b.Property<int>("TranslationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Language")
                        .HasMaxLength(2)
                        .HasColumnType("int(11)");

                    b.Property<int>("Variant")
                        .HasColumnType("int(11)");

                    b.Property<string>("VariantDescription")
                        .HasColumnType("varchar(65535)");

                    b.Property<string>("VariantLongDescription")
                        .HasColumnType("varchar(65535)");

                    b.Property<string>("VariantName")
                        .HasMaxLength(7)
                        .HasColumnType("varchar(7)");

                    b.Property<string>("VariantShortName")
                        .HasMaxLength(4)
                        .HasColumnType("varchar(4)");

                    b.HasKey("TranslationId");

                    b.ToTable("translationtext");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.VariableModification", b =>
                {
                    b.Property<int>("MemberModificationId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MemberType")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW16Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW16Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW16SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW17Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW17Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW17SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW18Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW18Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW18SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW19Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW19Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW19SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW20Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW20Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW20SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW21Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW21Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW21SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW22Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW22Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW22SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW23Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW23Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW23SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW8Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW8Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW8SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW9Mask")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW9Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarBitDW9SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicDisableTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicDisableValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicReadTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicReadValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarCyclicWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW1RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW2RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW3RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW4RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW5RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW6RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawFlags1Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawFlags1SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawFlags2Source")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawFlags2SourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawReadlevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawReadlevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawStarttimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawStarttimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawStoptimeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawStoptimeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWretrySource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWretrySourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWritelevelSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWritelevelSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWriteTimebaseSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDW7RawWriteValueSecond")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWBitsSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWBitsSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicDisableTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicDisableValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicReadTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicReadValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicWriteTimebase")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWCyclicWriteValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEpsilonSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEpsilonSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWErrorStateSinceValueSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWErrorStateSinceValueSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventClearSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventClearSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventFalseSince")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventFalseSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventFalseSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventSetSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventSetSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventTrueSince")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventTrueSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWEventTrueSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWLocalSetpointSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWLocalSetpointSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWModifierSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWModifierSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMinimumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMinimumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorInstruction")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMaximumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMaximumValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorOffsetValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorOffsetValue")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMinimumSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMinimumSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorInstructionSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMaximumSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMaximumSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorOffsetSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorOffsetSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMinimumSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMinimumSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorInstructionSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorMaximumSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorMaximumSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextIteratorOffsetSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNext2IteratorOffsetSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextLimitSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextLimitSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextOffsetSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextOffsetSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextStartvalSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextStartvalSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextStpvalSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWNextStpvalSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWOffsetSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWOffsetSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ErrorScreenMessageSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ErrorScreenMessageSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ErrorScreenNumberSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ErrorScreenNumberSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ExtendedOperatingModeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1ExtendedOperatingModeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1MessageBoxMinimumNumberSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1MessageBoxMinimumNumberSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1OperatingModeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1OperatingModeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1StatusMessageSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord1StatusMessageSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ErrorScreenMessageSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ErrorScreenMessageSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ErrorScreenNumberSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ErrorScreenNumberSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ExtendedOperatingModeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2ExtendedOperatingModeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2MessageBoxMinimumNumberSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2MessageBoxMinimumNumberSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2OperatingModeSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2OperatingModeSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2StatusMessageSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWStatusWord2StatusMessageSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWTimeIntvTriggerSource")
                        .HasColumnType("int(11)");

                    b.Property<int>("VarDWTimeIntvTriggerSourceAccessLevel")
                        .HasColumnType("int(11)");

                    b.HasKey("MemberModificationId");

                    b.ToTable("variablemodifications");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoutubePlaylist", b =>
                {
                    b.Property<int>("YouTubePlaylistId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("ItemCount")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("PublishedAt")
                        .HasColumnType("datetime");

                    b.Property<string>("SelfLink")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Hres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Maxres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Medium")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Standard")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Url")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Title")
                        .HasColumnType("javascript");

                    b.Property<string>("YoutubeId")
                        .IsRequired()
                        .HasMaxLength(34)
                        .HasColumnType("varchar(34)");

                    b.HasKey("YouTubePlaylistId");

                    b.ToTable("youtubeplaylist");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YoutubeVideo", b =>
                {
                    b.Property<int>("YouTubeVideoId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool?>("Lang1Available")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("Lang2Available")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Link1")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.Property<string>("Link2")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.Property<bool?>("PluginVideo")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("PlaylistLastItem")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("PublishedAt")
                        .HasColumnType("datetime");

                    b.Property<string>("SelfLink")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Hres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Maxres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Medium")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Thumbnail4Standard")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ThumbnailHres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ThumbnailMaxres")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ThumbnailMedium")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("ThumbnailStandard")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Title")
                        .HasMaxLength(255)
                        .HasColumnType("javascript");

                    b.Property<string>("YoutubeId")
                        .IsRequired()
                        .HasMaxLength(11)
                        .HasColumnType("varchar(11)");

                    b.HasKey("YouTubeVideoId");

                    b.ToTable("youtubevideo");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YshlDeviceState", b =>
                {
                    b.Property<int>("DeviceStateId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<bool>("DeviceIsConnected")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("DeviceIsConnectedDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("0001-01-01 00:00:00");

                    b.HasKey("DeviceStateId");

                    b.ToTable("deviceconnectionstates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Admin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdminRight", "Right")
                        .WithMany("Admins")
                        .HasForeignKey("RightId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_admin_right");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminRight", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Admin", null)
                        .WithMany("AdminRights")
                        .HasForeignKey("AdminId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_adm_right");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdminRightProfile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdminRight", "Profile")
                        .WithMany()
                        .HasForeignKey("ProfileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Connections", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("Connections")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_con_pis_dev_1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomerAddress", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Addresses")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_cusadr_pab_cus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceLog", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("Logs")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_delog_pis_dev");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("LogDeviceValueChange")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalAnalogInputPluginDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ExternalAnalogInputPluginDevices")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_external_analog_input_plugin_device_lnk_shlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalDigitalInputPluginDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("ExternalDigitalInputPluginDevices")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_external_digital_input_plugin_device_lnk_shlDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenedGroupMemberDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicManualTelegram", "Member")
                        .WithMany("FlattenedGroupMemberDevices")
                        .HasForeignKey("MemberId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_frmd_vri_mrt_01");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupMemberDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.GroupedDevice", "Group")
                        .WithMany("GroupMemberDevices")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_grmd_rdv_grd_01");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupMemberDeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicManualTelegram", "BoolValueNavigation")
                        .WithMany("GroupMemberDeviceValueBoolValueNavigations")
                        .HasForeignKey("BoolValue")
                        .HasConstraintName("fk_gmdv_pmt_01");

                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicManualTelegram", "IntegerValueNavigation")
                        .WithMany("GroupMemberDeviceValueIntegerValueNavigations")
                        .HasForeignKey("IntegerValue")
                        .HasConstraintName("fk_gmdv_pmt_02");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalInput", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.InternalDigitalInputPortLnk", "InternalDigitalInputPort")
                        .WithMany("InternalDigitalInputs")
                        .HasForeignKey("InternalDigitalInputPortId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_instal_did_port");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalInputPortLnk", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.InternalDigitalInputPin", "InternalDigitalInputPin")
                        .WithMany("InternalDigitalInputPortLnks")
                        .HasForeignKey("InternalDigitalInputPinId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_instal_did_port_pin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalOutput", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.InternalDigitalOutputPortLnk", "InternalDigitalOutputPort")
                        .WithMany("InternalDigitalOutputs")
                        .HasForeignKey("InternalDigitalOutputPortId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_intdo_port_portlnk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.InternalDigitalOutputPortLnk", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.InternalDigitalOutputPin", "InternalDigitalOutputPin")
                        .WithMany("InternalDigitalOutputPortLnks")
                        .HasForeignKey("InternalDigitalOutputPinId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("fk_intdo_portlnk_pin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Invitation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Customer", "Customer")
                        .WithMany("Invitations")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_invitat_pab_cust");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemParameter", b =>
                {
                    b.OwnsOne("YOUVI.Database.DAL.Entitys.RelatedPhoneNumberEntity", "RelatedPhone", b1 =>
                        {
                            b1.Property<int>("SystemParameterId")
                                .HasColumnType("int(11)");

                            b1.Property<string>("PhoneNumber")
                                .HasColumnType("longtext")
                                .HasColumnName("RelatedPhoneNr");

                            b1.Property<string>("Type")
                                .HasColumnType("longtext")
                                .HasColumnName("RelatedPhoneType");

                            b1.HasKey("SystemParameterId");

                            b1.ToTable("systemparameter");

                            b1.WithOwner()
                                .HasForeignKey("SystemParameterId");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramScheduleEntry", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicManualTelegram", "ScheduleNumEntryNavigation")
                        .WithMany("TelegramScheduleEntries")
                        .HasForeignKey("ScheduleNumEntry")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_tse_pmt");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDeviceDevice")
                        .WithMany("TelegramScheduleEntries")
                        .HasForeignKey("ShlDeviceDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramSchedules", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.PeriodicManualTelegram", "ScheduleNumEntryNavigation")
                        .WithMany("TelgramSchedules")
                        .HasForeignKey("ScheduleNumEntry")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("fk_tsd_pmt");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "YshlDevice")
                        .WithMany("TelgramSchedules")
                        .HasForeignKey("YshlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
