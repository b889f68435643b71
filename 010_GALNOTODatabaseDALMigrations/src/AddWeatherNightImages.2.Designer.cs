#pragma warning disable 1591

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20251219134530_AddWeatherNightImages")]
    partial class AddWeatherNightImages
    {
        #nullable disable
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AzureConnection", b =>
                {
                    b.Property<int>("azureConnectionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("azureConnectionJson")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("description")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("azureConnectionId");

                    b.ToTable("azureconnections", (string)null);

                    b.HasData(
                        new
                        {
                            azureConnectionId = 0,
                            azureConnectionJson = "",
                            description = "NONE"
                        },
                        new
                        {
                            azureConnectionId = 1,
                            azureConnectionJson = "{\"tenantId\":\"<tenant-id>\",\"clientId\":\"<client-id>\",\"clientSecret\":\"<client-secret>\",\"iothubName\":\"YOUVIBroker\",\"eventHubName\":\"youvibroker\",\"eventHubConnectionString\":\"Endpoint=sb://ihsuprodamres001dednamespace.servicebus.windows.net/;SharedAccessKeyName=iothubowner;SharedAccessKey=<shared-access-key>;EntityPath=iothub-ehub-youvibroke-20924218-2bc09e2738\",\"checkEventHubValidity\":true,\"upnMappings\":[],\"upnPollingIntervalMinutes\":5}",
                            description = "Contoso"
                        },
                        new
                        {
                            azureConnectionId = 2,
                            azureConnectionJson = "{\"tenantId\":\"Y\",\"clientId\":\"Y\",\"clientSecret\":\"Y\",\"iothubName\":\"Y\",\"eventHubName\":\"Y\",\"eventHubConnectionString\":\"Y\"}",
                            description = "Fabrikam / YOUVI"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AzureLink", b =>
                {
                    b.Property<int>("FK_Id_LocalDevice")
                        .HasColumnType("int");

                    b.Property<int>("FK_Id_AzureConnection")
                        .HasColumnType("int");

                    b.Property<string>("deviceId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("FK_Id_LocalDevice");

                    b.HasIndex("FK_Id_AzureConnection");

                    b.ToTable("AzureLink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AzureMessagePath", b =>
                {
                    b.Property<int>("azureMessagePathId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("FK_DeviceValue_FID_Id_AzureParent")
                        .HasColumnType("int");

                    b.Property<int>("FK_Id_AzureConnection")
                        .HasColumnType("int");

                    b.Property<int?>("FK_Id_DeviceValue")
                        .HasColumnType("int");

                    b.Property<int?>("FK_Id_ParentGroup")
                        .HasColumnType("int");

                    b.Property<string>("jsonPath")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("azureMessagePathId");

                    b.HasIndex("FK_DeviceValue_FID_Id_AzureParent");

                    b.HasIndex("FK_Id_AzureConnection");

                    b.HasIndex("FK_Id_DeviceValue");

                    b.ToTable("azuremessagepath", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CloudDevice", b =>
                {
                    b.Property<int>("FK_CloudDevice_AzureConnection_Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("azureDeviceId")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("azureDeviceName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("azureHubName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("FK_CloudDevice_AzureConnection_Id");

                    b.ToTable("azurecloudlinktable", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationsUnit", b =>
                {
                    b.Property<int>("FK_CommunicationsUnit_Id_Device")
                        .HasColumnType("int");

                    b.Property<int?>("FK_CommunicationsUnit_EncryptionKeys")
                        .HasColumnType("int");

                    b.Property<string>("broadcastAddress")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<int>("broadcastPort")
                        .HasColumnType("int");

                    b.Property<int>("broadcastTimeoutMs")
                        .HasColumnType("int");

                    b.Property<bool>("enableEncryption")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("ipAddress")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<bool>("keepAlive")
                        .HasColumnType("tinyint(1)");

                    b.Property<ulong>("macAddress")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("port")
                        .HasColumnType("int");

                    b.Property<byte[]>("recvBuffer")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("sendLEDBufferEvery1000ms")
                        .HasColumnType("int");

                    b.Property<int>("sendLargeValuesEvery1000ms")
                        .HasColumnType("int");

                    b.Property<int>("sendNodesAsListEvery1000ms")
                        .HasColumnType("int");

                    b.Property<byte[]>("sendPeriodicEBusBroadcast")
                        .HasColumnType("longblob");

                    b.Property<byte[]>("sendPeriodicRequest")
                        .IsRequired()
                        .HasColumnType("longblob");

                    b.Property<int>("sendPollingEvery100ms")
                        .HasColumnType("int");

                    b.Property<int>("timeoutMs")
                        .HasColumnType("int");

                    b.HasKey("FK_CommunicationsUnit_Id_Device");

                    b.HasIndex("FK_CommunicationsUnit_EncryptionKeys");

                    b.ToTable("communicationsunit", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.CommunicationsUnitEncryptionKeys", b =>
                {
                    b.Property<int>("keyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("apiKey")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("clientKey")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)");

                    b.Property<string>("description")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("varchar(300)");

                    b.HasKey("keyId");

                    b.ToTable("communicationsunitencryptionkeys", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceType", b =>
                {
                    b.Property<int>("deviceTypesId")
                        .HasColumnType("int");

                    b.Property<string>("deviceTypesDescripton")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)");

                    b.Property<string>("deviceTypesImageFilePath")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("deviceTypesId");

                    b.ToTable("devicetypes", (string)null);

                    b.HasData(
                        new
                        {
                            deviceTypesId = 0,
                            deviceTypesDescripton = "NONE",
                            deviceTypesImageFilePath = "EmbeddedAssets/Icons/www/assets/invalidnodetype.webp"
                        },
                        new
                        {
                            deviceTypesId = 1,
                            deviceTypesDescripton = "Wetter",
                            deviceTypesImageFilePath = "EmbeddedAssets/Icons/www/assets/wetter2020.webp"
                        },
                        new
                        {
                            deviceTypesId = 2,
                            deviceTypesDescripton = "Gruppengeraet",
                            deviceTypesImageFilePath = "EmbeddedAssets/Icons/groupfunctions.png"
                        },
                        new
                        {
                            deviceTypesId = 3,
                            deviceTypesDescripton = "Bauprodukt",
                            deviceTypesImageFilePath = "SHIV-23.png"
                        },
                        new
                        {
                            deviceTypesId = 4,
                            deviceTypesDescripton = "Remote Vacation",
                            deviceTypesImageFilePath = "ceilingfan.png"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Favorites", b =>
                {
                    b.Property<int>("favoriteId")
                        .HasColumnType("int");

                    b.Property<DateTime?>("lastSent")
                        .HasColumnType("timestamp");

                    b.Property<int?>("resetByLoc2Loc")
                        .HasColumnType("int");

                    b.Property<string>("teleName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("favoriteId");

                    b.ToTable("favorites", (string)null);

                    b.HasData(
                        new
                        {
                            favoriteId = 0,
                            teleName = "NONE"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FavoritesDecoupled", b =>
                {
                    b.Property<int>("favoriteId")
                        .HasColumnType("int");

                    b.Property<int>("FK_FavoritesDecoupled_Id_LocalDevice")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("teleDataName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("favoriteId", "FK_FavoritesDecoupled_Id_LocalDevice");

                    b.HasIndex("FK_FavoritesDecoupled_Id_LocalDevice");

                    b.ToTable("favoritesdecoupled", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
