using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240930135417_AddedYouviUserTypeGuest")]
    public partial class AddedYouviUserTypeGuest : Migration
    {
        [Serializable]
        private sealed partial class TargetModelBuilders
        {
            internal void ConfigureRole(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd()
                    .HasColumnType("int(10)");

                b.HasKey("Id");

                b.HasData(
                    new
                    {
                        Id = 1,
                        Description = "Test",
                        Name = "Admin",
                        RoleType = 0uL,
                        ValidTo = 0uL,
                        ValidUntil = ""
                    });

                b.Property<string>("Description")
                    .HasColumnType("varchar(128)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasColumnType("varchar(32)");

                b.Property<ulong>("RoleType")
                    .HasColumnType("bigint(23)");

                b.Property<ulong>("ValidTo")
                    .HasColumnType("bigint(23)");

                b.Property<string>("ValidUntil")
                    .HasColumnType("varchar(10)");

                b.ToTable("youvi_role");
            }

            internal void ConfigureBackground(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd()
                    .HasColumnType("int(10)");

                b.HasKey("Id");

                b.HasIndex("FileId");

                b.HasIndex("ZIndex");

                b.Property<ulong>("ChangedDate")
                    .HasColumnType("bigint(23)");

                b.Property<ulong>("Color")
                    .HasColumnType("bigint(23)");

                b.Property<string>("Description")
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.Property<string>("DisplayName")
                    .IsRequired()
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<int?>("FileId")
                    .HasColumnType("int(10)");

                b.Property<string>("UniqueName")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<ulong>("Version")
                    .HasColumnType("bigint(23)");

                b.Property<int>("ZIndex")
                    .HasColumnType("int(10)");

                b.ToTable("youvi_background");
            }

            internal void ConfigureAreaControlDevice(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd()
                    .HasColumnType("int(10)");

                b.HasKey("Id");

                b.Property<byte[]>("DeviceAddress")
                    .IsRequired()
                    .HasMaxLength(173)
                    .HasColumnType("varchar(173)");

                b.Property<double>("Height")
                    .HasColumnType("double");

                b.Property<bool>("IsUntrustedDevice")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("LicenseKey")
                    .HasMaxLength(179)
                    .HasColumnType("varchar(179)");

                b.Property<string>("Name")
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("Password")
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<string>("PasswordChecksum")
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.Property<string>("PasswordIv")
                    .HasMaxLength(142)
                    .HasColumnType("varchar(142)");

                b.Property<double>("PosX")
                    .HasColumnType("double");

                b.Property<double>("PosY")
                    .HasColumnType("double");

                b.Property<string>("UniqueExchangeKey")
                    .HasMaxLength(220)
                    .HasColumnType("varchar(220)");

                b.Property<double>("WidthX")
                    .HasColumnType("double");

                b.ToTable("youvi_areacontrol_devices");
            }

            internal void ConfigureDevice(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd()
                    .HasColumnType("int(10)");

                b.HasKey("Id");

                b.HasAlternateKey("UniqueName")
                    .HasName("AK_youvi_devices_UniqueName");

                b.HasIndex("DeviceType");

                b.Property<byte[]>("DeviceAddress")
                    .IsRequired()
                    .HasMaxLength(173)
                    .HasColumnType("varchar(173)");

                b.Property<int>("DeviceType")
                    .HasColumnType("int(10)");

                b.Property<DateTime>("LastCommunicationError")
                    .HasColumnType("datetime");

                b.Property<string>("LicenseKey")
                    .HasMaxLength(179)
                    .HasColumnType("varchar(179)");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.Property<string>("UniqueName")
                    .IsRequired()
                    .HasMaxLength(178)
                    .HasColumnType("varchar(178)");

                b.ToTable("youvi_devices");
            }

            internal void ConfigureAreaDeviceValue(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id").ValueGeneratedOnAdd(), "int(10)");

                b.HasKey("Id");

                b.HasIndex("TemperatureType");

                b.Property<bool>("HasError")
                    .HasColumnType("tinyint(1)");

                b.Property<bool>("IsInCelsius")
                    .HasColumnType("tinyint(1)");

                b.Property<string>("Name")
                    .HasColumnType("varchar(177)");

                b.Property<int>("TemperatureType")
                    .HasColumnType("int(10)");

                b.ToTable("youvi_area_devicevalue");
            }

            internal void ConfigureDeviceValue(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id"), "int(10)");

                b.HasKey("Id");

                b.HasData(
                    new
                    {
                        Id = 0,
                        Name = "WindowSensor1"
                    },
                    new
                    {
                        Id = 1,
                        Name = "WindowActuator1"
                    },
                    new
                    {
                        Id = 2,
                        Name = "DeviceState1"
                    },
                    new
                    {
                        Id = 3,
                        Name = "HmiAnswerMessage1"
                    },
                    new
                    {
                        Id = 4,
                        Name = "Lamp1"
                    });

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("varchar(177)");

                b.ToTable("youvi_device_value");
            }

            internal void ConfigureAreaDeviceControlRelations(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne("YOUVI.Database.DAL.Models.YouviDeviceValueEntity", "OwnerDevVal").WithMany("OwnerDeviceAreaController");
                string[] array = new string[] { "OwnerDevValId" };
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(), "FK_youvi_areainfunction_devvalue_id");

                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder secondReferenceBuilder = b.HasOne("YOUVI.Database.DAL.Models.YouviDeviceEntity", "DeviceVal").WithMany("OwnerDeviceAreaController");
                string[] secondKeys = new string[] { "DeviceValIdReg" };
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(secondReferenceBuilder.HasForeignKey(secondKeys).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(), "FK_youvi_areainfunction_devvalue_id_reg");

                b.Navigation("DeviceVal");

                b.Navigation("OwnerDevVal");
            }

            internal void ConfigureDeviceValueRelations(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne("YOUVI.Database.DAL.Models.YouviDeviceEntity", "OwnerDevice").WithMany("DeviceValues");
                string[] array = new string[] { "Id" };
                Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired(), "FK_youvi_device_value_device");

                b.Navigation("OwnerDevice");
            }

            internal void ConfigureViewRelations(EntityTypeBuilder b)
            {
                Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne("YOUVI.Database.DAL.Models.YouviBackgroundEntity", "Background").WithMany("Views");
                string[] array = new string[] { "BackgroundId" };
                referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.Navigation("Background");
            }
        }
    }
}
