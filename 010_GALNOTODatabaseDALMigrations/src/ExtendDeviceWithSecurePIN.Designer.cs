using System;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class ExtendDeviceWithSecurePIN
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.25")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Core.Model.MSAL.MSALInformation", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("EMail")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<int?>("MSALID")
                        .HasColumnName("MSALUserID")
                        .HasColumnType("INT");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.HasKey("ID");

                    b.HasIndex("EMail");

                    b.HasIndex("UserName");

                    b.ToTable("MSALUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int>("ActionType")
                        .HasColumnType("INT");

                    b.Property<bool?>("Active")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<string>("Description")
                        .HasMaxLength(256)
                        .HasColumnType("VARCHAR(256)");

                    b.Property<string>("Order")
                        .IsRequired()
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.HasKey("ID");

                    b.ToTable("Action");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int>("CommandType")
                        .HasColumnType("INT");

                    b.Property<bool?>("Confgirmation")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Content")
                        .IsRequired()
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<DateTime?>("Created")
                        .HasColumnType("DATETIME");

                    b.Property<string>("Description")
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<int?>("ErrorID")
                        .HasColumnType("INT");

                    b.Property<string>("ErrorInfo")
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<DateTime?>("Modified")
                        .HasColumnType("DATETIME");

                    b.Property<DateTime?>("Sent")
                        .HasColumnType("DATETIME");

                    b.Property<string>("Uniqueness")
                        .IsRequired()
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<int?>("UserID")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("UserID");

                    b.ToTable("Command");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("AddInfo")
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<int?>("AddressingMode")
                        .HasColumnType("INT");

                    b.Property<string>("CiscoURI")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("DialInNr")
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<int>("DotsPerDay")
                        .HasColumnType("INT");

                    b.Property<string>("Email")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("EthernetHardwareNr")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<byte[]>("Key")
                        .HasColumnType("LONGBLOB");

                    b.Property<int?>("LocationID")
                        .HasColumnType("INT");

                    b.Property<bool?>("MeetingOnce")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("Online")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("OwnerOnly")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("PIN")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<int?>("PINErrCnt")
                        .HasColumnType("INT");

                    b.Property<bool>("PINLocked")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("SIPURI")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("Serial")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("StratasysState")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("Webchex")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("WithoutErrorCount")
                        .HasColumnType("TINYINT(1)");

                    b.HasKey("ID");

                    b.HasIndex("LocationID");

                    b.HasIndex("PIN");

                    b.HasIndex("Serial");

                    b.ToTable("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCommand", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<bool?>("NachholenReset")
                        .HasColumnType("TINYINT(1)");

                    b.Property<byte[]>("NachholenSoftware")
                        .HasColumnType("LONGBLOB");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("DeviceCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfig", b =>
                {
                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<string>("AddInfo")
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<int?>("AddressingMode")
                        .HasColumnType("INT");

                    b.Property<string>("CiscoURI")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("DialInNr")
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<int?>("DotsPerDay")
                        .HasColumnType("INT");

                    b.Property<string>("Email")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("EthernetHardwareNr")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("MeetingOnce")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("OwnerOnly")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("PIN")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("SIPURI")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("Serial")
                        .HasMaxLength(179)
                        .HasColumnType("VARCHAR(179)");

                    b.HasKey("DeviceID");

                    b.ToTable("DeviceConfig");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInformation", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("Description")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<string>("IP")
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<int?>("ScreenCoverageHeight")
                        .HasColumnType("INT");

                    b.Property<int?>("ScreenCoverageWidth")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("IP");

                    b.ToTable("DeviceInformation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMaintenance", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<int?>("Day")
                        .HasColumnType("INT");

                    b.Property<int?>("HourFrom")
                        .HasColumnType("INT");

                    b.Property<int?>("HourTo")
                        .HasColumnType("INT");

                    b.Property<int?>("MinuteFrom")
                        .HasColumnType("INT");

                    b.Property<int?>("MinuteTo")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("DeviceMaintenance");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("ActualValue")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool>("Blocked")
                        .HasColumnType("TINYINT(1)");

                    b.Property<int?>("DataType")
                        .HasColumnType("INT");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<string>("Fallback")
                        .HasMaxLength(257)
                        .HasColumnType("VARCHAR(257)");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("VARCHAR(179)");

                    b.Property<string>("NewValue")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("Identifier");

                    b.ToTable("DeviceParameter");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int>("DataType")
                        .HasColumnType("INT");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.ToTable("DeviceValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int?>("DataType")
                        .HasColumnType("INT");

                    b.Property<int?>("DeviceID")
                        .HasColumnType("INT");

                    b.Property<string>("Email")
                        .HasMaxLength(176)
                        .HasColumnType("VARCHAR(176)");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.Property<string>("Source")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<DateTime?>("TimeStamp")
                        .HasColumnType("DATETIME");

                    b.Property<int?>("Type")
                        .HasColumnType("INT");

                    b.Property<int?>("UserID")
                        .HasColumnType("INT");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.HasKey("ID");

                    b.HasIndex("DeviceID");

                    b.HasIndex("UserID");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ErrorNr", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.Property<string>("Message")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<string>("Typ")
                        .IsRequired()
                        .HasColumnType("LONGTEXT");

                    b.HasKey("ID");

                    b.HasIndex("Description");

                    b.HasIndex("Typ");

                    b.ToTable("ErrorNr");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("Address")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<int?>("Closetime")
                        .HasColumnType("INT");

                    b.Property<string>("DIN5008")
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<bool?>("Editable")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Email")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("TINYINT(1)");

                    b.Property<int?>("Opentime")
                        .HasColumnType("INT");

                    b.Property<bool?>("Public")
                        .HasColumnType("TINYINT(1)");

                    b.HasKey("ID");

                    b.HasIndex("Address");

                    b.ToTable("Location");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationAdmin", b =>
                {
                    b.Property<int>("LocationID")
                        .HasColumnType("INT");

                    b.Property<int>("UserAdminID")
                        .HasColumnType("INT");

                    b.HasKey("LocationID", "UserAdminID");

                    b.HasIndex("UserAdminID");

                    b.ToTable("LocationAdmin");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationMedia", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<byte[]>("Content")
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("Filename")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<int?>("LocationID")
                        .HasColumnType("INT");

                    b.Property<int?>("LocationMediaType")
                        .HasColumnType("INT");

                    b.Property<int>("MediaType")
                        .HasColumnType("INT");

                    b.Property<bool?>("Status")
                        .HasColumnType("TINYINT(1)");

                    b.Property<int?>("UserID")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("LocationID");

                    b.HasIndex("UserID");

                    b.ToTable("LocationMedia");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationUser", b =>
                {
                    b.Property<int>("LocationID")
                        .HasColumnType("INT");

                    b.Property<int>("UserID")
                        .HasColumnType("INT");

                    b.HasKey("LocationID", "UserID");

                    b.HasIndex("UserID");

                    b.ToTable("LocationUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaintenanceDatum", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int?>("Day")
                        .HasColumnType("INT");

                    b.Property<string>("Description")
                        .HasMaxLength(179)
                        .HasColumnType("VARCHAR(179)");

                    b.Property<int?>("FromHour")
                        .HasColumnType("INT");

                    b.Property<int?>("FromMin")
                        .HasColumnType("INT");

                    b.Property<int?>("LocationID")
                        .HasColumnType("INT");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<int?>("ToHour")
                        .HasColumnType("INT");

                    b.Property<int?>("ToMin")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.ToTable("MaintenanceData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaintenanceLocations", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<int>("LocationID")
                        .HasColumnType("INT");

                    b.Property<int?>("MaintenanceDataID")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("LocationID");

                    b.HasIndex("MaintenanceDataID");

                    b.ToTable("MaintenanceLocations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    b.Property<string>("Address")
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<int?>("Closetime")
                        .HasColumnType("INT");

                    b.Property<string>("Company")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("ConsentNecessary")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("ConsentStatistic")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("ConsentThird")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Email")
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<bool?>("Editable")
                        .HasColumnType("TINYINT(1)");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Firstname")
                        .HasMaxLength(178)
                        .HasColumnType("VARCHAR(178)");

                    b.Property<bool?>("IsAdmin")
                        .HasColumnType("TINYINT(1)");

                    b.Property<string>("Language")
                        .HasMaxLength(193)
                        .HasColumnType("VARCHAR(193)");

                    b.Property<string>("Lastname")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<bool?>("Offline")
                        .HasColumnType("TINYINT(1)");

                    b.Property<int?>("Opentime")
                        .HasColumnType("INT");

                    b.Property<string>("password_encoded")
                        .HasMaxLength(65535)
                        .HasColumnType("VARCHAR(65535)");

                    b.Property<string>("password_salt")
                        .HasMaxLength(177)
                        .HasColumnType("VARCHAR(177)");

                    b.Property<string>("username")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("VARCHAR(179)");

                    b.Property<int?>("wrongpasscount")
                        .HasColumnType("INT");

                    b.HasKey("ID");

                    b.HasIndex("Address");

                    b.HasIndex("username");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Action", b =>
                {
                    b.OwnsOne("YOUVI.Database.DAL.Models.ActionInfos", "ActionObject", b1 =>
                        {
                            b1.Property<int?>("ActionID")
                                .HasColumnType("INT");

                            b1.Property<bool?>("KioskModus")
                                .HasColumnType("TINYINT(1)");

                            b1.Property<bool?>("Smartboardmodus")
                                .HasColumnType("TINYINT(1)");

                            b1.HasKey("ActionID");

                            b1.ToTable("Action");

                            b1.WithOwner()
                                .HasForeignKey("ActionID");
                        });

                    b.OwnsMany("YOUVI.Database.DAL.Models.ActionDetail", "ActionDetailObject", b1 =>
                        {
                            b1.Property<int>("ID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("INT");

                            b1.Property<int?>("ActionID")
                                .HasColumnType("INT");

                            b1.Property<int?>("ActionType")
                                .HasColumnType("INT");

                            b1.Property<string>("Content")
                                .IsRequired()
                                .HasMaxLength(1000)
                                .HasColumnType("VARCHAR(65535)");

                            b1.Property<string>("Filename")
                                .HasMaxLength(193)
                                .HasColumnType("VARCHAR(193)");

                            b1.Property<int?>("MediaType")
                                .HasColumnType("INT");

                            b1.Property<int?>("Order")
                                .HasColumnType("INT");

                            b1.Property<int>("Parameter")
                                .HasColumnType("INT");

                            b1.Property<int>("ParameterDataType")
                                .HasColumnType("INT");

                            b1.HasKey("ID");

                            b1.HasIndex("ActionID");

                            b1.ToTable("ActionDetail");

                            b1.WithOwner()
                                .HasForeignKey("ActionID");

                            b1.OwnsMany("YOUVI.Database.DAL.Models.VersionInfo", "Versions", b2 =>
                                {
                                    b2.Property<int>("ID")
                                        .ValueGeneratedOnAdd()
                                        .HasColumnType("INT");

                                    b2.Property<int>("ActionDetailID")
                                        .HasColumnType("INT");

                                    b2.Property<string>("Deviceversion")
                                        .IsRequired()
                                        .HasColumnType("LONGTEXT");

                                    b2.Property<string>("Software")
                                        .IsRequired()
                                        .HasColumnType("LONGTEXT");

                                    b2.HasKey("ID");

                                    b2.HasIndex("ActionDetailID");

                                    b2.ToTable("VersionInfo");

                                    b2.WithOwner()
                                        .HasForeignKey("ActionDetailID");
                                });

                            b1.Navigation("Versions");
                        });

                    b.Navigation("ActionDetailObject");

                    b.Navigation("ActionObject");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCommand", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceChangeConfiguration), "ChangeConfiguration", b1 =>
                        {
                            b1.Property<int?>("DeviceCommandID")
                                .HasColumnType("INT");

                            b1.Property<string>("ActionDataID")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Action_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Action_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Battery_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Battery_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("CheckEvery")
                                .HasColumnType("INT");

                            b1.Property<string>("DaylightSaving")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("EthernetHardwareno")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("NTP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("Order")
                                .HasColumnType("INT");

                            b1.Property<string>("Outs")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PIN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PostAction_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PostAction_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteList")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("SIPURI")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("TimeFormat")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("TimeZone")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Tone")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Urgency_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Urgency_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Use12Hour")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1Auth")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1IP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1MAC")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1Password")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1SSID")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2Auth")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2IP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2MAC")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2Password")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2SSID")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("DeviceCommandID");

                            b1.ToTable("DeviceCommand");

                            b1.WithOwner()
                                .HasForeignKey("DeviceCommandID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceOrientation), "Orientation", b1 =>
                        {
                            b1.Property<int?>("DeviceCommandID")
                                .HasColumnType("INT");

                            b1.Property<int>("Accelerometer")
                                .HasColumnType("INT");

                            b1.Property<int>("Landscaping")
                                .HasColumnType("INT");

                            b1.Property<int>("Orientation")
                                .HasColumnType("INT");

                            b1.Property<int>("SwingPosition")
                                .HasColumnType("INT");

                            b1.HasKey("DeviceCommandID");

                            b1.ToTable("DeviceCommand");

                            b1.WithOwner()
                                .HasForeignKey("DeviceCommandID");
                        });

                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceContact", "da", b1 =>
                        {
                            b1.Property<int>("ID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceCommandID")
                                .HasColumnType("INT");

                            b1.Property<int?>("Order")
                                .HasColumnType("INT");

                            b1.Property<string>("Recipe")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieCode")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieInfo")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieText")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("ID");

                            b1.HasIndex("DeviceCommandID");

                            b1.ToTable("DeviceContact");

                            b1.WithOwner()
                                .HasForeignKey("DeviceCommandID");
                        });

                    b.Navigation("ChangeConfiguration");

                    b.Navigation("Orientation");

                    b.Navigation("da");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfig", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceChangeConfiguration), "ChangeConfiguration", b1 =>
                        {
                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<string>("ActionDataID")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Action_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Action_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Battery_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Battery_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("CheckEvery")
                                .HasColumnType("INT");

                            b1.Property<string>("DaylightSaving")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("EthernetHardwareno")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("NTP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("Order")
                                .HasColumnType("INT");

                            b1.Property<string>("Outs")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PIN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PostAction_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("PostAction_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepCode3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepInfo3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteList")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText1")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecepteText3")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("SIPURI")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("TimeFormat")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("TimeZone")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Tone")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Urgency_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Urgency_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Use12Hour")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume_MAX")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Volume_WARN")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1Auth")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1IP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1MAC")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1Password")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN1SSID")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2Auth")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2IP")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2MAC")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2Password")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("WLAN2SSID")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("DeviceConfigID");

                            b1.ToTable("DeviceConfig");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceOrientation), "Orientation", b1 =>
                        {
                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<int>("Accelerometer")
                                .HasColumnType("INT");

                            b1.Property<int>("Landscaping")
                                .HasColumnType("INT");

                            b1.Property<int>("Orientation")
                                .HasColumnType("INT");

                            b1.Property<int>("SwingPosition")
                                .HasColumnType("INT");

                            b1.HasKey("DeviceConfigID");

                            b1.ToTable("DeviceConfig");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceContact", "da", b1 =>
                        {
                            b1.Property<int>("ID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<int?>("Order")
                                .HasColumnType("INT");

                            b1.Property<string>("Recipe")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieCode")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieInfo")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("RecpieText")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("ID");

                            b1.HasIndex("DeviceConfigID");

                            b1.ToTable("DeviceContact");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.Navigation("ChangeConfiguration");

                    b.Navigation("Orientation");

                    b.Navigation("da");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInformation", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceHardware), "Hardware", b1 =>
                        {
                            b1.Property<int?>("DeviceInformationID")
                                .HasColumnType("INT");

                            b1.Property<string>("Ethernet0HardwareNo")
                                .HasMaxLength(179)
                                .HasColumnType("VARCHAR(179)");

                            b1.Property<string>("Ethernet0IP")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Ethernet0Mode")
                                .HasMaxLength(177)
                                .HasColumnType("VARCHAR(177)");

                            b1.Property<string>("Ethernet1HardwareNo")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Ethernet1IP")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Ethernet1Mode")
                                .HasMaxLength(177)
                                .HasColumnType("VARCHAR(177)");

                            b1.Property<int?>("ScreenCoverageHeight")
                                .HasColumnType("INT");

                            b1.Property<int?>("ScreenCoverageWidth")
                                .HasColumnType("INT");

                            b1.Property<string>("Wlan1Mac")
                                .HasMaxLength(177)
                                .HasColumnType("VARCHAR(177)");

                            b1.HasKey("DeviceInformationID");

                            b1.ToTable("DeviceInformation");

                            b1.WithOwner()
                                .HasForeignKey("DeviceInformationID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceSoftware), "Software", b1 =>
                        {
                            b1.Property<int?>("DeviceInformationID")
                                .HasColumnType("INT");

                            b1.Property<int?>("CPU")
                                .HasColumnType("INT");

                            b1.Property<int?>("Carrier")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<int?>("CmsPackage")
                                .HasMaxLength(179)
                                .HasColumnType("INT");

                            b1.Property<int?>("CmsUFM")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<string>("CreationDateCmsPackage")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateCmsUFM")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateGateWay")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateHardware")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateJava")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateLoader")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateTest")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("CreationDateVersion")
                                .HasColumnType("LONGTEXT");

                            b1.Property<string>("Gateway")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<int?>("GatewayPackage")
                                .HasMaxLength(178)
                                .HasColumnType("INT");

                            b1.Property<string>("Hardware")
                                .HasMaxLength(176)
                                .HasColumnType("VARCHAR(176)");

                            b1.Property<string>("Java")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Language")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<int?>("OsDsp")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<int?>("OsLoader")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<int?>("OsSoftware")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<int?>("OsSystem")
                                .HasMaxLength(176)
                                .HasColumnType("INT");

                            b1.Property<string>("Version")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("DeviceInformationID");

                            b1.ToTable("DeviceInformation");

                            b1.WithOwner()
                                .HasForeignKey("DeviceInformationID");
                        });

                    b.Navigation("Hardware");

                    b.Navigation("Software");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceParameterConfiguration), "Configuration", b1 =>
                        {
                            b1.Property<int?>("DeviceParameterID")
                                .HasColumnType("INT");

                            b1.Property<string>("DateFormat")
                                .HasMaxLength(177)
                                .HasColumnType("VARCHAR(177)");

                            b1.Property<string>("DateWMIColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DateWMIText")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DateWOMIColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DateWOMIText")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceCRIco")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceCRIcoColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceLostIco")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceLostIcoColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceWSIco")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("DeviceWSIcoColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Font")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontBold")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontConnection")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontMIColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontMIText")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontQLColor")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("FontQLText")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("LanguageEN")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("LanguagePL")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("LanguageSK")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize1Color")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize1Text")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize2Color")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize2Text")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize3Color")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize3Text")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize4Color")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("MISize4Text")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.HasKey("DeviceParameterID");

                            b1.ToTable("DeviceParameter");

                            b1.WithOwner()
                                .HasForeignKey("DeviceParameterID");
                        });

                    b.Navigation("Configuration");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceCalendarStatus), "CalendarStatus", b1 =>
                        {
                            b1.Property<int>("DeviceValueID")
                                .HasColumnType("INT");

                            b1.Property<string>("Current")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("Index")
                                .HasColumnType("INT");

                            b1.Property<string>("Next")
                                .HasColumnType("LONGTEXT");

                            b1.Property<int?>("Nr")
                                .HasColumnType("INT");

                            b1.Property<int>("Source")
                                .HasColumnType("INT");

                            b1.Property<int?>("Version")
                                .HasColumnType("INT");

                            b1.HasKey("DeviceValueID");

                            b1.ToTable("DeviceValue");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueID");
                        });

                    b.Navigation("CalendarStatus");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.HistoryAction), "Action", b1 =>
                        {
                            b1.Property<int?>("DeviceValueChangeID")
                                .HasColumnType("INT");

                            b1.Property<string>("ActionHistory")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("DeviceValueChangeID");

                            b1.ToTable("DeviceValueChange");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueChangeID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.HistoryCommand), "Command", b1 =>
                        {
                            b1.Property<int?>("DeviceValueChangeID")
                                .HasColumnType("INT");

                            b1.Property<string>("CommandHistory")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("DeviceValueChangeID");

                            b1.ToTable("DeviceValueChange");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueChangeID");
                        });

                    b.Navigation("Action");

                    b.Navigation("Command");
                });

            modelBuilder.Entity("YOUVI.Core.Model.MSAL.MSALInformation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("MSALUser")
                        .HasForeignKey("MSALID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Command", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("Command")
                        .HasForeignKey("DeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("Command")
                        .HasForeignKey("UserID");

                    b.OwnsOne("YOUVI.Database.DAL.Models.DeviceResult", "Result", b1 =>
                        {
                            b1.Property<int?>("CommandID")
                                .HasColumnType("INT");

                            b1.Property<int?>("Action")
                                .HasColumnType("INT");

                            b1.Property<int?>("CheckEvery")
                                .HasColumnType("INT");

                            b1.Property<int?>("HourFrom")
                                .HasColumnType("INT");

                            b1.Property<int?>("HourTo")
                                .HasColumnType("INT");

                            b1.Property<int?>("MinuteFrom")
                                .HasColumnType("INT");

                            b1.Property<int?>("MinuteTo")
                                .HasColumnType("INT");

                            b1.Property<int?>("NachholenReset")
                                .HasColumnType("INT");

                            b1.Property<int?>("NachholenSoftware")
                                .HasColumnType("INT");

                            b1.Property<int?>("NextMaintenance")
                                .HasColumnType("INT");

                            b1.Property<int?>("Urgency")
                                .HasColumnType("INT");

                            b1.Property<int?>("Urgency_MAX")
                                .HasColumnType("INT");

                            b1.Property<int?>("Urgency_MAX_Timer")
                                .HasColumnType("INT");

                            b1.Property<int?>("Urgency_WARN")
                                .HasColumnType("INT");

                            b1.Property<int?>("Urgency_WARN_Timer")
                                .HasColumnType("INT");

                            b1.HasKey("CommandID");

                            b1.ToTable("Command");

                            b1.WithOwner()
                                .HasForeignKey("CommandID");
                        });

                    b.Navigation("Device");

                    b.Navigation("Result");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("Device")
                        .HasForeignKey("LocationID");

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceTimeDisplayPublic), "TimeDisplayPublic", b1 =>
                        {
                            b1.Property<int?>("DeviceID")
                                .HasColumnType("INT");

                            b1.Property<bool?>("DateTime")
                                .HasColumnType("TINYINT(1)");

                            b1.Property<bool?>("Show")
                                .HasColumnType("TINYINT(1)");

                            b1.HasKey("DeviceID");

                            b1.ToTable("Device");

                            b1.WithOwner()
                                .HasForeignKey("DeviceID");
                        });

                    b.Navigation("Location");

                    b.Navigation("TimeDisplayPublic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceCommand")
                        .HasForeignKey("DeviceID");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceConfig", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceConfig")
                        .HasForeignKey("DeviceID");

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceDuration), "Duration", b1 =>
                        {
                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<int?>("Day")
                                .HasColumnType("INT");

                            b1.Property<int?>("HourFrom")
                                .HasColumnType("INT");

                            b1.Property<int?>("HourTo")
                                .HasColumnType("INT");

                            b1.Property<int?>("MinuteFrom")
                                .HasColumnType("INT");

                            b1.Property<int?>("MinuteTo")
                                .HasColumnType("INT");

                            b1.HasKey("DeviceConfigID");

                            b1.ToTable("DeviceConfig");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DeviceNumbers), "Numbers", b1 =>
                        {
                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<string>("EmergencyNr")
                                .HasMaxLength(180)
                                .HasColumnType("VARCHAR(180)");

                            b1.Property<string>("Indicator")
                                .HasMaxLength(178)
                                .HasColumnType("VARCHAR(178)");

                            b1.Property<string>("Number")
                                .HasMaxLength(180)
                                .HasColumnType("VARCHAR(180)");

                            b1.HasKey("DeviceConfigID");

                            b1.ToTable("DeviceConfig");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.OwnsOne(typeof(GALNOTO.Database.DAL.Models.DevicePageTimes), "PageTime", b1 =>
                        {
                            b1.Property<int?>("DeviceConfigID")
                                .HasColumnType("INT");

                            b1.Property<int?>("Calendar")
                                .HasColumnType("INT");

                            b1.Property<int?>("CalendarWithoutMIn")
                                .HasColumnType("INT");

                            b1.Property<int?>("CheckReccepte")
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceCRITime")
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceIdle")
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceLost")
                                .HasColumnType("INT");

                            b1.Property<int?>("DeviceStandby")
                                .HasColumnType("INT");

                            b1.Property<int?>("DevicestandbyDuration")
                                .HasColumnType("INT");

                            b1.Property<int?>("DevicestandbyJumpTime")
                                .HasColumnType("INT");

                            b1.Property<int?>("DialInAdress")
                                .HasMaxLength(178)
                                .HasColumnType("INT");

                            b1.Property<int?>("DialInAdressChangeTime")
                                .HasMaxLength(178)
                                .HasColumnType("INT");

                            b1.Property<int?>("EmergencyCall")
                                .HasColumnType("INT");

                            b1.Property<int?>("MaintenanceCheckDuration")
                                .HasColumnType("INT");

                            b1.Property<int?>("MaintenanceDuwell")
                                .HasColumnType("INT");

                            b1.Property<int?>("MaintenanceTime")
                                .HasColumnType("INT");

                            b1.Property<int?>("MaintenanceWarningJumpTime")
                                .HasColumnType("INT");

                            b1.Property<int?>("MissingHostConnection")
                                .HasColumnType("INT");

                            b1.Property<int?>("OrientationTime")
                                .HasColumnType("INT");

                            b1.Property<int?>("RecipeCheck")
                                .HasColumnType("INT");

                            b1.Property<int?>("RecipeView")
                                .HasColumnType("INT");

                            b1.Property<int?>("Scheduling")
                                .HasColumnType("INT");

                            b1.Property<int?>("SchedulingTime")
                                .HasColumnType("INT");

                            b1.Property<int?>("Schedulingsetup")
                                .HasColumnType("INT");

                            b1.Property<int?>("Test")
                                .HasColumnType("INT");

                            b1.Property<int?>("UpdateConfig")
                                .HasColumnType("INT");

                            b1.Property<int?>("UpdateCycle")
                                .HasColumnType("INT");

                            b1.Property<int?>("UpdateCycleJumpTime")
                                .HasColumnType("INT");

                            b1.HasKey("DeviceConfigID");

                            b1.ToTable("DeviceConfig");

                            b1.WithOwner()
                                .HasForeignKey("DeviceConfigID");
                        });

                    b.Navigation("Device");

                    b.Navigation("Duration");

                    b.Navigation("Numbers");

                    b.Navigation("PageTime");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceInformation", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceInformation")
                        .HasForeignKey("DeviceID");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceMaintenance", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceMaintenance")
                        .HasForeignKey("DeviceID");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceParameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceParameter")
                        .HasForeignKey("DeviceID");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValue")
                        .HasForeignKey("DeviceID");

                    b.OwnsMany("YOUVI.Database.DAL.Models.DeviceBinaryList", "BinaryList", b1 =>
                        {
                            b1.Property<int>("ID")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("INT");

                            b1.Property<int>("DeviceValueID")
                                .HasColumnType("INT");

                            b1.Property<string>("Item")
                                .HasColumnType("LONGTEXT");

                            b1.HasKey("ID");

                            b1.HasIndex("DeviceValueID");

                            b1.ToTable("DeviceValue");

                            b1.WithOwner()
                                .HasForeignKey("DeviceValueID");
                        });

                    b.Navigation("BinaryList");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DeviceID");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("UserID");

                    b.Navigation("Device");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationAdmin", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("LocationAdmin")
                        .HasForeignKey("LocationID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("UserAdmin")
                        .HasForeignKey("UserAdminID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Location");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationMedia", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("LocationMedia")
                        .HasForeignKey("LocationID");

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("LocationMedia")
                        .HasForeignKey("UserID");

                    b.Navigation("Location");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LocationUser", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany("LocationUser")
                        .HasForeignKey("LocationID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany("UserUser")
                        .HasForeignKey("UserID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Location");

                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaintenanceLocations", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Location", "Location")
                        .WithMany()
                        .HasForeignKey("LocationID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MaintenanceDatum", "MaintenanceData")
                        .WithMany("MaintenanceLocations")
                        .HasForeignKey("MaintenanceDataID");

                    b.Navigation("Location");

                    b.Navigation("MaintenanceData");
                });

            modelBuilder.Entity("YOUVI.Core.Model.MSAL.MSALInformation", b =>
                {
                    b.Navigation("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("Command");

                    b.Navigation("DeviceCommand");

                    b.Navigation("DeviceConfig");

                    b.Navigation("DeviceInformation");

                    b.Navigation("DeviceMaintenance");

                    b.Navigation("DeviceParameter");

                    b.Navigation("DeviceValue");

                    b.Navigation("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Location", b =>
                {
                    b.Navigation("Device");

                    b.Navigation("LocationAdmin");

                    b.Navigation("LocationMedia");

                    b.Navigation("LocationUser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MaintenanceDatum", b =>
                {
                    b.Navigation("MaintenanceLocations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Navigation("Command");

                    b.Navigation("DeviceValueChange");

                    b.Navigation("LocationMedia");

                    b.Navigation("MSALUser");

                    b.Navigation("UserAdmin");

                    b.Navigation("UserUser");
                });
#pragma warning restore 612, 618
        }
    }
}
