using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200720154856_RenameWhenToOnColumnsAndRemoveDeviceState")]
    partial class RenameWhenToOnColumnsAndRemoveDeviceState
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppUser", b =>
                {
                    b.Property<int>("AppUserId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<string>("Information")
                        .HasMaxLength(512);

                    b.Property<string>("Login")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.Property<string>("PasswordHash")
                        .IsRequired()
                        .HasMaxLength(144);

                    b.HasKey("AppUserId");

                    b.HasIndex("Login");

                    b.ToTable("app_user");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceId");

                    b.Property<int>("Datapoint");

                    b.Property<DateTime?>("DateTime");

                    b.Property<long>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("Relational:ColumnType", "bigint");

                    b.Property<bool>("HasNewValue");

                    b.Property<bool>("HasOldValue");

                    b.Property<int>("LocationId");

                    b.Property<byte>("NewType");

                    b.Property<byte[]>("NewValue")
                        .IsRequired()
                        .HasColumnType("VARBINARY(255)");

                    b.Property<byte>("OldType");

                    b.Property<byte[]>("OldValue")
                        .IsRequired()
                        .HasColumnType("VARBINARY(255)");

                    b.HasKey("DeviceId", "Datapoint", "DateTime");

                    b.HasIndex("DeviceValueChangeId");

                    b.ToTable("device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerInformation", b =>
                {
                    b.Property<int>("TriggerInformationId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DeviceCounterState");

                    b.Property<string>("Icon")
                        .HasMaxLength(50);

                    b.Property<string>("IconCode")
                        .HasMaxLength(50);

                    b.Property<bool>("On");

                    b.HasKey("TriggerInformationId");

                    b.ToTable("trigger_information");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TriggerMap", b =>
                {
                    b.Property<int>("TriggerMapId")
                        .ValueGeneratedOnAdd()
                        .HasAnnotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    b.Property<int>("DeviceId");

                    b.Property<int>("Datapoint");

                    b.Property<string>("StateId")
                        .IsRequired()
                        .HasMaxLength(36);

                    b.Property<int>("TriggerInformationId");

                    b.HasKey("TriggerMapId");

                    b.HasIndex("TriggerInformationId");

                    b.ToTable("trigger_map");
                });
#pragma warning restore 612, 618
        }
    }
}
