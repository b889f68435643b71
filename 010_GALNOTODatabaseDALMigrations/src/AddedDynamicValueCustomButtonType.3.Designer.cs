using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241115080520_AddedDynamicValueCustomButtonType")]
    partial class AddedDynamicValueCustomButtonType
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)")
                        .HasColumnName("id");

                    b.Property<Guid>("CreatedById")
                        .HasColumnType("char(36)")
                        .HasColumnName("CreatedById");

                    b.Property<int>("NumberOfAllowedConnections")
                        .HasColumnType("int")
                        .HasColumnName("NumberOfAllowedConnections");

                    b.Property<int>("NumberOfDevicesPerConnection")
                        .HasColumnType("int")
                        .HasColumnName("NumberOfDevicesPerConnection");

                    b.Property<bool>("ShouldSendIndividualAcknowledgement")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("ShouldSendIndividualAcknowledgement");

                    b.Property<TimeSpan?>("TimeBetweenConnections")
                        .HasColumnType("time(6)")
                        .HasColumnName("TimeBetweenConnections");

                    b.HasKey("Id");

                    b.HasIndex("CreatedById");

                    b.ToTable("KNXTunnelSettings");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("char(36)")
                        .HasColumnName("id")
                        .UseCollation("ascii_general_ci");

                    b.Property<Guid>("CreatedById")
                        .HasColumnType("char(36)")
                        .HasColumnName("CreatedById")
                        .UseCollation("ascii_general_ci");

                    b.Property<Guid?>("DeviceConnectionId")
                        .HasColumnType("char(36)")
                        .HasColumnName("DeviceConnectionId")
                        .UseCollation("ascii_general_ci");

                    b.Property<bool>("HasError")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HasError");

                    b.Property<bool>("HasModelLicense")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("HasModelLicense");

                    b.Property<ulong>("PhysicalAddress")
                        .HasColumnType("bigint unsigned")
                        .HasColumnName("PhysicalAddress");

                    b.Property<Guid?>("ProductId")
                        .HasColumnType("char(36)")
                        .HasColumnName("ProductId")
                        .UseCollation("ascii_general_ci");

                    b.HasKey("Id");

                    b.HasIndex("CreatedById");

                    b.HasIndex("DeviceConnectionId");

                    b.HasIndex("ProductId");

                    b.ToTable("dbo_ShlDevice", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
