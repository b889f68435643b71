using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddEmailPasswordSalt : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Account", b =>
                {
                    b.Property<int>("AccountId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("AccountId");
                    b.Property<string>("Email")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.ToTable("account");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Album", b =>
                {
                    b.Property<int>("AlbumId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("AlbumId");
                    b.Property<int>("FkAccountId")
                        .HasColumnType("int(11)");
                    b.ToTable("album");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Alias", b =>
                {
                    b.Property<int>("AliasId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("AliasId");
                    b.Property<int>("FkAddressId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkAliasTypeId")
                        .HasColumnType("int(11)");
                    b.Property<string>("LongName")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<string>("ShortName")
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");
                    b.HasIndex("FkAddressId");
                    b.HasIndex("FkAliasTypeId");
                    b.ToTable("alias");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AliasType", b =>
                {
                    b.Property<int>("AliasTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("AliasTypeId");
                    b.Property<string>("Name")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");
                    b.ToTable("aliastype");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudMessageStatus", b =>
                {
                    b.Property<int>("CloudMessageStatusId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("CloudMessageStatusId");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("cloudmessagestatus");
                    b.HasData(
                        new { CloudMessageStatusId = 1, Name = "pending" },
                        new { CloudMessageStatusId = 2, Name = "deliverd" },
                        new { CloudMessageStatusId = 3, Name = "undeliverd" },
                        new { CloudMessageStatusId = 4, Name = "deliverd to device" }                    );
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceId");
                    b.Property<int>("AccountId")
                        .HasColumnType("int(11)");
                    b.Property<int>("AreaId")
                        .HasColumnType("int(11)");
                    b.Property<int>("DeviceId1")
                        .HasColumnType("int(11)");
                    b.Property<string>("DeviceStaticData")
                        .HasColumnType("TEXT");
                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int(11)");
                    b.Property<int>("Gatewaykey")
                        .HasColumnType("int(11)");
                    b.Property<int>("GenericTypeId")
                        .HasColumnType("int(11)");
                    b.Property<int>("ProductChipId")
                        .HasColumnType("int(11)");
                    b.Property<string>("Productkey")
                        .HasMaxLength(28)
                        .HasColumnType("varchar(28)");
                    b.HasIndex("AreaId");
                    b.HasIndex("DeviceTypeId");
                    b.HasIndex("GenericTypeId");
                    b.HasIndex("ProductChipId");
                    b.ToTable("device");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceAlbumMapping", b =>
                {
                    b.Property<int>("DeviceAlbumMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceAlbumMappingId");
                    b.Property<int>("FkDeviceId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkAlbum")
                        .HasColumnType("int(11)");
                    b.ToTable("devicealbummapping");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGaugeMapping", b =>
                {
                    b.Property<int>("DeviceGaugeMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceGaugeMappingId");
                    b.Property<int>("FkDeviceId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkGaugeMappingId")
                        .HasColumnType("int(11)");
                    b.ToTable("devicegaugemapping");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("DeviceTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceTypeId");
                    b.Property<string>("Name")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");
                    b.ToTable("devicetype");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceValueChangeId");
                    b.Property<int>("Address")
                        .HasColumnType("int(11)");
                    b.Property<int>("DurationInSecondsFrom")
                        .HasColumnType("int(11)");
                    b.Property<int>("DurationInSecondsTo")
                        .HasColumnType("int(11)");
                    b.Property<int>("Group")
                        .HasColumnType("int(11)");
                    b.Property<DateTime>("LastTrigger")
                        .HasColumnType("datetime(6)");
                    b.Property<int?>("Mode")
                        .HasColumnType("int(11)");
                    b.Property<string>("Value")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("devicevaluechange");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceWidgetMapping", b =>
                {
                    b.Property<int>("DeviceWidgetMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("DeviceWidgetMappingId");
                    b.Property<int>("FkDeviceId")
                        .HasColumnType("int(11)");
                    b.Property<int>("WidgetId")
                        .HasColumnType("int(11)");
                    b.ToTable("devicewidgetmapping");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Email", b =>
                {
                    b.Property<int>("EmailID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("EmailID");
                    b.Property<int>("AccountId")
                        .HasColumnType("int(11)");
                    b.Property<bool>("Confirmed")
                        .HasColumnType("tinyint(1)");
                    b.Property<DateTime>("ConfirmedTimestamp")
                        .HasColumnType("datetime(6)");
                    b.Property<string>("Email1")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.HasIndex("AccountId");
                    b.ToTable("email");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailTranslation", b =>
                {
                    b.Property<int>("EmailTranslationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("EmailTranslationId");
                    b.Property<int>("FkLanguageId")
                        .HasColumnType("int(11)");
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(3500)
                        .HasColumnType("varchar(3500)");
                    b.HasIndex("FkLanguageId");
                    b.ToTable("emailtranslation");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EmailType", b =>
                {
                    b.Property<int>("EmailTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("EmailTypeID");
                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("emailtype");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Feature", b =>
                {
                    b.Property<int>("FeatureId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("FeatureId");
                    b.Property<int>("FkLicenseTypeId")
                        .HasColumnType("int(11)");
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("feature");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GaugeMapping", b =>
                {
                    b.Property<int>("GaugeMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("GaugeMappingId");
                    b.Property<int>("CommunicationObjectNr")
                        .HasColumnType("int(11)");
                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");
                    b.Property<int>("Index")
                        .HasColumnType("int(11)");
                    b.Property<int?>("Max")
                        .HasColumnType("int(11)");
                    b.Property<int?>("Min")
                        .HasColumnType("int(11)");
                    b.Property<int?>("MinStep")
                        .HasColumnType("int(11)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<int?>("Min")
                        .HasColumnType("int(11)");
                    b.Property<int?>("StdDeviation")
                        .HasColumnType("int(11)");
                    b.Property<string>("Unit")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<int?>("ValueSendStrategy")
                        .HasColumnType("int(11)");
                    b.HasIndex("DeviceId");
                    b.ToTable("gaugemapping");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.GenericType", b =>
                {
                    b.Property<int>("GenericTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("GenericTypeId");
                    b.Property<string>("Icon")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("generictype");
                    b.HasData(
                        new { GenericTypeId = 1, Icon = "light", Name = "Light" },
                        new { GenericTypeId = 2, Icon = "blind", Name = "Blind" },
                        new { GenericTypeId = 3, Icon = "thermometer", Name = "Thermometer" },
                        new { GenericTypeId = 4, Icon = "switch", Name = "Switch" }                    );
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.InfoTranslation", b =>
                {
                    b.Property<int>("InfoTranslationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("InfoTranslationId");
                    b.Property<int>("FkLanguageId")
                        .HasColumnType("int(11)");
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("varchar(500)");
                    b.HasIndex("FkLanguageId");
                    b.ToTable("infotranslation");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Language", b =>
                {
                    b.Property<int>("LanguageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("LanguageId");
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.ToTable("language");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.License", b =>
                {
                    b.Property<int>("LicenseId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("LicenseId");
                    b.Property<DateTime>("Expiration")
                        .HasColumnType("datetime(6)");
                    b.Property<int>("FkAccountId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkLicenseTypeId")
                        .HasColumnType("int(11)");
                    b.Property<DateTime>("LastChange")
                        .HasColumnType("datetime(6)");
                    b.Property<string>("PaymentID")
                        .HasColumnType("TEXT");
                    b.HasIndex("FkAccountId");
                    b.HasIndex("FkLicenseTypeId");
                    b.ToTable("license");
                    b.HasData(
                        new { LicenseId = -1, Expiration = new DateTime(9999, 12, 31, 0, 0, 0, 0, DateTimeKind.Unspecified), FkAccountId = 1, FkLicenseTypeId = 1, LastChange = new DateTime(2022, 9, 13, 16, 23, 22, 505, DateTimeKind.Local).AddTicks(4958) }                    );
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LicenseType", b =>
                {
                    b.Property<int>("LicenseTypeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("LicenseTypeID");
                    b.Property<string>("Description")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");
                    b.Property<string>("FlowInfo")
                        .HasMaxLength(800)
                        .HasColumnType("varchar(800)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<bool>("PdocInfo")
                        .HasColumnType("tinyint(1)");
                    b.ToTable("licensetype");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Message", b =>
                {
                    b.Property<int>("MessageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("MessageId");
                    b.Property<bool>("Confirmed")
                        .HasColumnType("tinyint(1)");
                    b.Property<DateTime>("ConfirmedTimestamp")
                        .HasColumnType("datetime(6)");
                    b.Property<string>("Message1")
                        .IsRequired()
                        .HasColumnType("TEXT");
                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime(6)");
                    b.Property<int>("Type")
                        .HasColumnType("int(11)");
                    b.ToTable("message");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("PeriodicDateTimeTelegramId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("PeriodicDateTimeTelegramId");
                    b.Property<int>("AreaAddress")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkInterfaceId")
                        .HasColumnType("int(11)");
                    b.Property<int>("IntervalInMilliseconds")
                        .HasColumnType("int(11)");
                    b.Property<bool>("IsGroupAddress")
                        .HasColumnType("tinyint(1)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.ToTable("periodicdatetimetelegram");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductChip", b =>
                {
                    b.Property<int>("ProductChipId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("ProductChipId");
                    b.Property<bool>("DeviceValueChangeEnabled")
                        .HasColumnType("tinyint(1)");
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");
                    b.Property<string>("PdocAddress")
                        .IsRequired()
                        .HasMaxLength(6)
                        .HasColumnType("varchar(6)");
                    b.Property<bool>("PeriodicDateTimeEnabled")
                        .HasColumnType("tinyint(1)");
                    b.ToTable("productchip");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ProductChipGatewayMapping", b =>
                {
                    b.Property<int>("ProductChipGatewayMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("ProductChipGatewayMappingId");
                    b.Property<int>("FkGatewayId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkProductChipId")
                        .HasColumnType("int(11)");
                    b.ToTable("productchipgatewaymapping");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.RelatedGroupAddress", b =>
                {
                    b.Property<int>("RelatedGroupAddressId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("RelatedGroupAddressId");
                    b.Property<int>("FkMainGroupAddressId")
                        .HasColumnType("int(11)");
                    b.Property<int>("FkRelatedGroupAddressId")
                        .HasColumnType("int(11)");
                    b.ToTable("relatedgroupaddress");
                });
            
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ValueType", b =>
                {
                    b.Property<int>("ValueTypeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");
                    b.HasKey("ValueTypeId");
                    b.Property<string>("Name")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");
                    b.ToTable("valuetype");
                    b.HasData(
                        new { ValueTypeId = 1, Name = "bit" },
                        new { ValueTypeId = 2, Name = "percent" },
                        new { ValueTypeId = 3, Name = "floatvalue" },
                        new { ValueTypeId = 4, Name = "byte-array" },
                        new { ValueTypeId = 5, Name = "datetime" }                    );
                });
#pragma warning restore 612, 618
        }
    }
}
