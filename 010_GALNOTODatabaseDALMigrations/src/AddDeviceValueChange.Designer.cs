using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210423123942_AddDeviceValueChange")]
    partial class AddDeviceValueChange
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "5.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<long>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime");

                    b.Property<int>("DateTimeEncoding")
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<DateTime>("LocalCreatedAt")
                        .HasColumnType("datetime");

                    b.Property<byte[]>("Machinekey")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("lbinary(16)");

                    b.Property<byte>("Status")
                        .HasColumnType("unsigned tinyint");

                    b.Property<int>("ValueIndex")
                        .HasColumnType("int");

                    b.Property<byte[]>("ValueRawData")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("lbinary(255)");

                    b.Property<int>("ValueType")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    b.HasIndex("CreatedAt");

                    b.ToTable("device_value_change");
                });
#pragma warning restore 612, 618
        }
    }
}
