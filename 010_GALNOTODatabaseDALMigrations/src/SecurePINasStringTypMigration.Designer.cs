#region Usings
using System;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

using GALNOTO.Database.DAL.Models;
#endregion

#nullable disable


namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SecurePINasStringTypMigration : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevAttachment", b =>
                {
                    b.Property<int>("DevAttachmentID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<string>("Extension")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<byte[]>("Filedata")
                        .HasColumnType("longblob");

                    b.Property<string>("Filename")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.HasKey("DevAttachmentID");

                    b.HasIndex("DeviceID");

                    b.ToTable("devattachments", (string)null);
                });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevCaCertificationInstance", b =>
                {
                    b.Property<int>("DevCaCertificationInstanceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
            
                    b.HasKey("DevCaCertificationInstanceID");
            
                    b.ToTable("devcacertificationinstances", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCommandUsages", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("TypeMessageId")
                        .HasColumnType("int");

                    b.Property<int>("CommandType")
                        .HasColumnType("int");

                    b.HasKey("DeviceID", "TypeMessageId");

                    b.ToTable("devicecommandusages", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceFunctionMapping", b =>
                {
                    b.Property<int>("MainDeviceID")
                        .HasColumnType("int");

                    b.Property<int>("SubDeviceId")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("FunctionNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.HasIndex("MainDeviceID", "FunctionNr");

                    b.HasIndex("SubDeviceId", "FunctionNr");

                    b.ToTable("devicefunctionmappings", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevInformationCert", b =>
                {
                    b.Property<int>("DevInformationCertID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");
            
                    b.HasKey("DevInformationCertID");
            
                    b.ToTable("devinformationcert", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevInformationFile", b =>
                {
                    b.Property<int>("DevInformationFileID")
                        .HasColumnType("int");

                    b.Property<string>("FileName")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.Property<string>("FileText")
                        .HasMaxLength(32)
                        .HasColumnType("varchar(32)");

                    b.HasKey("DevInformationFileID");

                    b.ToTable("devinformationfile", (string)null);
                });
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<ulong>("SERIALNR")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("DeviceID");

                    b.ToTable("periodicdatetimetelegram", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceDevice", b =>
                {
                    b.Property<int>("SubDeviceID")
                        .HasColumnType("int");

                    b.Property<int>("MainDeviceID")
                        .HasColumnType("int");

                    b.Property<bool?>("HasError")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("b'0'");

                    b.Property<int>("NumberOfReferenceGroups")
                        .HasColumnType("int");

                    b.Property<int>("ReferenceType")
                        .HasColumnType("int");

                    b.HasKey("SubDeviceID", "MainDeviceID");

                    b.HasIndex("MainDeviceID", "SubDeviceID");

                    b.ToTable("referencedevices", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SecurityDeviceValueChange", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("FunctionNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<DateTime>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int>("CommandType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("LonId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DeviceID", "FunctionNr", "DateTime");

                    b.ToTable("securitydevicevaluechanges", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("ShlDeviceID");

                    b.ToTable("shldevice", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDeviceExchangeKeys", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("PublicProtocolVersion")
                        .HasColumnType("int");

                    b.Property<int>("PublicKeyHashFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicEncryptionFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicSignatureFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicEccFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicKeyLengthBytes")
                        .HasColumnType("int");

                    b.Property<int>("NumOfValue")
                        .HasColumnType("int");

                    b.Property<int>("FunctionNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("PublicProtocolVersionSub")
                        .HasColumnType("int");

                    b.HasKey("DeviceID", "PublicProtocolVersion", "PublicKeyHashFunction", "PublicEncryptionFunction", "PublicSignatureFunction", "PublicEccFunction", "PublicKeyLengthBytes", "NumOfValue");

                    b.HasIndex("DeviceID", "FunctionNr");

                    b.ToTable("shldeviceexchangekeys", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevinfoAuthentication", b =>
                {
                    b.Property<int>("DevinfoAuthenticationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DevinfoAuthenticationID");

                    b.ToTable("devinfoauthentication", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevinfoAuthorization", b =>
                {
                    b.Property<int>("DevinfoAuthorizationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DevinfoAuthorizationID");

                    b.ToTable("devinfoauthorization", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevinfoCaCert", b =>
                {
                    b.Property<int>("DevinfoCaCertID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("DevinfoCaCertID");
            
                    b.ToTable("devinfocacert", (string)null);
            
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceInfo", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.HasKey("DeviceID");

                    b.ToTable("deviceinfo", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.FunctionGroupProperties", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("FunctionNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("GroupNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<DateTime>("DateTime")
                        .HasMaxLength(255)
                        .HasColumnType("datetime(6)");

                    b.Property<int>("CommandType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("Channels")
                        .HasColumnType("int");

                    b.Property<int>("FunctionGroupNr")
                        .HasColumnType("int");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<int>("NumValues")
                        .HasColumnType("int");

                    b.Property<int>("DeviceTypeId")
                        .HasColumnType("int");

                    b.Property<int>("FlagsId")
                        .HasColumnType("int");

                    b.Property<int>("MaxPolltimeId")
                        .HasColumnType("int");

                    b.HasKey("DeviceID", "FunctionNr", "GroupNr", "DateTime");

                    b.ToTable("functiongroupproperties", (string)null);
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceGroupProperties", b =>
                {
                    b.Property<int>("DeviceID")
                        .HasColumnType("int");

                    b.Property<int>("FunctionNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("GroupNr")
                        .HasMaxLength(255)
                        .HasColumnType("int");

                    b.Property<int>("NumReferenceValues")
                        .HasColumnType("int");

                    b.Property<int>("TypeIdentifier")
                        .HasColumnType("int");

                    b.Property<int>("PublicProtocolVersion")
                        .HasColumnType("int");

                    b.Property<int>("PublicKeyHashFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicSignatureFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicEncryptionFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicEccFunction")
                        .HasColumnType("int");

                    b.Property<int>("PublicKeyLengthBytes")
                        .HasColumnType("int");

                    b.Property<int>("PublicProtocolVersionSub")
                        .HasColumnType("int");

                    b.HasKey("DeviceID", "FunctionNr", "GroupNr");

                    b.HasIndex("DeviceID", "FunctionNr");

                    b.ToTable("referencegroupproperties", (string)null);
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DevicePayload", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("Payload")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DevicePayload", "DeviceID")
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany("Actions")
                        .HasForeignKey("DeviceID");

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ReferenceDevice", null)
                        .WithMany("ReferenceDevices")
                        .HasForeignKey("MainDeviceID", "SubDeviceID");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceGroupProperties", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ReferenceDevice", null)
                        .WithMany("ReferenceGroups")
                        .HasForeignKey("DeviceID", "FunctionNr");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Device", b =>
                {
                    b.Navigation("Actions");

                    b.Navigation("Payload");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ReferenceDevice", b =>
                {
                    b.Navigation("ReferenceDevices");

                    b.Navigation("ReferenceGroups");
                });
#pragma warning restore 612, 618
        }
    }
}
