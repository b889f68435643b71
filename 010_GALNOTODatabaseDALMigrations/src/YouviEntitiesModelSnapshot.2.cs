/*
 * Records the model the migrations have built so far, which EF Core compares with the current
 * YouviEntities model when it scaffolds a new migration. BuildModel names each entity by its full
 * type name as a string, so the snapshot does not need the entity classes to compile. The two
 * outage entities map to TaldaLorHeartbeatOutage and log_HeartbeatOutages, and the instance entity
 * maps to TaldaLorInstance.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // 64 is MySQL's limit on identifier length, and EF Core keeps the names it generates
            // for keys and indexes within it.
            modelBuilder.HasAnnotation("ProductVersion", "5.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.BLL.Models.TaldaLorHeartbeatOutage", b =>
                {
                    // The CLR property name is TaldaLorHeartbeatOutageId, while the column is
                    // TaldaLorHeartbeatOutageID, so the mapping is explicit.
                    b.Property<int>("TaldaLorHeartbeatOutageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("TaldaLorHeartbeatOutageID");

                    b.Property<DateTime>("Timestamp")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("UTCDateTimeCreated")
                        .HasColumnType("datetime");

                    b.HasKey("TaldaLorHeartbeatOutageId");

                    b.ToTable("TaldaLorHeartbeatOutage");
                });

            modelBuilder.Entity("YOUVI.Database.BLL.Models.TaldaLorInstance", b =>
                {
                    // As with the outage key, the property is TaldaLorInstanceId and the column is
                    // TaldaLorInstanceID. ValueGeneratedOnAdd matches the identity column the
                    // migration creates, so EF Core reads the generated key back after an insert.
                    b.Property<int>("TaldaLorInstanceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("TaldaLorInstanceID");

                    b.Property<DateTime>("StartTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("TaldaLorInstanceId");

                    b.ToTable("TaldaLorInstance");
                });

            // HeartbeatOutage2 maps to the log_HeartbeatOutages table with ID as its key. Its
            // property names match its column names, so no HasColumnName call is needed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HeartbeatOutage2", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<DateTime>("HeartbeatTimestamp")
                        .HasColumnType("datetime");

                    b.Property<int>("TaldaLorServiceID")
                        .HasColumnType("int");

                    b.Property<int>("TaldaLorServiceInstanceID")
                        .HasColumnType("int");

                    // TaldaLorServiceInstanceID1 is a separate nullable int next to the non-null
                    // TaldaLorServiceInstanceID, so rows can hold NULL in it.
                    b.Property<int?>("TaldaLorServiceInstanceID1")
                        .HasColumnType("int");

                    b.Property<DateTime>("UTCDateTimeCreated")
                        .HasColumnType("datetime");

                    b.HasKey("ID");

                    b.ToTable("log_HeartbeatOutages");
                });
#pragma warning restore 612, 618
        }
    }
}
