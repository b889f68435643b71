using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    partial class AddedIconsForSlidingDoorAndPatioDoor
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChurchCustomColors", b =>
                {
                    b.Property<int>("ChurchID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ConfigurationPropertyName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("ConfigurationPropertyValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ChurchID");

                    b.ToTable("ChurchCustomColors", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ChurchCustomSettings", b =>
                {
                    b.Property<int>("ChurchID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ChurchID"));

                    b.Property<string>("Favicon")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("ChurchID");

                    b.ToTable("ChurchCustomSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandStatusMap", b =>
                {
                    b.Property<int>("CommandStatusMapID")
                        .HasColumnType("int");

                    b.Property<string>("CommandStatus")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("CommandStatusMapID");

                    b.ToTable("CommandStatusMaps");

                    b.HasData(
                        new
                        {
                            CommandStatusMapID = 0,
                            CommandStatus = "OK"
                        },
                        new
                        {
                            CommandStatusMapID = 1,
                            CommandStatus = "COMMAND		UNKNOWN"
                        },
                        new
                        {
                            CommandStatusMapID = 2,
                            CommandStatus = "UNIT			NOT REACHABLE"
                        },
                        new
                        {
                            CommandStatusMapID = 3,
                            CommandStatus = "NOT			POSSIBLE(ERROR)"
                        },
                        new
                        {
                            CommandStatusMapID = 4,
                            CommandStatus = "NOT			POSSIBLE(WARNING)"
                        },
                        new
                        {
                            CommandStatusMapID = 5,
                            CommandStatus = "NOT			EXECUTED"
                        },
                        new
                        {
                            CommandStatusMapID = 6,
                            CommandStatus = "UNIT LOCKED"
                        },
                        new
                        {
                            CommandStatusMapID = 7,
                            CommandStatus = "COMMAND  LOCKED"
                        },
                        new
                        {
                            CommandStatusMapID = 8,
                            CommandStatus = "NOT AVAILABLE"
                        },
                        new
                        {
                            CommandStatusMapID = 9,
                            CommandStatus = "NOT			EXECUTED(ERROR)"
                        },
                        new
                        {
                            CommandStatusMapID = 10,
                            CommandStatus = "NOT			EXECUTED(WARNING)"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandValueChangeConfiguration", b =>
                {
                    b.Property<int>("CommandValueChangeConfigurationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("CommandValueChangeConfigurationID"));

                    b.Property<int>("Info")
                        .HasColumnType("int");

                    b.Property<int>("MessageType")
                        .HasColumnType("int");

                    b.Property<ulong>("Offset")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("CommandValueChangeConfigurationID");

                    b.HasIndex("Info");

                    b.HasIndex("MessageType");

                    b.ToTable("CommandValueChangeConfigurations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorStatusMaps", b =>
                {
                    b.Property<int>("DoorStatusMapsID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DoorStatusMapsID"));

                    b.Property<string>("DoorStatus")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("SystemCommandID")
                        .HasColumnType("int");

                    b.HasKey("DoorStatusMapsID");

                    b.HasIndex("SystemCommandID")
                        .HasDatabaseName("R752");

                    b.ToTable("DoorStatusMaps");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorValueChangeConfiguration", b =>
                {
                    b.Property<long>("DoorValueChangeConfigurationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("DoorValueChangeConfigurationID"));

                    b.Property<string>("Info2")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Value")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("DoorValueChangeConfigurationID");

                    b.HasIndex("Value");

                    b.ToTable("DoorValueChangeConfigurations");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Languages", b =>
                {
                    b.Property<int>("LanguageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("LanguageID"));

                    b.Property<string>("Bcp47")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("CdkCode")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("International")
                        .HasColumnType("int");

                    b.Property<ulong?>("Local")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("LanguageID");

                    b.HasAlternateKey("Bcp47")
                        .HasName("AK_Languages_Bcp47");

                    b.HasIndex("International");

                    b.ToTable("Languages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LogicSource", b =>
                {
                    b.Property<int>("LogicSourceID")
                        .HasColumnType("int");

                    b.Property<string>("FromSourceType")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<string>("MainSourceType")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<string>("ToSourceType")
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.HasKey("LogicSourceID");

                    b.ToTable("LogicSources");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProtocolIPImages", b =>
                {
                    b.Property<int>("ProtocolIPImagesID")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<int>("ImageID")
                        .HasColumnType("int");

                    b.Property<string>("RepositoryToken")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ProtocolIPImagesID");

                    b.HasAlternateKey("RepositoryToken")
                        .HasName("AK_ProtocolIPImages_RepositoryToken");

                    b.HasIndex("ImageID");

                    b.ToTable("ProtocolIPImages");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ProtocolMsgGroups", b =>
                {
                    b.Property<int>("ProtocolMsgGroupsID")
                        .HasColumnType("int");

                    b.Property<string>("Properties")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("ProtocolMsgGroupsID");

                    b.ToTable("ProtocolMsgGroups");

                    b.HasData(
                        new
                        {
                            ProtocolMsgGroupsID = 0,
                            Properties = "[{\"key\": \"MODE\",\"value\": \"2\"},{\"key\": \"IPImage\",\"value\": \"2,3,4,5,8\"},{\"key\": \"IPImageSize\",\"value\": \"64\"},{\"key\": \"Icon_Size\",\"value\": \"35.50\"},{\"key\": \"hideBtnLabel\",\"value\": \"true\"}]"
                        },
                        new
                        {
                            ProtocolMsgGroupsID = 1,
                            Properties = "[{\"key\"\t:\t\"MODE\",\"value\"\t:\t\"2\"},{\"key\"\t:\t\"IPImage\",\"value\" : \"1,0\"},{\"key\"\t:\t\"Icon_Size\",\"value\"\t:\t\"30.0\"},{\"key\"\t:\t\"hideBtnLabel\",\"value\"\t:\t\"true\"}]"
                        },
                        new
                        {
                            ProtocolMsgGroupsID = 2,
                            Properties = "[{\"key\": \"MODE\",\"value\": \"3\"},{\"key\": \"IPImage\",\"value\": \"7,9\"},{\"key\": \"IPImageSize\",\"value\": \"64\"},{\"key\": \"Icon_Size\",\"value\": \"30.00\"},{\"key\": \"hideBtnLabel\",\"value\": \"true\"}]"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ViewProtocolMessageBottomRowNames", b =>
                {
                    b.Property<int>("ViewProtocolMessageBottomRowNamesID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LanguageID")
                        .HasColumnType("int");

                    b.Property<int>("ProtocolIPImagesID")
                        .HasColumnType("int");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ViewProtocolMessageBottomRowNamesID");

                    b.HasIndex(new[] { "ProtocolIPImagesID" }, "R211");

                    b.ToTable("ViewProtocolMessageBottomRowNames", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutomatikSteuerung", b =>
                {
                    b.Property<int>("AutomatikSteuerungID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool>("ControlledByExternalDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("ControlledByPanel")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Disable")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Identifier")
                        .HasColumnType("int");

                    b.Property<bool>("IsAssigned")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsConsidered")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("SubSystemType")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SubSystemVariant")
                        .HasColumnType("int");

                    b.Property<int?>("UnitReference")
                        .HasColumnType("int");

                    b.HasKey("AutomatikSteuerungID");

                    b.ToTable("AutomatikSteuerungen", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.BatteryStatus", b =>
                {
                    b.Property<long>("BatteryStatusID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("BatteryStatusID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_BatteryStatus_RecivedTime");

                    b.ToTable("BatteryStatus", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandStatus", b =>
                {
                    b.Property<long>("CommandStatusID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("CommandStatusID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_CommandStatus_RecivedTime");

                    b.ToTable("CommandStatus", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommandValueChange", b =>
                {
                    b.Property<long>("CommandValueChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Comp")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Value")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("CommandValueChangeID");

                    b.HasIndex(new[] { "Data" }, "IX_CommandValueChange_Data");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_CommandValueChange_RecivedTime");

                    b.ToTable("CommandValueChanges", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DateTimeInfo", b =>
                {
                    b.Property<long>("DateTimeInfoID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Comp")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DateTimeInfoID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_DateTimeInfo_RecivedTime");

                    b.ToTable("DateTimeInfos", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DiagnosisInfo", b =>
                {
                    b.Property<long>("DiagnosisInfoID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Comp")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DiagnosisInfoID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_DiagnosisInfo_RecivedTime");

                    b.ToTable("DiagnosisInfos", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorStatus", b =>
                {
                    b.Property<long>("DoorStatusID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DoorStatusID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_DoorStatus_RecivedTime");

                    b.ToTable("DoorStatus", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DoorValueChange", b =>
                {
                    b.Property<long>("DoorValueChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Comp")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Value")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.HasKey("DoorValueChangeID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_DoorValueChange_RecivedTime");

                    b.ToTable("DoorValueChanges", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.NeutralArming", b =>
                {
                    b.Property<long>("NeutralArmingID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(143)
                        .HasColumnType("varchar(143)");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("NeutralArmingID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_NeutralArming_RecivedTime");

                    b.ToTable("NeutralArming", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PanelStatusChange", b =>
                {
                    b.Property<long>("PanelStatusChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("Data")
                        .IsRequired()
                        .HasMaxLength(141)
                        .HasColumnType("varchar(141)");

                    b.Property<long?>("FireEventID")
                        .HasColumnType("bigint");

                    b.Property<string>("FireEventPanel")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime>("ReceivedTime")
                        .HasColumnType("datetime(6)");

                    b.Property<ulong>("SystemCommand")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("SystemCommandVariant")
                        .HasColumnType("int");

                    b.Property<string>("SystemEvent")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("PanelStatusChangeID");

                    b.HasIndex(new[] { "ReceivedTime" }, "IX_PanelStatusChange_RecivedTime");

                    b.ToTable("PanelStatusChanges", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutomatikColor", b =>
                {
                    b.Property<int>("AutomatikColorID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)");

                    b.Property<int>("Identifier")
                        .HasColumnType("int");

                    b.Property<int>("Intensity")
                        .HasColumnType("int");

                    b.Property<int>("Order")
                        .HasColumnType("int");

                    b.Property<int?>("ParentAutomatikSteuerungID")
                        .HasColumnType("int");

                    b.HasKey("AutomatikColorID");

                    b.HasIndex(new[] { "ParentAutomatikSteuerungID" }, "R8");

                    b.ToTable("AutomatikColor", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dp2_SuVaInfo_H_8_0_X_0_X", b =>
                {
                    b.Property<int>("Dp2_SuVaInfo_H_8_0_X_0_X_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Bit")
                        .HasColumnType("int");

                    b.HasKey("Dp2_SuVaInfo_H_8_0_X_0_X_ID");

                    b.ToTable("Dp2_SuVaInfo_H_8_0_X_0_X", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dp2_SuVaInfo_H_8_1_X_0_X", b =>
                {
                    b.Property<int>("Dp2_SuVaInfo_H_8_1_X_0_X_ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("UnitStatusReference")
                        .HasColumnType("int");

                    b.HasKey("Dp2_SuVaInfo_H_8_1_X_0_X_ID");

                    b.ToTable("Dp2_SuVaInfo_H_8_1_X_0_X", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Languages", b =>
                {
                    b.OwnsOne("GALNOTO.Database.DAL.Models.NameStrings", "Name", b1 =>
                        {
                            b1.Property<int>("LanguagesLanguageID")
                                .HasColumnType("int");

                            b1.Property<string>("Text")
                                .IsRequired()
                                .HasMaxLength(53)
                                .HasColumnType("varchar(53)");

                            b1.HasKey("LanguagesLanguageID");

                            b1.ToTable("Languages");

                            b1.WithOwner()
                                .HasForeignKey("LanguagesLanguageID");
                        });

                    b.Navigation("Name")
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Dp2_SuVaInfo_H_8_1_X_0_X", b =>
                {
                    b.OwnsOne("GALNOTO.Database.DAL.Models.Measure_SuVaInfo_0_X_3_X", "Temperature", b1 =>
                        {
                            b1.Property<int>("Dp2_SuVaInfo_H_8_1_X_0_XDp2_SuVaInfo_H_8_1_X_0_X_ID")
                                .HasColumnType("int");

                            b1.HasKey("Dp2_SuVaInfo_H_8_1_X_0_XDp2_SuVaInfo_H_8_1_X_0_X_ID");

                            b1.ToTable("Dp2_SuVaInfo_H_8_1_X_0_X");

                            b1.WithOwner()
                                .HasForeignKey("Dp2_SuVaInfo_H_8_1_X_0_XDp2_SuVaInfo_H_8_1_X_0_X_ID");
                        });

                    b.Navigation("Temperature")
                        .IsRequired();
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AutomatikColor", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AutomatikSteuerung", "ParentAutomatikSteuerung")
                        .WithMany()
                        .HasForeignKey("ParentAutomatikSteuerungID")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("ParentAutomatikSteuerung");
                });
#pragma warning restore 612, 618
        }
    }
}
