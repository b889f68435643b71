using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    partial class AddedDefaultBackgroundImages
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.5")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationExecution", b =>
                {
                    b.Property<string>("CmxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("CmxExecutedOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("CmxLastErrorOn")
                        .HasColumnType("datetime");

                    b.Property<string>("CmxMessage")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnName("cmxMessage");

                    b.Property<string>("CmxPluginUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("CmxPluginfraxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("CmxResult")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.HasKey("CmxUid");

                    b.ToTable("CommunicationExecution");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationPluginfra", b =>
                {
                    b.Property<string>("CmpfUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("CmpfArguments")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("CmpfDescription")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("CmpfFilename")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("CmpfName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("CmpfUid");

                    b.ToTable("CommunicationPluginfra");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DefaultBackgroundImage", b =>
                {
                    b.Property<string>("ImgUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("ImgBody")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("ImgMimetype")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("ImgName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("ImgSystemImage")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("ImgUid");

                    b.ToTable("DefaultBackgroundImages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCurrentValue", b =>
                {
                    b.Property<string>("DecvDevfrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("DecvChangedOn")
                        .HasColumnType("datetime");

                    b.Property<decimal?>("DecvFloat")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("DecvHex")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("DecvInt")
                        .HasColumnType("int");

                    b.Property<long?>("DecvLong")
                        .HasColumnType("bigint");

                    b.Property<int?>("DecvRPMin")
                        .HasColumnType("int");

                    b.Property<sbyte?>("DecvRPMinFlag")
                        .HasColumnType("tinyint");

                    b.Property<short?>("DecvShort")
                        .HasColumnType("smallint");

                    b.Property<string>("DecvText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool?>("DecvTrue")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DecvUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("DecvUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("DecvDevfrUid");

                    b.ToTable("DeviceCurrentValue");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCurrentValueProtocol", b =>
                {
                    b.Property<string>("DcvpUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("DcvpChangedOn")
                        .HasColumnType("datetime");

                    b.Property<decimal?>("DcvpFloat")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("DcvpHex")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("DcvpInt")
                        .HasColumnType("int");

                    b.Property<string>("DcvpIpAddress")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("DcvpLastCommandProtocolReadUid")
                        .HasColumnType("longtext");

                    b.Property<long?>("DcvpLong")
                        .HasColumnType("bigint");

                    b.Property<int?>("DcvpRPMin")
                        .HasColumnType("int");

                    b.Property<sbyte?>("DcvpRPMinFlag")
                        .HasColumnType("tinyint");

                    b.Property<short?>("DcvpShort")
                        .HasColumnType("smallint");

                    b.Property<string>("DcvpText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool?>("DcvpTrue")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DcvpUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("DcvpUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("DcvpUid");

                    b.ToTable("DeviceCurrentValueProtocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrax", b =>
                {
                    b.Property<string>("DevfrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevfrCommunicationPluginUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevfrDeviceTypeUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("DevfrFactor")
                        .HasColumnType("decimal(65,30)");

                    b.Property<bool>("DevfrIsReadable")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("DevfrIsWritable")
                        .HasColumnType("tinyint(1)");

                    b.Property<sbyte?>("DevfrRPMinLimit")
                        .HasColumnType("tinyint");

                    b.Property<string>("DevfrRestClientUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("DevfrUid");

                    b.HasIndex("DevfrCommunicationPluginUid");

                    b.ToTable("DeviceFrax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFraxProperty", b =>
                {
                    b.Property<string>("FrxpUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevfrxpDeviceFraxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("FrxExponent")
                        .HasColumnType("int");

                    b.Property<string>("FrxName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FrxUnit")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("FrxValueDefaultInt")
                        .HasColumnType("int");

                    b.HasKey("FrxpUid");

                    b.ToTable("DeviceFraxProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceToken", b =>
                {
                    b.Property<string>("DevtUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("DevtChangedCounter")
                        .HasColumnType("int");

                    b.Property<string>("DevtDeviceFraxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevtForeignUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevtUserUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("DevtUid");

                    b.ToTable("DeviceToken");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<string>("DevtypUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DevtypDescription")
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("DevtypFilename")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("DevtypName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("DevtypPartStrings")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("DevtypUid");

                    b.ToTable("DeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<string>("DvchUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("DvchChangedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("DvchDevfrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("DvchFloat")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("DvchHex")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<int?>("DvchInt")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntA")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntB")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntC")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntD")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntE")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntF")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntG")
                        .HasColumnType("int");

                    b.Property<int?>("DvchIntH")
                        .HasColumnType("int");

                    b.Property<long?>("DvchLong")
                        .HasColumnType("bigint");

                    b.Property<short?>("DvchShort")
                        .HasColumnType("smallint");

                    b.Property<string>("DvchText")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool?>("DvchTrue")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DvchUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("DvchUserNameById")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.HasKey("DvchUid");

                    b.HasIndex("DvchDevfrUid");

                    b.ToTable("DeviceValueChange");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feedback", b =>
                {
                    b.Property<string>("FdbkUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("FdbkAppSource")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkApplicationVersion")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("FdbkCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("FdbkDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("FdbkDeviceId")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkDeviceName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkEmail")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkLogfileFilename")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkOsPlatform")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkSolvedScreenshotFilename")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FdbkTypeOf")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("FdbkUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("FdbkUid");

                    b.ToTable("Feedback");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Hint", b =>
                {
                    b.Property<string>("HintUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("HintDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("HintIsChecked")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("HintTitle")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.HasKey("HintUid");

                    b.ToTable("Hints");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Installation", b =>
                {
                    b.Property<string>("InswxUid")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("InswxUpdated")
                        .HasColumnType("datetime");

                    b.Property<string>("InswxVersion")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasColumnName("Inswx_Version");

                    b.HasKey("InswxUid");

                    b.ToTable("Installation");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Installationtable", b =>
                {
                    b.Property<long>("InsxId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("InsxEngVersion")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<DateTime?>("InsxModified")
                        .HasColumnType("datetime");

                    b.Property<string>("InsxVersion")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.HasKey("InsxId");

                    b.ToTable("InstallationTable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Kwpdynamicprotocol", b =>
                {
                    b.Property<string>("KwpDynamicProtocolUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("KwpDynamicProtocolCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("KwpDynamicProtocolDevfrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("KwpDynamicProtocolLockedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("KwpDynamicProtocolName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("KwpDynamicProtocolUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("KwpDynamicProtocolValueDefaultHex")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.HasKey("KwpDynamicProtocolUid");

                    b.ToTable("KWPDynamicProtocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Kwpprotocol", b =>
                {
                    b.Property<string>("KwpProtocolUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("KwpProtocolComment")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("KwpProtocolCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<int>("KwpProtocolCycleTime")
                        .HasColumnType("int");

                    b.Property<DateTime?>("KwpProtocolDateOfChange")
                        .HasColumnType("datetime");

                    b.Property<string>("KwpProtocolDescription")
                        .HasColumnType("longtext");

                    b.Property<string>("KwpProtocolDevfrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("KwpProtocolFilename")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("KwpProtocolImportedFrom")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("KwpProtocolLockedOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("KwpProtocolModifiedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("KwpProtocolName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool>("KwpProtocolObdmode")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KwpProtocolOnyByAdmin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("KwpProtocolOnyOwner")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("KwpProtocolProtocolDynamicProtocolUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("KwpProtocolRound64")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("KwpProtocolSubFolder")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("KwpProtocolUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("KwpProtocolUid");

                    b.HasIndex("KwpProtocolDevfrUid");

                    b.ToTable("KWPProtocol");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Livelink", b =>
                {
                    b.Property<string>("LlinkUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("LlinkCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LlinkLicensePluginUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LlinkName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("LlinkPositionX")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("LlinkPositionY")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("LlinkUrl")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("LlinkUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LlinkViewPageUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("LlinkUid");

                    b.HasIndex("LlinkViewPageUid");

                    b.ToTable("Livelink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Property<string>("LicsUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("LicsCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LicsDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("LicsGloballyAssigned")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("LicsLicTypUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LicsMyUserId")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LicsName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<DateTime?>("LicsUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("LicsUid");

                    b.ToTable("License");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseAssign", b =>
                {
                    b.Property<string>("LicsasUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("LicsasCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LicsasLicTypUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LicsasLicsUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LicsasMyUserId")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("LicsasUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("LicsasUid");

                    b.ToTable("LicenseAssign");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseType", b =>
                {
                    b.Property<string>("LictypUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("LictypCode")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<DateTime?>("LictypCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("LictypDescription")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("LictypName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("LictypUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("LictypUid");

                    b.ToTable("LicenseType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Loglist", b =>
                {
                    b.Property<long>("LogId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<string>("LogEvent")
                        .IsRequired()
                        .HasMaxLength(350)
                        .HasColumnType("varchar(350)");

                    b.Property<string>("LogLevel")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("LogMessage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("LogTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("LogId");

                    b.ToTable("LOGList");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Messages", b =>
                {
                    b.Property<string>("MsgsUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("MsgsApp")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("MsgsBody")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("MsgsChannel")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("MsgsCreated")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("MsgsDockerDone")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MsgsEvent")
                        .HasColumnType("longtext");

                    b.Property<bool?>("MsgsForcedManually")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("MsgsForeignUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool?>("MsgsHasCompleted")
                        .HasColumnType("tinyint(1)");

                    b.Property<long?>("MsgsRetrieved")
                        .HasColumnType("bigint");

                    b.Property<string>("MsgsRoutingKey")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("MsgsType")
                        .HasColumnType("longtext");

                    b.HasKey("MsgsUid");

                    b.ToTable("Messages");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PasswordSettings", b =>
                {
                    b.Property<string>("PwSetUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("CreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("PwSetDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("PwSetExpiredAfterDays")
                        .HasColumnType("int");

                    b.Property<bool>("PwSetForceNumberAndLetter")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("PwSetForceNumberAndLowerAndUpperCaseLetter")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("PwSetGlobalMaxCountOfWrongPasswords")
                        .HasColumnType("int");

                    b.Property<DateTime?>("ResetedOn")
                        .HasColumnType("datetime");

                    b.Property<int>("UserMaxCountOfWrongPasswords")
                        .HasColumnType("int");

                    b.HasKey("PwSetUid");

                    b.ToTable("PasswordSettings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDatetimeTelegram", b =>
                {
                    b.Property<string>("PerdtUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("PerdtAtDay")
                        .HasColumnType("int");

                    b.Property<int>("PerdtAtHour")
                        .HasColumnType("int");

                    b.Property<int>("PerdtAtMinute")
                        .HasColumnType("int");

                    b.Property<int>("PerdtAtMonth")
                        .HasColumnType("int");

                    b.Property<int>("PerdtAtQuarter")
                        .HasColumnType("int");

                    b.Property<int>("PerdtBeepAfterRead")
                        .HasColumnType("int");

                    b.Property<int>("PerdtEveryHours")
                        .HasColumnType("int");

                    b.Property<int>("PerdtEveryMinutes")
                        .HasColumnType("int");

                    b.Property<int>("PerdtEverySeconds")
                        .HasColumnType("int");

                    b.Property<int>("PerdtPlugGetState")
                        .HasColumnType("int");

                    b.Property<string>("PerdtPlugUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("PerdtPlugWaitms")
                        .HasColumnType("int");

                    b.Property<int>("PerdtRepeatCount")
                        .HasColumnType("int");

                    b.Property<int>("PerdtRepeatWndms")
                        .HasColumnType("int");

                    b.Property<int>("PerdtReportState")
                        .HasColumnType("int");

                    b.Property<int>("PerdtRetrySeconds")
                        .HasColumnType("int");

                    b.Property<int>("PerdtRetryTimes")
                        .HasColumnType("int");

                    b.Property<int>("PerdtState")
                        .HasColumnType("int");

                    b.Property<string>("PerdtUidCallback")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PerdtValues")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("PerdtUid");

                    b.ToTable("PeriodicDateTimeTelegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginMessagesRequest", b =>
                {
                    b.Property<string>("PlrqUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PlrqName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PlrqParameter")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PlrqRoutingKeyPlugin")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PlrqRoutingKeyUi")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PlrqUidJson")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PlrqUserGuid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("PlrqUid");

                    b.ToTable("PluginMessagesRequest");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestApiFraxProperty", b =>
                {
                    b.Property<string>("FrxpUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("FrxName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("FrxUnit")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int?>("FrxValueDefaultInt")
                        .HasColumnType("int");

                    b.Property<string>("RstaprxpDeviceFraxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("RstapsExponent")
                        .HasColumnType("int");

                    b.HasKey("FrxpUid");

                    b.ToTable("RESTAPIFraxProperty");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Rsakeypair", b =>
                {
                    b.Property<string>("RsakyUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("RsakyCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("RsakyPrivateKey")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RsakyPublicKey")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("RsakyUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("RsakyUid");

                    b.ToTable("RSAKeyPair");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Server", b =>
                {
                    b.Property<string>("SrvUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("SrvCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("SrvDescription")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("SrvIdentity")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("SrvName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool?>("SrvOnline")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("SrvUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<DateTime?>("SrvUsedOn")
                        .HasColumnType("datetime");

                    b.HasKey("SrvUid");

                    b.ToTable("Server");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Translations", b =>
                {
                    b.Property<string>("TranslUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("TranslCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("TranslKey")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("TranslLangDE")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("TranslUpdatedOn")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.HasKey("TranslUid");

                    b.ToTable("Translations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<string>("UserUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("UserCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("UserDefaultMainPageUid")
                        .HasColumnType("longtext");

                    b.Property<string>("UserEmail1")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("UserEmail2")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("UserName")
                        .IsRequired()
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<bool?>("UserOnlyOneDeviceAtTime")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("UserPasswordAdmin")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("UserPasswordSha256")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UserPasswordUserRO")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("UserPasswordUserRW")
                        .IsRequired()
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<DateTime?>("UserUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<bool>("UserVerteilen")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("UserUid");

                    b.ToTable("User");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewGroup", b =>
                {
                    b.Property<string>("VgroUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("VgroAcknolagingOnClick")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("VgroCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VgroDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool>("VgroEditOnLongClick")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VgroInfoOnLongClick")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VgroName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<int?>("VgroTelegramRetryCount")
                        .HasColumnType("int");

                    b.Property<int>("VgroTelegramRetryTimeoutMs")
                        .HasColumnType("int");

                    b.Property<DateTime?>("VgroUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("VgroUid");

                    b.ToTable("ViewGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewPage", b =>
                {
                    b.Property<string>("VpgeUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("VpgeConfirmationOnClick")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime?>("VpgeCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VpgeDescription")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("varchar(1000)");

                    b.Property<bool>("VpgeIntervalReport")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("VpgeIntervalScan")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VpgeMasterimageMimeType")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VpgeMasterimgageImage")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<bool?>("VpgeMuteMode")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VpgeName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<int?>("VpgeTelegramRetryCount")
                        .HasColumnType("int");

                    b.Property<int>("VpgeTelegramRetryTimeoutMs")
                        .HasColumnType("int");

                    b.Property<string>("VpgeUrlIframe")
                        .IsRequired()
                        .HasMaxLength(350)
                        .HasColumnType("varchar(350)");

                    b.Property<DateTime?>("VpgeUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VpgeViewGroupUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VpgeUid");

                    b.HasIndex("VpgeViewGroupUid");

                    b.ToTable("ViewPage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidget", b =>
                {
                    b.Property<string>("VwdUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("VwdCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwdFormat")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwdImage400300")
                        .HasColumnType("longtext");

                    b.Property<string>("VwdImageMimeType")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwdLanguageByClient")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwdLanguageKey")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("VwdName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("VwdUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwgeVpgeUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VwdUid");

                    b.HasIndex("VwgeVpgeUid");

                    b.ToTable("ViewWidget");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidgetElement", b =>
                {
                    b.Property<string>("VweUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("VweDefHeight")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VweDefPositionX")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VweDefPositionY")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VweDefWidth")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("VweDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int?>("VweFormTypeInt")
                        .HasColumnType("int");

                    b.Property<int>("VweIdxSlaveImage")
                        .HasColumnType("int");

                    b.Property<int>("VweIdxUrlIframe")
                        .HasColumnType("int");

                    b.Property<string>("VweIndexTyp")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("VweName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<DateTime?>("VweUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<bool?>("VweUserSelectable")
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("VweValueFrom")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VweValueStepwith")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VweValueTo")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("VweValueUnit")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VweViewGroupUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VweUid");

                    b.HasIndex("VweViewGroupUid");

                    b.ToTable("ViewWidgetElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetSlaveimage", b =>
                {
                    b.Property<string>("VwsiUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("VwsiCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwsiFormat")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwsiImage400300")
                        .HasColumnType("longtext");

                    b.Property<string>("VwsiImageMimeType")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwsiName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<DateTime?>("VwsiUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwsiVpgeUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VwsiUid");

                    b.HasIndex("VwsiVpgeUid");

                    b.ToTable("WidgetSlaveimage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetUrliframe", b =>
                {
                    b.Property<string>("VwuiUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("VwuiCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwuiLanguageByClient")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("VwuiLanguageKey")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("VwuiName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("VwuiUrl")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("VwuiUpdatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("VwviVpgeUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VwuiUid");

                    b.HasIndex("VwviVpgeUid");

                    b.ToTable("WidgetUrliframe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YvtagNotification", b =>
                {
                    b.Property<string>("YvntUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YvntAck")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YvntAckBy")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YvntAckComment")
                        .HasColumnType("longtext");

                    b.Property<DateTime?>("YvntAckOn")
                        .HasColumnType("datetime");

                    b.Property<string>("YvntDescription")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("YvntDeviceName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<bool?>("YvntNeedAck")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("YvntParameterName")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("varchar(250)");

                    b.Property<string>("YvntUnit")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<decimal>("YvntValue")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("YvntViewPageUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("YvntUid");

                    b.ToTable("YvtagNotification");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CActionslot", b =>
                {
                    b.Property<int>("Asid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Actarget")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("Acvalue")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int>("AidxPlug")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("AidxPlugReSend")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<int?>("RefferingtoValueUid")
                        .HasColumnType("int");

                    b.HasKey("Asid");

                    b.HasIndex("AidxPlug");

                    b.HasIndex("RefferingtoValueUid");

                    b.ToTable("cActionslot", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CHardwarePort", b =>
                {
                    b.Property<string>("HwpName")
                        .HasColumnType("longtext");

                    b.HasKey("HwpName");

                    b.ToTable("cHardwarePort", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Controller", b =>
                {
                    b.Property<string>("CtrlUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("CtrlCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("CtrlDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("CtrlIdxinput_level")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CtrlIpAddress")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("CtrlName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("CtrlPin")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<bool?>("CtrlProcessUpdateValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("CtrlReferringToInputPinUid")
                        .HasColumnType("int");

                    b.Property<decimal?>("CtrlTemperatureOffset")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime?>("CtrlUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("CtrlUid");

                    b.ToTable("Controller");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetImagesValue", b =>
                {
                    b.Property<int>("ValueUid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("ValueSlaveimageUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal>("ValueValue")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("ValueUid");

                    b.ToTable("cViewwidgetImagesValues", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetIntervalImage", b =>
                {
                    b.Property<string>("IllmgId")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal>("Delta")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("ValueFrom")
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("IllmgId");

                    b.ToTable("cViewwidgetIntervalImage", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetValueTextFromTo", b =>
                {
                    b.Property<int>("ValueUid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<decimal>("ValueFrom")
                        .HasColumnType("decimal(65,30)");

                    b.Property<short>("ValueFromDatetype")
                        .HasColumnType("smallint");

                    b.Property<string>("ValueText")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<decimal>("ValueTo")
                        .HasColumnType("decimal(65,30)");

                    b.Property<short>("ValueToDatetype")
                        .HasColumnType("smallint");

                    b.HasKey("ValueUid");

                    b.ToTable("cViewwidgetValueTextFromTo", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DatabaseParameter", b =>
                {
                    b.Property<string>("UiparmUiparmDataType")
                        .HasColumnType("longtext");

                    b.Property<int>("UiparmDecimalPlaces")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("UiparmDescription")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("UiparmInitialValue")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("UiparmName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("UiparmPasswordLevel")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("UiparmUnit")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("UiparmName");

                    b.ToTable("cDatabaseParameters", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserEscalation", b =>
                {
                    b.Property<string>("UsrescId")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("UsrescCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<bool?>("UsrescIsUsed")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("UsrescTicketuid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("UsrescUserUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("UsrescId");

                    b.ToTable("cUserescalation", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", b =>
                {
                    b.Property<string>("VwmfldrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool?>("VwmfldrEditableByUser")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("VwmfldrEnable")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VwmfldrFormatString")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<decimal?>("VwmfldrFrom")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<int?>("VwmfldrIdxPlug")
                        .HasColumnType("int");

                    b.Property<int?>("VwmfldrIdxPlugGet")
                        .HasColumnType("int");

                    b.Property<decimal?>("VwmfldrStepwith")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VwmfldrTo")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("VwmfldrUid");

                    b.ToTable("cViewwidgetFormslidepositioner", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSlavevalue", b =>
                {
                    b.Property<string>("VwswvUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("VwvSvfrom")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("VwvSvimageuid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("VwvSvSvminmaxstepsizeuid")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("VwswvUid");

                    b.ToTable("cViewwidgetFormslidepositionerSlavevalues", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSvminmaxstepsize", b =>
                {
                    b.Property<string>("VwmfldrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<decimal?>("VwmfldrFrom")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VwmfldrStepwith")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal?>("VwmfldrTo")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("VwmfldrUid");

                    b.ToTable("cViewwidgetFormslidepositionerSvminmaxstepsizes", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerValue2text", b =>
                {
                    b.Property<string>("VwmfldrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool?>("VwmfldrAsTelegram")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<decimal?>("VwmfldrPlus")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("VwmfldrTekst")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<decimal?>("VwmfldrValue")
                        .IsRequired()
                        .HasColumnType("decimal(65,30)");

                    b.HasKey("VwmfldrUid");

                    b.ToTable("cViewwidgetFormslidepositionerValue2text", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Generatorlog", b =>
                {
                    b.Property<string>("GntorUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("GntorActualPath")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime?>("GntorCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<bool?>("GntorIsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("GntorLic")
                        .IsRequired()
                        .HasColumnName("gntorLIC")
                        .HasColumnType("longtext");

                    b.Property<string>("GntorLicUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("GntorLogfileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("GntorMessage")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("GntorPrivkey")
                        .IsRequired()
                        .HasColumnName("gntorPRIVKEY")
                        .HasColumnType("longtext");

                    b.Property<string>("GntorUserName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("GntorYoutilityVersion")
                        .HasColumnType("int");

                    b.HasKey("GntorUid");

                    b.ToTable("GENERATORLOG", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Generatorlog_table", b =>
                {
                    b.Property<string>("GntorUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("GntorActualPath")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<DateTime?>("GntorCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<bool?>("GntorIsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("GntorLic")
                        .IsRequired()
                        .HasColumnName("gntorLIC")
                        .HasColumnType("longtext");

                    b.Property<string>("GntorLicUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("GntorLogfileName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("GntorMessage")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");

                    b.Property<string>("GntorPrivkey")
                        .IsRequired()
                        .HasColumnName("gntorPRIVKEY")
                        .HasColumnType("longtext");

                    b.Property<string>("GntorUserName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("GntorYoutilityVersion")
                        .HasColumnType("int");

                    b.HasKey("GntorUid");

                    b.ToTable("GeneratorLog_table", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser", b =>
                {
                    b.Property<string>("PrsrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("PrsrCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("PrsrDeviceFraxUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PrsrMimeType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("PrsrName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PrsrPayload")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PrsrType")
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<string>("PrsrUrl")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("PrsrValueName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("PrsrUid");

                    b.ToTable("Parser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parserrest", b =>
                {
                    b.Property<string>("PrsrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("PrsrCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("PrsrMimeType")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("PrsrName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("PrsrParserDevicefraxUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PrsrPayload")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("PrsrType")
                        .HasMaxLength(3)
                        .HasColumnType("varchar(3)");

                    b.Property<string>("PrsrUrl")
                        .IsRequired()
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("PrsrValueName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("PrsrUid");

                    b.ToTable("ParserREST");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginFlag", b =>
                {
                    b.Property<string>("PfgUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<int>("PfgFlag")
                        .HasColumnType("int");

                    b.Property<DateTime?>("PfgForMyAt")
                        .HasColumnType("datetime");

                    b.Property<string>("PfgMessage")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("PfgPluginUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnName("PfgPlugfraxUid");

                    b.Property<string>("PfgType")
                        .HasColumnType("longtext");

                    b.Property<string>("PfgUserUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("PfgUid");

                    b.ToTable("PluginFlag");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RestClient", b =>
                {
                    b.Property<string>("RstcUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("RestcBody")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("RstcApi")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("RstcAuthType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RstcContentType")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<DateTime?>("RstcCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<string>("RstcHeader")
                        .IsRequired()
                        .HasMaxLength(2000)
                        .HasColumnType("varchar(2000)");

                    b.Property<string>("RstcMethod")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("RstcMime")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RstcName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<string>("RstcPassword")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.Property<int>("RstcPollingPeriod")
                        .HasColumnType("int");

                    b.Property<bool?>("RstcPollingState")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("RstcProjectkey")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RstcServer")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("RstcUsername")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("RstcUid");

                    b.ToTable("RestClient");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SerialNumber", b =>
                {
                    b.Property<string>("SnrUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<DateTime?>("SnrCreatedOn")
                        .HasColumnType("datetime");

                    b.Property<decimal>("SnrCurrent")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("SnrFrom")
                        .HasColumnType("decimal(65,30)");

                    b.Property<string>("SnrInUse")
                        .IsRequired()
                        .HasMaxLength(45)
                        .HasColumnType("varchar(45)");

                    b.Property<decimal>("SnrStepwith")
                        .HasColumnType("decimal(65,30)");

                    b.Property<decimal>("SnrTo")
                        .HasColumnType("decimal(65,30)");

                    b.Property<DateTime?>("SnrUpdatedOn")
                        .HasColumnType("datetime");

                    b.HasKey("SnrUid");

                    b.ToTable("SerialNumber");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewMetaHeadline", b =>
                {
                    b.Property<string>("VtagUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool>("VmhIdx")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VmhTekst")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VmhTextcenter")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VmhTextdown")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VmhTextup")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)");

                    b.Property<string>("VmhVpgeUid")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.HasKey("VtagUid");

                    b.HasIndex("VmhVpgeUid");

                    b.ToTable("ViewMetaHeadline");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidgetElementCommand", b =>
                {
                    b.Property<int>("IdxPlug")
                        .HasColumnType("int");

                    b.Property<string>("VecdViewWidgetElementUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<bool?>("VecdInfoOnPlug")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("VecdIsActual")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("VecdValue")
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("IdxPlug", "VecdViewWidgetElementUid");

                    b.HasIndex("VecdViewWidgetElementUid");

                    b.ToTable("ViewWidgetElementCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YourThing", b =>
                {
                    b.Property<string>("YrthiUid")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YrthiDescription")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("YrthiLanguageKey")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YrthiLanguageValue")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YrthiName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)");

                    b.Property<string>("YrthiUnit")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.HasKey("YrthiUid");

                    b.ToTable("YourThings");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationExecution", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CommunicationPluginfra", "CmxPluginfrax")
                        .WithMany("CommunicationExecutions")
                        .HasForeignKey("CmxPluginfraxUid");

                    b.Navigation("CmxPluginfrax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCurrentValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "DevfrUu")
                        .WithOne("DeviceCurrentValue")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceCurrentValue", "DecvDevfrUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DevfrUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceCurrentValueProtocol", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Kwpprotocol", "DcvpUu")
                        .WithOne("DeviceCurrentValueProtocol")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceCurrentValueProtocol", "DcvpUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DcvpUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrax", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CommunicationPluginfra", "CedevfrPluginfrax")
                        .WithMany("DeviceFrax")
                        .HasForeignKey("DevfrCommunicationPluginUid");

                    b.Navigation("CedevfrPluginfrax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "DvchDevfrUu")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DvchDevfrUid");

                    b.Navigation("DvchDevfrUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Kwpdynamicprotocol", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "DevfrUu")
                        .WithOne("Kwpdynamicprotocol")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Kwpdynamicprotocol", "KwpDynamicProtocolDevfrUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DevfrUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Kwpprotocol", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "KwppProtocolUu")
                        .WithMany("Kwpprotocol")
                        .HasForeignKey("KwpProtocolDevfrUid");

                    b.Navigation("KwppProtocolUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Livelink", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewPage", "LlinkVpgeUu")
                        .WithMany("Livelink")
                        .HasForeignKey("LlinkViewPageUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LlinkVpgeUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewPage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewGroup", "VgroUu")
                        .WithMany("ViewPage")
                        .HasForeignKey("VpgeViewGroupUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VgroUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidget", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewPage", "VwgeVpgeUu")
                        .WithMany("ViewWidget")
                        .HasForeignKey("VwgeVpgeUid");

                    b.Navigation("VwgeVpgeUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidgetElement", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewGroup", "VweVgroupUu")
                        .WithMany("ViewWidgetElement")
                        .HasForeignKey("VweViewGroupUid");

                    b.Navigation("VweVgroupUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetSlaveimage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewPage", "VwsiVpgeUu")
                        .WithMany("WidgetSlaveimage")
                        .HasForeignKey("VwsiVpgeUid");

                    b.Navigation("VwsiVpgeUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetUrliframe", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewPage", "VwviVpgeUu")
                        .WithMany("WidgetUrliframe")
                        .HasForeignKey("VwviVpgeUid");

                    b.Navigation("VwviVpgeUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CActionslot", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewWidgetElement", "AidxPlugNavigation")
                        .WithMany("CActionslot")
                        .HasForeignKey("AidxPlug")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "RefferingtoValueU")
                        .WithMany("CActionslot")
                        .HasForeignKey("RefferingtoValueUid");

                    b.Navigation("AidxPlugNavigation");

                    b.Navigation("RefferingtoValueU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetImagesValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.WidgetSlaveimage", "ValueSlaveimageU")
                        .WithMany("CViewwidgetImagesValues")
                        .HasForeignKey("ValueSlaveimageUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ValueSlaveimageU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewWidgetElement", "VwmfldrU")
                        .WithOne("CViewwidgetFormslidepositioner")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", "VwmfldrUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VwmfldrU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSlavevalue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", "VwswvU")
                        .WithOne("CViewwidgetFormslidepositionerSlavevalue")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSlavevalue", "VwswvUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VwswvU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSvminmaxstepsize", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", "VwmfldrU")
                        .WithOne("CViewwidgetFormslidepositionerSvminmaxstepsize")
                        .HasForeignKey("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerSvminmaxstepsize", "VwmfldrUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VwmfldrU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositionerValue2text", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", "VwmfldrU")
                        .WithMany("CViewwidgetFormslidepositionerValue2text")
                        .HasForeignKey("VwmfldrUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VwmfldrU");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Parser", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceFrax", "PrsrDevfrUu")
                        .WithMany("Parser")
                        .HasForeignKey("PrsrDeviceFraxUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PrsrDevfrUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewMetaHeadline", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewPage", "VmhVpgeUu")
                        .WithMany("ViewMetaHeadline")
                        .HasForeignKey("VmhVpgeUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VmhVpgeUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidgetElementCommand", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ViewWidgetElement", "VecdVweUu")
                        .WithMany("ViewWidgetElementCommand")
                        .HasForeignKey("VecdViewWidgetElementUid")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("VecdVweUu");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationPluginfra", b =>
                {
                    b.Navigation("CommunicationExecutions");

                    b.Navigation("DeviceFrax");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFrax", b =>
                {
                    b.Navigation("CActionslot");

                    b.Navigation("DeviceCurrentValue")
                        .IsRequired();

                    b.Navigation("DeviceValueChange");

                    b.Navigation("Kwpdynamicprotocol")
                        .IsRequired();

                    b.Navigation("Kwpprotocol");

                    b.Navigation("Parser");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Kwpprotocol", b =>
                {
                    b.Navigation("DeviceCurrentValueProtocol")
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewGroup", b =>
                {
                    b.Navigation("ViewPage");

                    b.Navigation("ViewWidgetElement");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewPage", b =>
                {
                    b.Navigation("Livelink");

                    b.Navigation("ViewMetaHeadline");

                    b.Navigation("ViewWidget");

                    b.Navigation("WidgetSlaveimage");

                    b.Navigation("WidgetUrliframe");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ViewWidgetElement", b =>
                {
                    b.Navigation("CActionslot");

                    b.Navigation("CViewwidgetFormslidepositioner");

                    b.Navigation("ViewWidgetElementCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.WidgetSlaveimage", b =>
                {
                    b.Navigation("CViewwidgetImagesValues");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CViewwidgetFormslidepositioner", b =>
                {
                    b.Navigation("CViewwidgetFormslidepositionerSlavevalue");

                    b.Navigation("CViewwidgetFormslidepositionerSvminmaxstepsize");

                    b.Navigation("CViewwidgetFormslidepositionerValue2text");
                });
#pragma warning restore 612, 618
        }
    }
}
