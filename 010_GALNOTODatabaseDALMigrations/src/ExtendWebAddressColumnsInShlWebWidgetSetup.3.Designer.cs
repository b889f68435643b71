using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20260112104554_ExtendWebAddressColumnsInShlWebWidgetSetup")]
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdaptiveDetector", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("DidYouMean_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("DidYouMean_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DidYouMean_Text")
                        .HasColumnType("longtext");

                    b.Property<byte?>("DoesNotTriggeredByChars_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("DoesNotTriggeredByChars_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DoesNotTriggeredByChars_Text")
                        .HasColumnType("longtext");

                    b.Property<uint>("EachTimeReadExtraCharacters")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("FirstChanceDetector_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("FirstChanceDetector_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FirstChanceDetector_Text")
                        .HasColumnType("longtext");

                    b.Property<string>("LearnedPattern")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte>("LearnedPatternCharMask")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte?>("ReadNextBufferIfMatchISNotEnd_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("ReadNextBufferIfMatchISNotEnd_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ReadNextBufferIfMatchISNotEnd_Text")
                        .HasColumnType("longtext");

                    b.Property<uint>("ReadNotificationChars")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("StartOfBufferIsValidNotificationStart")
                        .HasColumnType("tinyint(1)");

                    b.Property<ushort>("UsedForFaultyMessagesInBufferMaxTries")
                        .HasColumnType("smallint unsigned");

                    b.Property<byte?>("XOR_End_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("XOR_End_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("XOR_End_Text")
                        .HasColumnType("longtext");

                    b.Property<byte?>("XOR_Start_IsSet")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("XOR_Start_LetterID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("XOR_Start_Text")
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_AdaptiveDetector");

                    b.HasIndex("DeviceId");

                    b.ToTable("AdaptiveDetector", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AlarmAction", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<byte>("ActionType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("FromDeviceChannelId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FromDeviceName")
                        .HasColumnType("longtext");

                    b.Property<uint?>("FromDeviceValueID")
                        .HasColumnType("int unsigned");

                    b.Property<double?>("FromValueDouble")
                        .HasColumnType("double");

                    b.Property<uint?>("FromValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FromValueString")
                        .HasColumnType("longtext");

                    b.Property<int?>("FromValueType")
                        .HasColumnType("int");

                    b.Property<uint>("HttpClientSendRequestAlarmActionId")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("Invert")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsMobilAlarm")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsTaskAlarm")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MC_AlarmMsg")
                        .HasColumnType("longtext");

                    b.Property<uint>("Operator_Alarm")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("SendCanOpen_Functioncode")
                        .HasColumnType("tinyint");

                    b.Property<uint?>("SendCanOpen_Index")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SendCanOpen_MAC")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SendCanOpen_ModuleID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SendCanOpen_MyMAC")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SendCanOpen_Node")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("SendCanOpen_Subindex")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("ToDeviceChannelId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ToDeviceName")
                        .HasColumnType("longtext");

                    b.Property<uint>("ToDeviceValueID")
                        .HasColumnType("int unsigned");

                    b.Property<double?>("ToValueDouble")
                        .HasColumnType("double");

                    b.Property<uint?>("ToValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ToValueString")
                        .HasColumnType("longtext");

                    b.Property<int?>("ToValueType")
                        .HasColumnType("int");

                    b.Property<bool>("Used")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("commandset")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID")
                        .HasName("PK_AlarmAction");

                    b.ToTable("AlarmAction", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDriverRequest", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Address")
                        .HasColumnType("int unsigned");

                    b.Property<int>("AddressType")
                        .HasColumnType("int");

                    b.Property<uint>("AmountToSet")
                        .HasColumnType("int unsigned");

                    b.Property<double>("DataFactor")
                        .HasColumnType("double");

                    b.Property<int>("DataToSet")
                        .HasColumnType("int");

                    b.Property<byte>("DataType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID")
                        .HasName("PK_DeviceDriverRequest");

                    b.HasIndex("DeviceId");

                    b.ToTable("DeviceDriverRequest", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePhysicalWrite", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Channel")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DelayInMs")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("DeviceValueType")
                        .HasColumnType("int");

                    b.Property<bool>("IsReadOnly")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsSet")
                        .HasColumnType("tinyint(1)");

                    b.Property<double>("ValueDouble")
                        .HasColumnType("double");

                    b.Property<uint>("ValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ValueString")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_DevicePhysicalWrite");

                    b.HasIndex("DeviceId");

                    b.ToTable("DevicePhysicalWrite", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DisplayDevice", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("AlarmGroup")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DisplayMainAreaID")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DisplaySideAreaID")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DisplayTopAreaID")
                        .HasColumnType("int unsigned");

                    b.Property<ulong>("DriverOptions")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("IconFileData")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<uint>("PollCyclusMs")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("ReverseView")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ID")
                        .HasName("PK_DisplayDevice");

                    b.ToTable("DisplayDevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventMessageBusEntry", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("ChatID")
                        .HasColumnType("longtext");

                    b.Property<uint>("ConnectionSecond")
                        .HasColumnType("int unsigned");

                    b.Property<byte>("ConnectionType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceIdForeign")
                        .HasColumnType("longtext");

                    b.Property<byte>("DeviceIdOriginFromMessageType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("DeviceValueId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceValueIdForeign")
                        .HasColumnType("int unsigned");

                    b.Property<byte>("DeviceValueIdOriginFromMessageType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("DeviceValueName")
                        .HasColumnType("longtext");

                    b.Property<bool>("DoOutput")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DoRead")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DoWriteToDatabase")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DoWriteToPhysicalDevice")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("FromApi")
                        .HasColumnType("longtext");

                    b.Property<uint>("Idx")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("InfoResendByTask")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("InvokeDeviceAlarmGroup")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("InvokeDeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("InvokeDeviceIdForeign")
                        .HasColumnType("longtext");

                    b.Property<byte>("InvokeDeviceIdOriginFromMessageType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint?>("InvokeId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("InvokeIdForeign")
                        .HasColumnType("longtext");

                    b.Property<string>("InvokeIdOriginFromMessageType")
                        .HasColumnType("longtext");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("OutputLogMessage")
                        .HasColumnType("longtext");

                    b.Property<uint>("ParentChannel")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ParentDeviceName")
                        .HasColumnType("longtext");

                    b.Property<uint>("ParentValueId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ParentValueName")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("RaceDatetime")
                        .HasColumnType("datetime");

                    b.Property<bool>("RaceMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<double?>("ToValueDouble")
                        .HasColumnType("double");

                    b.Property<uint?>("ToValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ToValueString")
                        .HasColumnType("longtext");

                    b.Property<DateTime>("WhenDate")
                        .HasColumnType("datetime");

                    b.HasKey("ID")
                        .HasName("PK_EventMessageBusEntry");

                    b.ToTable("EventMessageBusEntry", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAdvanced_Address", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("Address")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("AddressType")
                        .HasColumnType("int");

                    b.Property<ulong?>("AddressWriteBackType")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("ArrayStart")
                        .HasColumnType("bigint unsigned");

                    b.Property<uint>("Channel")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceClassNameDLL")
                        .HasColumnType("longtext");

                    b.Property<uint>("DeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("DeviceIdAction")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DeviceIdForAction_questionByAction")
                        .HasColumnType("int unsigned");

                    b.Property<double>("DeviceValue_Scale")
                        .HasColumnType("double");

                    b.Property<double>("DeviceValue_ScaleActionValue")
                        .HasColumnType("double");

                    b.Property<uint>("DeviceValueAction")
                        .HasColumnType("int unsigned");

                    b.Property<uint?>("DeviceValueForAction_questionByAction")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ModuleTyp")
                        .HasColumnType("int unsigned");

                    b.Property<int>("ShlType")
                        .HasColumnType("int");

                    b.Property<string>("TempName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_ShlAdvanced_Address");

                    b.HasIndex("Address", "AddressType")
                        .HasDatabaseName("DynamicAddress");

                    b.ToTable("ShlAdvanced_Address", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("ChannelChanged__AfterChangedValue_ScaledTimeToCycle")
                        .HasColumnType("bigint unsigned");

                    b.Property<bool>("Driver__DeviceDataBlock_SortByBitmask")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("Driver__DeviceDataBlock_TestOnReplyMask")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<uint>("RepeatActionsBeforeReply_Cyclus")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID")
                        .HasName("PK_ShlDevice");

                    b.ToTable("ShlDevice", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlModule", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("DLLPath")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("FirstSendCycle_AfterStartupMS")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("IdleCycle_AfterNoBusMessage_ScaledTimeToCycle")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("IdleCycle_AfterNoBusMessage_SendCycle")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("KeepStateCycle_AfterAddressChanged_ScaledTimeToCycle")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("KeepStateCycle_AfterAddressChanged_SendCycle")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("ModuleTyp")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_ShlModule");

                    b.ToTable("ShlModule", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetIframeSetup", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("HttpClientCookieId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("HttpClientRequestType")
                        .HasColumnType("int");

                    b.Property<int>("IframeHeight")
                        .HasColumnType("int");

                    b.Property<int>("IframeWidth")
                        .HasColumnType("int");

                    b.Property<string>("UrlSource")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_ShlWebWidgetIframeSetup");

                    b.HasIndex("HttpClientCookieId");

                    b.ToTable("ShlWebWidgetIframeSetup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetLinkSetup", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("ButtonSettingsID")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime>("ButtonText_Expires")
                        .HasColumnType("datetime");

                    b.Property<string>("ButtonText_Url")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ButtonText_Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("ButtonText_ValueType")
                        .HasColumnType("int");

                    b.Property<uint>("DeviceClassID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceClassMacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("HttpClientCookieId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("HttpClientRequestType")
                        .HasColumnType("int");

                    b.Property<string>("Link_Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("OpenInNewWindow")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("UrlTarget")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_ShlWebWidgetLinkSetup");

                    b.HasIndex("ButtonSettingsID");

                    b.HasIndex("HttpClientCookieId");

                    b.ToTable("ShlWebWidgetLinkSetup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetStateSetup", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("HttpClientCookieId")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("HttpClientRequestType")
                        .HasColumnType("int");

                    b.Property<ulong>("SendStateSetup_DownloadTimeBeforeDeleteDownload_Emulator")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong>("SendStateSetup_DownloadTimeBeforeSaveDownload_Emulator")
                        .HasColumnType("bigint unsigned");

                    b.Property<ulong?>("SendStateSetup_EmulatorDeviceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("SendStateSetup_EndPlayer_Block_TextValue")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("SendStateSetup_EndPlayer_Block_TextValue_Onclick")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("SendStateSetup_ShlChann_UseHttpState")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong?>("SendStateSetup_ShlChannId_Stream")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("SendStateSetup_ShlChannId_Stream_ForeignDeviceId")
                        .HasColumnType("longtext");

                    b.Property<bool?>("SendStateSetup_ShlChannId_Stream_OnlyCsvMessageTel")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong?>("SendStateSetup_ShlWriteChannelId_ReloadWebPlayer_Setter")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("UrlHttpSideAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("ID")
                        .HasName("PK_ShlWebWidgetStateSetup");

                    b.HasIndex("HttpClientCookieId");

                    b.ToTable("ShlWebWidgetStateSetup", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaskAction", b =>
                {
                    b.Property<uint>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<byte>("ActionType")
                        .HasColumnType("tinyint unsigned");

                    b.Property<bool>("Async")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AutomaticValue_CascadeReadCycleMinimum")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AutomaticValue_SetByChangingValueImmediately")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("FromDeviceChannelId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FromDeviceName")
                        .HasColumnType("longtext");

                    b.Property<uint?>("FromDeviceValueID")
                        .HasColumnType("int unsigned");

                    b.Property<double?>("FromValueDouble")
                        .HasColumnType("double");

                    b.Property<uint?>("FromValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("FromValueString")
                        .HasColumnType("longtext");

                    b.Property<int?>("FromValueType")
                        .HasColumnType("int");

                    b.Property<uint>("HttpClientSendRequestTaskActionId")
                        .HasColumnType("int unsigned");

                    b.Property<bool>("Invert")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("Operator_Alarm")
                        .HasColumnType("int unsigned");

                    b.Property<sbyte>("SendCanOpen_Functioncode")
                        .HasColumnType("tinyint");

                    b.Property<uint?>("SendCanOpen_Index")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SendCanOpen_MAC")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SendCanOpen_ModuleID")
                        .HasColumnType("int unsigned");

                    b.Property<string>("SendCanOpen_MyMAC")
                        .HasColumnType("longtext");

                    b.Property<uint?>("SendCanOpen_Node")
                        .HasColumnType("int unsigned");

                    b.Property<byte?>("SendCanOpen_Subindex")
                        .HasColumnType("tinyint unsigned");

                    b.Property<uint>("ToDeviceChannelId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ToDeviceName")
                        .HasColumnType("longtext");

                    b.Property<uint>("ToDeviceValueID")
                        .HasColumnType("int unsigned");

                    b.Property<double?>("ToValueDouble")
                        .HasColumnType("double");

                    b.Property<uint?>("ToValueInteger")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ToValueString")
                        .HasColumnType("longtext");

                    b.Property<int?>("ToValueType")
                        .HasColumnType("int");

                    b.Property<bool>("Used")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint?>("commandset")
                        .HasColumnType("int unsigned");

                    b.HasKey("ID")
                        .HasName("PK_TaskAction");

                    b.ToTable("TaskAction", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Translation", b =>
                {
                    b.Property<ulong>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    b.Property<byte>("Lang")
                        .HasColumnType("tinyint unsigned");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<ulong>("WordNumber")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("ID")
                        .HasName("PK_Translation");

                    b.ToTable("Translation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdaptiveDetector", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("shlModuleDevice__shlAdaptiveDriver")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_AdaptiveDetector_ShlDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDriverRequest", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("shlModuleDevice__deviceDriverRequest")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_DeviceDriverRequest_ShlDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DevicePhysicalWrite", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("shlModuleDevice_ShlAdvancedAddress__devicePhysicalWrite")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_DevicePhysicalWrite_ShlDevice")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAdvanced_Address", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.AdaptiveDetector", "DoesNotTriggeredByChars")
                        .WithOne("DevValueDisable")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "DoesNotTriggeredByChars_LetterID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "Device")
                        .WithMany("Channel")
                        .HasForeignKey("DeviceId")
                        .HasConstraintName("FK_ShlDevice_ShlModule_Device")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.TaskAction", "DeviceValueForAction_questionByActionNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "DeviceValueForAction_questionByAction")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.AlarmAction", "DeviceIdForAction_questionByActionNavigation")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "DeviceIdForAction_questionByAction")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceIdForAction_questionByActionNavigation");

                    b.Navigation("DeviceValueForAction_questionByActionNavigation");

                    b.Navigation("DoesNotTriggeredByChars");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlModule", "Device")
                        .WithMany("Devices")
                        .HasForeignKey("DeviceModule")
                        .HasConstraintName("FK_ShlModule")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetIframeSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetStateSetup", "HttpClientCookie")
                        .WithMany("IframeWidget")
                        .HasForeignKey("HttpClientCookieId")
                        .HasConstraintName("FK_ShlWebWidgetIframeSetup_ShlWebWidgetStateSetup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HttpClientCookie");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetLinkSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "HttpClientCookie")
                        .WithMany("ShlWebWidgetLinkSetup__HttpClientCookieId")
                        .HasForeignKey("HttpClientCookieId")
                        .HasConstraintName("FK_ShlWebWidgetLinkSetup_ShlAdvanced_Address")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetStateSetup", "ButtonSettings")
                        .WithMany("LinkWidget")
                        .HasForeignKey("ButtonSettingsID")
                        .HasConstraintName("FK_ShlWebWidgetLinkSetup_ShlWebWidgetStateSetup")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ButtonSettings");

                    b.Navigation("HttpClientCookie");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetStateSetup", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "HttpClientCookie")
                        .WithMany("ShlWebWidgetState__HttpClientCookieId")
                        .HasForeignKey("HttpClientCookieId")
                        .HasConstraintName("FK_ShlWebWidgetState_ShlAdvanced_Address")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("HttpClientCookie");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TaskAction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlAdvanced_Address", "DeviceValueForAction_questionByActionNavigation")
                        .WithMany("TaskActions_DeviceValueForAction_questionByAction")
                        .HasForeignKey("DeviceValueForAction_questionByAction")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceValueForAction_questionByActionNavigation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AdaptiveDetector", b =>
                {
                    b.Navigation("DevValueDisable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlAdvanced_Address", b =>
                {
                    b.Navigation("ShlWebWidgetLinkSetup__HttpClientCookieId");

                    b.Navigation("ShlWebWidgetState__HttpClientCookieId");

                    b.Navigation("TaskActions_DeviceValueForAction_questionByAction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("Channel");

                    b.Navigation("shlModuleDevice__deviceDriverRequest");

                    b.Navigation("shlModuleDevice__shlAdaptiveDriver");

                    b.Navigation("shlModuleDevice_ShlAdvancedAddress__devicePhysicalWrite");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlModule", b =>
                {
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetStateSetup", b =>
                {
                    b.Navigation("IframeWidget");

                    b.Navigation("LinkWidget");
                });
#pragma warning restore 612, 618
        }
    }
}
