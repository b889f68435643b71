using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Storage.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20260111074026_FixSetupTemperaturSensorTable")]
    public partial class FixSetupTemperaturSensorTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .UseCollation("utf8mb4_0900_ai_ci")
                .HasCharSet("utf8mb4");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCode", b =>
                {
                    b.Property<int>("Alarmcode")
                        .HasColumnType("int");

                    b.Property<int?>("Alarmgroup")
                        .HasColumnType("int");

                    b.HasKey("Alarmcode");

                    b.HasIndex("Alarmgroup");

                    b.ToTable("alarm_code", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceErrorList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_error_list", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Deviceid1")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Devicestateid")
                        .HasColumnType("int");

                    b.Property<string>("Devicetypeid")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Direction")
                        .HasColumnType("int");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSelectable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool>("Valvestatus")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("devicelist", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Group", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("Active")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Grouptype")
                        .HasColumnType("int");

                    b.Property<int>("Levelid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("groups", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Grouptypeid")
                        .HasColumnType("int");

                    b.Property<int>("Menueid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("group_function", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Grouptypeid = 0,
                            Menueid = 100
                        },
                        new
                        {
                            Id = 2,
                            Grouptypeid = 1,
                            Menueid = 100
                        },
                        new
                        {
                            Id = 5,
                            Grouptypeid = 2,
                            Menueid = 211
                        },
                        new
                        {
                            Id = 6,
                            Grouptypeid = 2,
                            Menueid = 101
                        },
                        new
                        {
                            Id = 7,
                            Grouptypeid = 2,
                            Menueid = 102
                        },
                        new
                        {
                            Id = 8,
                            Grouptypeid = 2,
                            Menueid = 103
                        },
                        new
                        {
                            Id = 9,
                            Grouptypeid = 2,
                            Menueid = 104
                        },
                        new
                        {
                            Id = 10,
                            Grouptypeid = 2,
                            Menueid = 105
                        },
                        new
                        {
                            Id = 26,
                            Grouptypeid = 2,
                            Menueid = 106
                        },
                        new
                        {
                            Id = 27,
                            Grouptypeid = 2,
                            Menueid = 107
                        },
                        new
                        {
                            Id = 28,
                            Grouptypeid = 2,
                            Menueid = 210
                        },
                        new
                        {
                            Id = 29,
                            Grouptypeid = 2,
                            Menueid = 213
                        },
                        new
                        {
                            Id = 30,
                            Grouptypeid = 2,
                            Menueid = 216
                        },
                        new
                        {
                            Id = 31,
                            Grouptypeid = 2,
                            Menueid = 217
                        },
                        new
                        {
                            Id = 32,
                            Grouptypeid = 2,
                            Menueid = 301
                        },
                        new
                        {
                            Id = 33,
                            Grouptypeid = 3,
                            Menueid = 100
                        },
                        new
                        {
                            Id = 34,
                            Grouptypeid = 3,
                            Menueid = 300
                        },
                        new
                        {
                            Id = 35,
                            Grouptypeid = 3,
                            Menueid = 301
                        },
                        new
                        {
                            Id = 36,
                            Grouptypeid = 3,
                            Menueid = 211
                        },
                        new
                        {
                            Id = 37,
                            Grouptypeid = 3,
                            Menueid = 302
                        },
                        new
                        {
                            Id = 38,
                            Grouptypeid = 3,
                            Menueid = 101
                        },
                        new
                        {
                            Id = 39,
                            Grouptypeid = 3,
                            Menueid = 102
                        },
                        new
                        {
                            Id = 40,
                            Grouptypeid = 3,
                            Menueid = 103
                        },
                        new
                        {
                            Id = 41,
                            Grouptypeid = 3,
                            Menueid = 104
                        },
                        new
                        {
                            Id = 42,
                            Grouptypeid = 3,
                            Menueid = 105
                        },
                        new
                        {
                            Id = 43,
                            Grouptypeid = 3,
                            Menueid = 106
                        },
                        new
                        {
                            Id = 44,
                            Grouptypeid = 3,
                            Menueid = 107
                        },
                        new
                        {
                            Id = 45,
                            Grouptypeid = 3,
                            Menueid = 210
                        },
                        new
                        {
                            Id = 47,
                            Grouptypeid = 3,
                            Menueid = 213
                        },
                        new
                        {
                            Id = 48,
                            Grouptypeid = 3,
                            Menueid = 216
                        },
                        new
                        {
                            Id = 49,
                            Grouptypeid = 3,
                            Menueid = 217
                        },
                        new
                        {
                            Id = 61,
                            Grouptypeid = 3,
                            Menueid = 303
                        },
                        new
                        {
                            Id = 62,
                            Grouptypeid = 3,
                            Menueid = 304
                        },
                        new
                        {
                            Id = 3,
                            Grouptypeid = 118722381,
                            Menueid = 100
                        },
                        new
                        {
                            Id = 46,
                            Grouptypeid = 118722381,
                            Menueid = 300
                        },
                        new
                        {
                            Id = 25,
                            Grouptypeid = 118722381,
                            Menueid = 301
                        },
                        new
                        {
                            Id = 11,
                            Grouptypeid = 118722381,
                            Menueid = 211
                        },
                        new
                        {
                            Id = 12,
                            Grouptypeid = 118722381,
                            Menueid = 101
                        },
                        new
                        {
                            Id = 13,
                            Grouptypeid = 118722381,
                            Menueid = 102
                        },
                        new
                        {
                            Id = 14,
                            Grouptypeid = 118722381,
                            Menueid = 103
                        },
                        new
                        {
                            Id = 15,
                            Grouptypeid = 118722381,
                            Menueid = 104
                        },
                        new
                        {
                            Id = 16,
                            Grouptypeid = 118722381,
                            Menueid = 105
                        },
                        new
                        {
                            Id = 17,
                            Grouptypeid = 118722381,
                            Menueid = 106
                        },
                        new
                        {
                            Id = 18,
                            Grouptypeid = 118722381,
                            Menueid = 107
                        },
                        new
                        {
                            Id = 19,
                            Grouptypeid = 118722381,
                            Menueid = 210
                        },
                        new
                        {
                            Id = 20,
                            Grouptypeid = 118722381,
                            Menueid = 213
                        },
                        new
                        {
                            Id = 21,
                            Grouptypeid = 118722381,
                            Menueid = 216
                        },
                        new
                        {
                            Id = 22,
                            Grouptypeid = 118722381,
                            Menueid = 217
                        },
                        new
                        {
                            Id = 23,
                            Grouptypeid = 118722381,
                            Menueid = 303
                        },
                        new
                        {
                            Id = 24,
                            Grouptypeid = 118722381,
                            Menueid = 304
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupType", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("Parentid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("group_type", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 0,
                            Name = "Administrators",
                            Parentid = (int?)null
                        },
                        new
                        {
                            Id = 1,
                            Name = "Administrators/Dev_users",
                            Parentid = 0
                        },
                        new
                        {
                            Id = 4,
                            Name = "Administrators/Dev_users/External_names",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 13,
                            Name = "Administrators/Dev_users/Operators",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 16,
                            Name = "Administrators/Dev_users/Remote-Controllers",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 17,
                            Name = "Administrators/Dev_users/Remote-Controllers/Control-Units",
                            Parentid = 16
                        },
                        new
                        {
                            Id = 22,
                            Name = "Administrators/Dev_users/Remote-Controllers/Sensors",
                            Parentid = 16
                        },
                        new
                        {
                            Id = 32,
                            Name = "Administrators/Dev_users/Remote-Controllers/Switches",
                            Parentid = 16
                        },
                        new
                        {
                            Id = 15,
                            Name = "Administrators/Dev_users/Remote-Controllers/LWM2M",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 6,
                            Name = "Administrators/Dev_users/Log-Association",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 3,
                            Name = "Administrators/Dev_users/Authorisations",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 9,
                            Name = "Administrators/Dev_users/MBus-AssignMeter",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 14,
                            Name = "Administrators/Dev_users/MBus-RecallMeter",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 11,
                            Name = "Administrators/Dev_users/MBus-AssignWireless",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 10,
                            Name = "Administrators/Dev_users/MBus-AssignMeterApl",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 12,
                            Name = "Administrators/Dev_users/MBus-AssignWirelessApl",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 8,
                            Name = "Administrators/Dev_users/Limits",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 5,
                            Name = "Administrators/Dev_users/Event-Reference",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 7,
                            Name = "Administrators/Dev_users/Logbook",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 2,
                            Name = "Administrators/Dev_users/Alarmheater",
                            Parentid = 1
                        },
                        new
                        {
                            Id = 18,
                            Name = "Administrators/Dev_users/Remote-Controllers/Hydronic-Units",
                            Parentid = 16
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LanguageText", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Language")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Reference")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Text")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("language_text", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Language = "EN-GB",
                            Reference = "user",
                            Text = "User name"
                        },
                        new
                        {
                            Id = 2,
                            Language = "EN-GB",
                            Reference = "password",
                            Text = "Password"
                        },
                        new
                        {
                            Id = 5,
                            Language = "EN-GB",
                            Reference = "hint",
                            Text = "Hint"
                        },
                        new
                        {
                            Id = 16,
                            Language = "EN-GB",
                            Reference = "authorisations_request",
                            Text = "Authorisation request if needed"
                        },
                        new
                        {
                            Id = 17,
                            Language = "EN-GB",
                            Reference = "forgot_password",
                            Text = "Forgot password"
                        },
                        new
                        {
                            Id = 18,
                            Language = "EN-GB",
                            Reference = "send_unlock_code",
                            Text = "Send unlock code to my email adress"
                        },
                        new
                        {
                            Id = 19,
                            Language = "EN-GB",
                            Reference = "unblock_code",
                            Text = "Enter your received unblock code"
                        },
                        new
                        {
                            Id = 20,
                            Language = "EN-GB",
                            Reference = "query_unlock_code",
                            Text = "Didn’t receive an unlock code?"
                        },
                        new
                        {
                            Id = 21,
                            Language = "EN-GB",
                            Reference = "reset_password",
                            Text = "Reset your password"
                        },
                        new
                        {
                            Id = 22,
                            Language = "EN-GB",
                            Reference = "secure_password",
                            Text = "Enter and repeat your new secure password"
                        },
                        new
                        {
                            Id = 23,
                            Language = "EN-GB",
                            Reference = "new_password",
                            Text = "New password"
                        },
                        new
                        {
                            Id = 24,
                            Language = "EN-GB",
                            Reference = "repeat_password",
                            Text = "Repeat password"
                        },
                        new
                        {
                            Id = 15,
                            Language = "EN-GB",
                            Reference = "login",
                            Text = "Login to access your system"
                        },
                        new
                        {
                            Id = 25,
                            Language = "EN-GB",
                            Reference = "unblock_succesfull",
                            Text = "Your password was successfully changed"
                        },
                        new
                        {
                            Id = 34,
                            Language = "EN-GB",
                            Reference = "error_user_empty",
                            Text = "Please enter your user name"
                        },
                        new
                        {
                            Id = 33,
                            Language = "EN-GB",
                            Reference = "authorisation_send",
                            Text = "Authorisation code was send to ADMIN-X"
                        },
                        new
                        {
                            Id = 32,
                            Language = "EN-GB",
                            Reference = "error_user_unlock_code",
                            Text = "The username and unlock code do not match"
                        },
                        new
                        {
                            Id = 31,
                            Language = "EN-GB",
                            Reference = "error_user_unknown",
                            Text = "User does not exist"
                        },
                        new
                        {
                            Id = 30,
                            Language = "EN-GB",
                            Reference = "error_password_invalid_digit",
                            Text = "The password must contain at least 2 digits"
                        },
                        new
                        {
                            Id = 29,
                            Language = "EN-GB",
                            Reference = "error_password_invalid_condition",
                            Text = "Passwords must contain big, small letter and a digit"
                        },
                        new
                        {
                            Id = 28,
                            Language = "EN-GB",
                            Reference = "error_password_match",
                            Text = "Passwords do not match"
                        },
                        new
                        {
                            Id = 38,
                            Language = "EN-GB",
                            Reference = "error_authorisation_invalid",
                            Text = "The entered authorisation is invalid"
                        },
                        new
                        {
                            Id = 26,
                            Language = "EN-GB",
                            Reference = "error_password_empty",
                            Text = "Please enter your password"
                        },
                        new
                        {
                            Id = 27,
                            Language = "EN-GB",
                            Reference = "error_password_diff",
                            Text = "Passwords do not match"
                        },
                        new
                        {
                            Id = 35,
                            Language = "EN-GB",
                            Reference = "error_user_exit",
                            Text = "The requested user name is already used"
                        },
                        new
                        {
                            Id = 36,
                            Language = "EN-GB",
                            Reference = "error_authorisation_empty",
                            Text = "You must enter an authorisation to order a new administrator account"
                        },
                        new
                        {
                            Id = 37,
                            Language = "EN-GB",
                            Reference = "error_charrecters",
                            Text = "Please only use characters, digits and '-'"
                        },
                        new
                        {
                            Id = 44,
                            Language = "EN-GB",
                            Reference = "user_info_minimum_digits",
                            Text = "Passwords must contain at least 2 digits\n"
                        },
                        new
                        {
                            Id = 45,
                            Language = "EN-GB",
                            Reference = "user_info_means_big_small_letter",
                            Text = "Passwords must contain a big and small letter\n"
                        },
                        new
                        {
                            Id = 46,
                            Language = "EN-GB",
                            Reference = "user_info_allowed_chars",
                            Text = "Please only use characters, digits and '-'"
                        },
                        new
                        {
                            Id = 47,
                            Language = "EN-GB",
                            Reference = "authorisation_link",
                            Text = "Authorisation link"
                        },
                        new
                        {
                            Id = 48,
                            Language = "EN-GB",
                            Reference = "authorisation",
                            Text = "Authorisation"
                        },
                        new
                        {
                            Id = 49,
                            Language = "EN-GB",
                            Reference = "authorisation_until",
                            Text = "Authorisation request is valid until"
                        },
                        new
                        {
                            Id = 50,
                            Language = "EN-GB",
                            Reference = "authorisation_no_link",
                            Text = "No link"
                        },
                        new
                        {
                            Id = 51,
                            Language = "EN-GB",
                            Reference = "authorisation_no_send",
                            Text = "Authorisation request not send"
                        },
                        new
                        {
                            Id = 52,
                            Language = "EN-GB",
                            Reference = "vPredefinedValueHasBeenSaved",
                            Text = "vPredefined values have been saved"
                        },
                        new
                        {
                            Id = 53,
                            Language = "EN-GB",
                            Reference = "vPredefinedValueHasBeenCanceled",
                            Text = "vPredefined values have been canceled"
                        },
                        new
                        {
                            Id = 54,
                            Language = "EN-GB",
                            Reference = "headerValue",
                            Text = "Value"
                        },
                        new
                        {
                            Id = 55,
                            Language = "EN-GB",
                            Reference = "headerLiquidTemp",
                            Text = "Liquid temp low"
                        },
                        new
                        {
                            Id = 56,
                            Language = "EN-GB",
                            Reference = "headerSuctionTemp",
                            Text = "Suction temp high"
                        },
                        new
                        {
                            Id = 57,
                            Language = "EN-GB",
                            Reference = "headerSuperheating",
                            Text = "Super heating"
                        },
                        new
                        {
                            Id = 58,
                            Language = "EN-GB",
                            Reference = "headerDesired",
                            Text = "Desired"
                        },
                        new
                        {
                            Id = 59,
                            Language = "EN-GB",
                            Reference = "headerOn",
                            Text = "On"
                        },
                        new
                        {
                            Id = 60,
                            Language = "EN-GB",
                            Reference = "headerOff",
                            Text = "Off"
                        },
                        new
                        {
                            Id = 61,
                            Language = "EN-GB",
                            Reference = "headerControllerOptimsation",
                            Text = "Controller/Optimisation"
                        },
                        new
                        {
                            Id = 62,
                            Language = "EN-GB",
                            Reference = "headerEnergyManagement",
                            Text = "Energy management"
                        },
                        new
                        {
                            Id = 63,
                            Language = "EN-GB",
                            Reference = "headerPidFactorP",
                            Text = "Factor P"
                        },
                        new
                        {
                            Id = 64,
                            Language = "EN-GB",
                            Reference = "headerPidFactorI",
                            Text = "Factor I"
                        },
                        new
                        {
                            Id = 65,
                            Language = "EN-GB",
                            Reference = "headerPidFactorD",
                            Text = "Factor D"
                        },
                        new
                        {
                            Id = 221,
                            Language = "EN-GB",
                            Reference = "diefZweiteAnwendSonstBetriebszust",
                            Text = "The 2nd application does not permit other operating states"
                        },
                        new
                        {
                            Id = 222,
                            Language = "EN-GB",
                            Reference = "dieserHmVentilTypSindSowohlRlReg",
                            Text = "This HM valve type is either a RL regulator or a HD valve control"
                        },
                        new
                        {
                            Id = 223,
                            Language = "EN-GB",
                            Reference = "undTagesablenkDerZweitenAnwendNicht",
                            Text = "and the daily average of the 2nd application cannot be determined"
                        },
                        new
                        {
                            Id = 224,
                            Language = "EN-GB",
                            Reference = "anwendSonstBetr",
                            Text = "Application operating modes"
                        },
                        new
                        {
                            Id = 225,
                            Language = "EN-GB",
                            Reference = "header1stAnwendung",
                            Text = "1st application"
                        },
                        new
                        {
                            Id = 226,
                            Language = "EN-GB",
                            Reference = "header1stAnwendung",
                            Text = "2nd application"
                        },
                        new
                        {
                            Id = 227,
                            Language = "EN-GB",
                            Reference = "anwendungsParameter",
                            Text = "Application parameter"
                        },
                        new
                        {
                            Id = 228,
                            Language = "EN-GB",
                            Reference = "hdUndKalibrierendeMenue",
                            Text = "This menu item is displayed only for HM valve types with"
                        },
                        new
                        {
                            Id = 229,
                            Language = "EN-GB",
                            Reference = "hdregelungUndKalibrierendeMenue",
                            Text = "This menu item is displayed only for HM valve types with HD valve control or RL regulators"
                        },
                        new
                        {
                            Id = 230,
                            Language = "EN-GB",
                            Reference = "headerHd",
                            Text = "HD"
                        },
                        new
                        {
                            Id = 231,
                            Language = "EN-GB",
                            Reference = "headerKalibrieren",
                            Text = "Kalibrierung"
                        },
                        new
                        {
                            Id = 232,
                            Language = "EN-GB",
                            Reference = "headerEinstellungTagtag",
                            Text = "Settings for day / night - operation"
                        },
                        new
                        {
                            Id = 233,
                            Language = "EN-GB",
                            Reference = "headerZeitEreignisbasiert",
                            Text = "Schedule executions (event-based)"
                        },
                        new
                        {
                            Id = 234,
                            Language = "EN-GB",
                            Reference = "valvetyp4",
                            Text = "Valve type "
                        },
                        new
                        {
                            Id = 235,
                            Language = "EN-GB",
                            Reference = "hmRl",
                            Text = "Status RL control: "
                        },
                        new
                        {
                            Id = 236,
                            Language = "EN-GB",
                            Reference = "showValveInfo",
                            Text = "Show valve type info"
                        },
                        new
                        {
                            Id = 237,
                            Language = "EN-GB",
                            Reference = "header_mode",
                            Text = "Mode"
                        },
                        new
                        {
                            Id = 238,
                            Language = "EN-GB",
                            Reference = "mode_rl",
                            Text = "RL regulator"
                        },
                        new
                        {
                            Id = 239,
                            Language = "EN-GB",
                            Reference = "mode_hd",
                            Text = "HD valve control"
                        },
                        new
                        {
                            Id = 240,
                            Language = "EN-GB",
                            Reference = "headerKennwortFestlegenTitel",
                            Text = "Password"
                        },
                        new
                        {
                            Id = 241,
                            Language = "EN-GB",
                            Reference = "buttonKennwortFestlegen",
                            Text = "Change HM-Valve password"
                        },
                        new
                        {
                            Id = 242,
                            Language = "EN-GB",
                            Reference = "headerprogrammSchalterAlarm",
                            Text = "Programmable switch (alarm output)"
                        },
                        new
                        {
                            Id = 243,
                            Language = "EN-GB",
                            Reference = "stellungSchaltausgangNichtEindeutig",
                            Text = "Switching output position unclear."
                        },
                        new
                        {
                            Id = 244,
                            Language = "EN-GB",
                            Reference = "defaultWindowTitel",
                            Text = "Safety instructions for valve type test with valve block"
                        },
                        new
                        {
                            Id = 245,
                            Language = "EN-GB",
                            Reference = "text1",
                            Text = "If you switch on the manual mode an error message with "
                        },
                        new
                        {
                            Id = 246,
                            Language = "EN-GB",
                            Reference = "text2",
                            Text = "'Error 706 operating pressure too high for opening valve' "
                        },
                        new
                        {
                            Id = 247,
                            Language = "EN-GB",
                            Reference = "text3",
                            Text = "will appear on the display because the pressure switch output signal cannot be read within 60 seconds."
                        },
                        new
                        {
                            Id = 248,
                            Language = "EN-GB",
                            Reference = "headerKennwortFestlegenTitel",
                            Text = "Password"
                        },
                        new
                        {
                            Id = 249,
                            Language = "EN-GB",
                            Reference = "headerEinstellung",
                            Text = "Settings"
                        },
                        new
                        {
                            Id = 250,
                            Language = "EN-GB",
                            Reference = "headerUrlaub",
                            Text = "Settings for vacation mode"
                        },
                        new
                        {
                            Id = 251,
                            Language = "EN-GB",
                            Reference = "serie121KeinePruefung",
                            Text = "For series 121 there is no verification if the thermoelectric conductivity meets the requirements."
                        },
                        new
                        {
                            Id = 252,
                            Language = "EN-GB",
                            Reference = "containerButtonLehrenDerZustabilitaetWieFolgt",
                            Text = "Destabilization of control loop 1 is tested as follows:"
                        },
                        new
                        {
                            Id = 253,
                            Language = "EN-GB",
                            Reference = "listeItemEinsVentilAufWertPraetzisieren",
                            Text = "1. Increase valve position (LED left = light on) until valve is fully open"
                        },
                        new
                        {
                            Id = 254,
                            Language = "EN-GB",
                            Reference = "listeItemZweiVentilStufenWeise",
                            Text = "2. Close valve manually (LED right = light) in last two steps, to value calculated from backflow temperature"
                        },
                        new
                        {
                            Id = 255,
                            Language = "EN-GB",
                            Reference = "listeItemDreiWartenBisWertEingelaufen",
                            Text = "3. Wait until value has settled (the lamp keeps flashing until destabilisation has completed."
                        },
                        new
                        {
                            Id = 256,
                            Language = "EN-GB",
                            Reference = "listeItemVierHmRegIstVersorgt",
                            Text = "4. HM control must be supplied for this test (valve with control or external supply via plug interface)."
                        },
                        new
                        {
                            Id = 257,
                            Language = "EN-GB",
                            Reference = "heizkreisNrManuell",
                            Text = "Heating circuit 1 manual operation"
                        },
                        new
                        {
                            Id = 258,
                            Language = "EN-GB",
                            Reference = "control1/2",
                            Text = "Control 1 / 2"
                        },
                        new
                        {
                            Id = 259,
                            Language = "EN-GB",
                            Reference = "heating_circuit1_2",
                            Text = "Heating circuit 1 / 2"
                        },
                        new
                        {
                            Id = 260,
                            Language = "EN-GB",
                            Reference = "heating_circuit1",
                            Text = "Heating circuit 1"
                        },
                        new
                        {
                            Id = 261,
                            Language = "EN-GB",
                            Reference = "heating_circuit2",
                            Text = "Heating circuit 2"
                        },
                        new
                        {
                            Id = 262,
                            Language = "EN-GB",
                            Reference = "processTimeOut",
                            Text = "The process was interrupted due to timeout"
                        },
                        new
                        {
                            Id = 263,
                            Language = "EN-GB",
                            Reference = "EfushGTaJFDjZzF",
                            Text = "The process was interrupted due to connection losing"
                        },
                        new
                        {
                            Id = 264,
                            Language = "EN-GB",
                            Reference = "headerBusy",
                            Text = "Process is busy, please wait!"
                        },
                        new
                        {
                            Id = 265,
                            Language = "EN-GB",
                            Reference = "headerSkipMeasurement",
                            Text = "Skip measurement"
                        },
                        new
                        {
                            Id = 266,
                            Language = "EN-GB",
                            Reference = "headerStartMeasurement",
                            Text = "Start measurement"
                        }
                    );
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Logbook", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int");

                    b.Property<string>("Message")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<bool>("Status")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Time")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.HasIndex("Deviceid");

                    b.ToTable("logbook", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Menu_items", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("MenueItemid")
                        .HasColumnType("int");

                    b.Property<string>("MenueText")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("MenueType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("menu_items", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            MenueItemid = 100,
                            MenueText = "Home"
                        },
                        new
                        {
                            Id = 2,
                            MenueItemid = 211,
                            MenueText = "Options for devices"
                        },
                        new
                        {
                            Id = 3,
                            MenueItemid = 101,
                            MenueText = "Rename external names"
                        },
                        new
                        {
                            Id = 4,
                            MenueItemid = 102,
                            MenueText = "Rename operators"
                        },
                        new
                        {
                            Id = 5,
                            MenueItemid = 103,
                            MenueText = "Rename control-units"
                        },
                        new
                        {
                            Id = 6,
                            MenueItemid = 104,
                            MenueText = "Rename sensors"
                        },
                        new
                        {
                            Id = 7,
                            MenueItemid = 105,
                            MenueText = "Rename switches"
                        },
                        new
                        {
                            Id = 8,
                            MenueItemid = 106,
                            MenueText = "Self registration"
                        },
                        new
                        {
                            Id = 9,
                            MenueItemid = 107,
                            MenueText = "Remove controller"
                        },
                        new
                        {
                            Id = 10,
                            MenueItemid = 210,
                            MenueText = "Authorisation"
                        },
                        new
                        {
                            Id = 11,
                            MenueItemid = 108,
                            MenueText = "Administrators"
                        },
                        new
                        {
                            Id = 12,
                            MenueItemid = 213,
                            MenueText = "Limits"
                        },
                        new
                        {
                            Id = 13,
                            MenueItemid = 216,
                            MenueText = "Event optionsr"
                        },
                        new
                        {
                            Id = 14,
                            MenueItemid = 217,
                            MenueText = "Time event options"
                        },
                        new
                        {
                            Id = 15,
                            MenueItemid = 300,
                            MenueText = "Options"
                        },
                        new
                        {
                            Id = 16,
                            MenueItemid = 301,
                            MenueText = "Logbook"
                        },
                        new
                        {
                            Id = 17,
                            MenueItemid = 302,
                            MenueText = "Alarmheater"
                        },
                        new
                        {
                            Id = 18,
                            MenueItemid = 303,
                            MenueText = "User settings"
                        },
                        new
                        {
                            Id = 19,
                            MenueItemid = 304,
                            MenueText = "Change password"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OptionsGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Groupid")
                        .HasColumnType("int");

                    b.Property<int>("Optionsid")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("options_group", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.OptionsItem", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("OptionName")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("OptionsItemId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("options_item", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PredefinedValuesList", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<double>("ControlUnitDesired")
                        .HasColumnType("double");

                    b.Property<double>("ControlUnitOn")
                        .HasColumnType("double");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int");

                    b.Property<int>("ExtGroup1temp")
                        .HasColumnType("int");

                    b.Property<double>("HD_Factor_D")
                        .HasColumnType("double");

                    b.Property<double>("HD_Factor_I")
                        .HasColumnType("double");

                    b.Property<double>("HD_Factor_P")
                        .HasColumnType("double");

                    b.Property<double>("HM_Factor_D")
                        .HasColumnType("double");

                    b.Property<double>("HM_Factor_I")
                        .HasColumnType("double");

                    b.Property<double>("HM_Factor_P")
                        .HasColumnType("double");

                    b.Property<double>("LiquidTempLow")
                        .HasColumnType("double");

                    b.Property<double>("LiquidTempLowOffset")
                        .HasColumnType("double");

                    b.Property<int>("ParameterId")
                        .HasColumnType("int");

                    b.Property<double>("SuctionTempHigh")
                        .HasColumnType("double");

                    b.Property<double>("SuctonTempHighOffset")
                        .HasColumnType("double");

                    b.Property<double>("SuperHeating")
                        .HasColumnType("double");

                    b.Property<double>("SuperHeatingOffset")
                        .HasColumnType("double");

                    b.Property<bool>("UseExtGroup1temp")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UseHMCtrllerLiquidTempLow")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UseHMCtrllerPidP")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UseHMCtrllerSpecialGrpInputs")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("UseHMCtrllerSuctionTemp")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("Id");

                    b.ToTable("predefined_values_list", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Telegram", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Action")
                        .HasColumnType("int");

                    b.Property<string>("Command")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Controller")
                        .HasColumnType("int");

                    b.Property<string>("Data")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<DateTime>("Time")
                        .HasColumnType("datetime(6)");

                    b.HasKey("Id");

                    b.ToTable("telegrams", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TemperaturSensor", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Deviceid")
                        .HasColumnType("int");

                    b.Property<double>("Gravelatemp")
                        .HasColumnType("double");

                    b.Property<double>("Greenroomsoiltemp")
                        .HasColumnType("double");

                    b.Property<double>("Heatflowteu")
                        .HasColumnType("double");

                    b.Property<double>("Heatflowtinlt")
                        .HasColumnType("double");

                    b.Property<double>("Heatflowtoutl")
                        .HasColumnType("double");

                    b.Property<bool>("Isgreenroompresent")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Isheatflowpresent")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("Otl")
                        .HasColumnType("double");

                    b.Property<double>("Pl")
                        .HasColumnType("double");

                    b.Property<double>("Ps")
                        .HasColumnType("double");

                    b.Property<int>("SensorNumber")
                        .HasColumnType("int");

                    b.Property<double>("Vl")
                        .HasColumnType("double");

                    b.Property<double>("Zl")
                        .HasColumnType("double");

                    b.HasKey("Id");

                    b.ToTable("temp_sensor", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueSpecial", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Given_Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Given_Name_De")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Group_Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Group_Name_De")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<char>("Letter")
                        .HasColumnType("char(1)");

                    b.Property<string>("Type")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Type_De")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("value_special", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmCode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ValueSpecial", "AlarmgroupNavigation")
                        .WithMany()
                        .HasForeignKey("Alarmgroup")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.Navigation("AlarmgroupNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceErrorList", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceList", "Device")
                        .WithMany("DeviceErrorLists")
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Logbook", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceList", "Device")
                        .WithMany("LogbookEntries")
                        .HasForeignKey("Deviceid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceList", b =>
                {
                    b.Navigation("DeviceErrorLists");

                    b.Navigation("LogbookEntries");
                });
#pragma warning restore 612, 618
        }
    }
}
