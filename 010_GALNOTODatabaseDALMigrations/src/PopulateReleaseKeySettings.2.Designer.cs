using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
using TaldaLor.Common.Settings;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210326103017_PopulateReleaseKeySettings")]
    public class PopulateReleaseKeySettings : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.APPTranslation", b =>
                {
                    b.Property<int>("TranslationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    b.Property<string>("TranslationKey")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("TranslationId");

                    b.HasIndex("TranslationKey")
                        .HasDatabaseName("AK_TranslationKey_UQ")
                        .IsUnique();

                    b.ToTable("AppTranslation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DALRetryConfig", b =>
                {
                    b.Property<int>("ConfigId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BackoffExpValue")
                        .HasColumnType("int(11)");

                    b.Property<int?>("BackoffExponential")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MaxRetryAttempts")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.HasKey("ConfigId");

                    b.ToTable("DALRetryConfig");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("TypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("APIVersion")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TypeId");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DynamicMethod", b =>
                {
                    b.Property<int>("MethodId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Classname")
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22)");

                    b.Property<string>("GroupName")
                        .IsRequired()
                        .HasMaxLength(22)
                        .HasColumnType("varchar(22)");

                    b.Property<string>("MethodName")
                        .HasMaxLength(21)
                        .HasColumnType("varchar(21)");

                    b.Property<short>("ParameterCount")
                        .HasColumnType("smallint(6)");

                    b.Property<string>("Source")
                        .IsRequired()
                        .HasMaxLength(24)
                        .HasColumnType("varchar(24)");

                    b.HasKey("MethodId");

                    b.HasIndex("GroupName");

                    b.ToTable("DynamicMethods");

                    b.HasData(
                        new
                        {
                            MethodId = 1,
                            Classname = "KNXDevice",
                            GroupName = "KNX",
                            MethodName = "KnxRead",
                            ParameterCount = (short)1,
                            Source = "Driver"
                        },
                        new
                        {
                            MethodId = 2,
                            GroupName = "KNX",
                            MethodName = "KnxWrite",
                            ParameterCount = (short)1,
                            Source = "Driver"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DynamicResponse", b =>
                {
                    b.Property<int>("DynamicResponseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("MethodId")
                        .HasColumnType("int(11)");

                    b.Property<DateTime>("RequestTs")
                        .HasColumnType("timestamp");

                    b.Property<DateTime>("ResponseTs")
                        .HasColumnType("timestamp");

                    b.Property<string>("Telegram")
                        .IsRequired()
                        .HasColumnType("text");

                    b.HasKey("DynamicResponseId");

                    b.HasIndex("DeviceId");

                    b.HasIndex("MethodId");

                    b.ToTable("DynamicResponse");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventTranslation", b =>
                {
                    b.Property<int>("TranslationId");

                    b.Property<string>("Identifier")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("TranslationId");

                    b.ToTable("EventTranslation");

                    b.HasData(
                        new
                        {
                            TranslationId = 1,
                            Identifier = "Connect_To_Device_Successful"
                        },
                        new
                        {
                            TranslationId = 2,
                            Identifier = "Setup_Data_Available"
                        },
                        new
                        {
                            TranslationId = 3,
                            Identifier = "Query_Device_Done"
                        },
                        new
                        {
                            TranslationId = 4,
                            Identifier = "Add_Group_Data_Available"
                        },
                        new
                        {
                            TranslationId = 13,
                            Identifier = "Value_Changed_Event"
                        },
                        new
                        {
                            TranslationId = 16,
                            Identifier = "Pending_load_updateStatus"
                        },
                        new
                        {
                            TranslationId = 17,
                            Identifier = "Pending_load_updateValue"
                        },
                        new
                        {
                            TranslationId = 18,
                            Identifier = "Pending_load_rGBWUpdateStatus"
                        },
                        new
                        {
                            TranslationId = 19,
                            Identifier = "Pending_load_rGBWUpdateValue"
                        },
                        new
                        {
                            TranslationId = 20,
                            Identifier = "Pending_load_rGBWUpdateWhite"
                        },
                        new
                        {
                            TranslationId = 21,
                            Identifier = "Pending_load_rGBWUpdateKelvin"
                        },
                        new
                        {
                            TranslationId = 22,
                            Identifier = "Pending_load_rGBWUpdateValueAndKelvin"
                        },
                        new
                        {
                            TranslationId = 23,
                            Identifier = "Pending_load_rGBWUpdateWhiteAndKelvin"
                        },
                        new
                        {
                            TranslationId = 24,
                            Identifier = "Pending_load_rGBWUpdateValueAndWhiteAndKelvin"
                        },
                        new
                        {
                            TranslationId = 25,
                            Identifier = "Pending_load_blindUpdateMove"
                        },
                        new
                        {
                            TranslationId = 15,
                            Identifier = "KNX_Bus_Load_Warning_Threshold_Reached"
                        },
                        new
                        {
                            TranslationId = 174,
                            Identifier = "Add_Telegram_Response"
                        },
                        new
                        {
                            TranslationId = 173,
                            Identifier = "Manual_Switch"
                        },
                        new
                        {
                            TranslationId = 172,
                            Identifier = "Manual_Status_List"
                        },
                        new
                        {
                            TranslationId = 171,
                            Identifier = "Add_Telegram_Response"
                        },
                        new
                        {
                            TranslationId = 144,
                            Identifier = "Manual_Switch"
                        },
                        new
                        {
                            TranslationId = 170,
                            Identifier = "Manual_Status_List"
                        },
                        new
                        {
                            TranslationId = 169,
                            Identifier = "Manual_Value_List"
                        },
                        new
                        {
                            TranslationId = 168,
                            Identifier = "Manual_Blind_Move"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventTranslationLanguage", b =>
                {
                    b.Property<int>("TranslationId")
                        .HasColumnType("int(11)");

                    b.Property<string>("LanguageCode")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TranslationId", "LanguageCode");

                    b.HasIndex("LanguageCode");

                    b.ToTable("EventTranslationLanguage");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguagePack", b =>
                {
                    b.Property<string>("LanguageCode")
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("LanguageCode");

                    b.ToTable("LanguagePack");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTask", b =>
                {
                    b.Property<int>("TaskSeq")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Description")
                        .HasMaxLength(142);

                    b.Property<string>("MethodName")
                        .HasMaxLength(177);

                    b.Property<int>("Period");

                    b.HasKey("TaskSeq");

                    b.HasIndex("Period");

                    b.ToTable("PeriodicTask");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTaskChannel", b =>
                {
                    b.Property<int>("TaskSeq")
                        .HasColumnType("int(11)");

                    b.Property<int>("ChannelSeq")
                        .HasColumnType("int(11)");

                    b.Property<int>("Index")
                        .HasColumnType("int(11)");

                    b.Property<string>("InstallationString")
                        .IsRequired()
                        .HasColumnType("text");

                    b.Property<int>("TelegramManipulator")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TelegramType")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("TaskSeq", "ChannelSeq");

                    b.HasIndex("TelegramManipulator");

                    b.HasIndex("TelegramType");

                    b.ToTable("PeriodicTaskChannels");

                    b.HasData(
                        new
                        {
                            TaskSeq = 1,
                            ChannelSeq = 0,
                            Index = 0,
                            InstallationString = "BusOverviewNX_Support",
                            TelegramManipulator = 11,
                            TelegramType = 13,
                            Value = "KNX_Supported Scenes#RowCount"
                        },
                        new
                        {
                            TaskSeq = 1,
                            ChannelSeq = 1,
                            Index = 1,
                            InstallationString = "BusOverviewNX_TopDevices",
                            TelegramManipulator = 11,
                            TelegramType = 13,
                            Value = "Top Devices#RowCount"
                        },
                        new
                        {
                            TaskSeq = 2,
                            ChannelSeq = 0,
                            Index = 0,
                            InstallationString = "ContactManager_RefreshData",
                            TelegramManipulator = 0,
                            TelegramType = 0,
                            Value = "NotUsed"
                        },
                        new
                        {
                            TaskSeq = 3,
                            ChannelSeq = 0,
                            Index = 0,
                            InstallationString = "GroupAddressManager_RefreshData",
                            TelegramManipulator = 1,
                            TelegramType = 13,
                            Value = "NotUsed"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTelegram", b =>
                {
                    b.Property<int>("TelegramSeq")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Index")
                        .HasColumnType("int(11)");

                    b.Property<string>("InstallationString")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Period")
                        .HasColumnType("int(11)");

                    b.Property<int>("TelegramManipulator")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TelegramType")
                        .HasColumnType("int(11)");

                    b.Property<int?>("TriggerSeq")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .HasColumnType("text");

                    b.HasKey("TelegramSeq");

                    b.HasIndex("TelegramManipulator");

                    b.HasIndex("TelegramType");

                    b.HasIndex("TriggerSeq");

                    b.ToTable("PeriodicTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLConnectors", b =>
                {
                    b.Property<int>("ConnectorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ConnectorId");

                    b.ToTable("SHLConnectors");

                    b.HasData(
                        new
                        {
                            ConnectorId = 1,
                            Address = "127.0.0.1",
                            Description = "Local IP-Connector (Auto Gateway)"
                        },
                        new
                        {
                            ConnectorId = 2,
                            Address = "224.0.23.12",
                            Description = "Secure IP-Connector (Auto Gateway) Multicast Routing"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLType", b =>
                {
                    b.Property<int>("TypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("MessageType")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("TypeId");

                    b.ToTable("SHLType");

                    b.HasData(
                        new
                        {
                            TypeId = 143,
                            MessageType = "ACCESS_PROCEDURE_LIST"
                        },
                        new
                        {
                            TypeId = 136,
                            MessageType = "DEVICE_CONFIGURATION ETS"
                        },
                        new
                        {
                            TypeId = 152,
                            MessageType = "DEVICE_INFO IP"
                        },
                        new
                        {
                            TypeId = 139,
                            MessageType = "GROUP_ADDRESS_LIST"
                        },
                        new
                        {
                            TypeId = 151,
                            MessageType = "NWK_PARAMETER_READ_CONFIRM"
                        },
                        new
                        {
                            TypeId = 158,
                            MessageType = "NWK_PARAMETER_READ_REQUEST"
                        },
                        new
                        {
                            TypeId = 153,
                            MessageType = "NWK_PARAMETER_WRITE_CONFIRM"
                        },
                        new
                        {
                            TypeId = 176,
                            MessageType = "NWK_PARAMETER_WRITE_REQUEST"
                        },
                        new
                        {
                            TypeId = 155,
                            MessageType = "NWK_STATUS_LIST"
                        },
                        new
                        {
                            TypeId = 154,
                            MessageType = "PING_CONFIRM"
                        },
                        new
                        {
                            TypeId = 137,
                            MessageType = "PING_REQUEST"
                        },
                        new
                        {
                            TypeId = 142,
                            MessageType = "PIO_TELEGRAM"
                        },
                        new
                        {
                            TypeId = 189,
                            MessageType = "PIO_TELEGRAM_READ"
                        },
                        new
                        {
                            TypeId = 188,
                            MessageType = "PIO_TELEGRAM_READ_ALL"
                        },
                        new
                        {
                            TypeId = 187,
                            MessageType = "PIO_TELEGRAM_READ_CONFIRM"
                        },
                        new
                        {
                            TypeId = 159,
                            MessageType = "PIO_TELEGRAM_READ_DIAGNOSE"
                        },
                        new
                        {
                            TypeId = 190,
                            MessageType = "PIO_TELEGRAM_SET"
                        },
                        new
                        {
                            TypeId = 186,
                            MessageType = "PIO_TELEGRAM_SET_CONFIRM"
                        },
                        new
                        {
                            TypeId = 165,
                            MessageType = "PIO_TELEGRAM_TRACE"
                        },
                        new
                        {
                            TypeId = 184,
                            MessageType = "PIO_TELEGRAM_UNSOLICITED"
                        },
                        new
                        {
                            TypeId = 132,
                            MessageType = "PIO_WRITE_DEFINITION"
                        },
                        new
                        {
                            TypeId = 166,
                            MessageType = "PLIST_DEV_IP"
                        },
                        new
                        {
                            TypeId = 141,
                            MessageType = "SEARCH_REPLY IP"
                        },
                        new
                        {
                            TypeId = 183,
                            MessageType = "SEARCH_REQUEST IP"
                        },
                        new
                        {
                            TypeId = 157,
                            MessageType = "STATUS"
                        },
                        new
                        {
                            TypeId = 178,
                            MessageType = "STATUS_REQUEST"
                        },
                        new
                        {
                            TypeId = 140,
                            MessageType = "TELEGRAM"
                        },
                        new
                        {
                            TypeId = 185,
                            MessageType = "TELEGRAM_ETS"
                        },
                        new
                        {
                            TypeId = 191,
                            MessageType = "TELEGRAM_REQUEST"
                        });
                });

            modelBuilder.Entity("ValueChange", b =>
                {
                    b.Property<int>("ChangeSeq")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BitPosition")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DataPointTypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("FormatterClass")
                        .IsRequired()
                        .HasMaxLength(167)
                        .HasColumnType("varchar(167)");

                    b.Property<int?>("GroupAddressTypeId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Reference")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int?>("TriggerSeq")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .HasMaxLength(158)
                        .HasColumnType("varchar(158)");

                    b.HasKey("ChangeSeq");

                    b.HasIndex("DataPointTypeId");

                    b.HasIndex("GroupAddressTypeId");

                    b.HasIndex("TriggerSeq");

                    b.ToTable("ValueChange");
                });

            modelBuilder.Entity("LanguagePackTranslation", b =>
                {
                    b.Property<int>("TranslationId")
                        .HasColumnType("int(11)");

                    b.Property<string>("LanguageCode")
                        .HasColumnType("varchar(167)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(110)
                        .HasColumnType("varchar(110)");

                    b.HasKey("TranslationId", "LanguageCode");

                    b.HasIndex("LanguageCode");

                    b.ToTable("LanguagePackTranslation");
                });

            modelBuilder.Entity("DynamicMethod", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DynamicGroup", "Group")
                        .WithMany("DynamicMethod")
                        .HasForeignKey("GroupName")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("DM_FK_GroupName");

                    b.Navigation("Group");
                });

            modelBuilder.Entity("DynamicResponse", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ConfiguredDevice", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("DR_FK_DeviceId");

                    b.HasOne("GALNOTO.Database.DAL.Models.DynamicMethod", "Method")
                        .WithMany("DynamicResponses")
                        .HasForeignKey("MethodId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("DR_FK_MethodId");

                    b.Navigation("Device");

                    b.Navigation("Method");
                });

            modelBuilder.Entity("EventTranslationLanguage", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.LanguagePack", "Language")
                        .WithMany("EventTranslationLanguage")
                        .HasForeignKey("LanguageCode")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("ETL_FK_LanguageCode");

                    b.HasOne("GALNOTO.Database.DAL.Models.EventTranslation", "Translation")
                        .WithMany("EventTranslationLanguage")
                        .HasForeignKey("TranslationId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("ETL_FK_TranslationId");

                    b.Navigation("Language");

                    b.Navigation("Translation");
                });

            modelBuilder.Entity("PeriodicTaskChannel", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.PeriodicTask", "Task")
                        .WithMany("PeriodicTaskChannel")
                        .HasForeignKey("TaskSeq")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("PTC_PeriodicTask_FK");

                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", "PeriodicTelegram")
                        .WithMany()
                        .HasForeignKey("TelegramType");

                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", null)
                        .WithMany("PeriodicTaskChannel")
                        .HasForeignKey("TelegramManipulator")
                        .HasConstraintName("PTC_TelegramManipulator_FK");

                    b.Navigation("PeriodicTelegram");

                    b.Navigation("Task");
                });

            modelBuilder.Entity("PeriodicTelegram", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", "PeriodicTelegram")
                        .WithMany()
                        .HasForeignKey("TelegramType");

                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", null)
                        .WithMany("PeriodicTelegram")
                        .HasForeignKey("TelegramManipulator")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("PT_TelegramManipulator_FK");

                    b.HasOne("GALNOTO.Database.DAL.Models.Trigger", "Trigger")
                        .WithMany()
                        .HasForeignKey("TriggerSeq");

                    b.Navigation("PeriodicTelegram");

                    b.Navigation("Trigger");
                });

            modelBuilder.Entity("ValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", "DataPointType")
                        .WithMany()
                        .HasForeignKey("DataPointTypeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.SHLType", "GroupAddressType")
                        .WithMany()
                        .HasForeignKey("GroupAddressTypeId");

                    b.HasOne("GALNOTO.Database.DAL.Models.Trigger", "Trigger")
                        .WithMany("ValueChange")
                        .HasForeignKey("TriggerSeq")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("VC_Trigger_FK");

                    b.Navigation("DataPointType");

                    b.Navigation("GroupAddressType");

                    b.Navigation("Trigger");
                });

            modelBuilder.Entity("LanguagePackTranslation", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.LanguagePack", "Language")
                        .WithMany("LanguagePackTranslation")
                        .HasForeignKey("LanguageCode")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("LPT_LanguagePack_FK");

                    b.HasOne("GALNOTO.Database.DAL.Models.APPTranslation", "Translation")
                        .WithMany()
                        .HasForeignKey("TranslationId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired()
                        .HasConstraintName("LT_FK_TranslationId");

                    b.Navigation("Language");

                    b.Navigation("Translation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DynamicGroup", b =>
                {
                    b.Navigation("DynamicMethod");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DynamicMethod", b =>
                {
                    b.Navigation("DynamicResponses");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.EventTranslation", b =>
                {
                    b.Navigation("EventTranslationLanguage");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.LanguagePack", b =>
                {
                    b.Navigation("EventTranslationLanguage");

                    b.Navigation("LanguagePackTranslation");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicTask", b =>
                {
                    b.Navigation("PeriodicTaskChannel");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SHLType", b =>
                {
                    b.Navigation("PeriodicTaskChannel");

                    b.Navigation("PeriodicTelegram");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Trigger", b =>
                {
                    b.Navigation("ValueChange");
                });
            #pragma warning restore 612, 618
        }
    }
}
