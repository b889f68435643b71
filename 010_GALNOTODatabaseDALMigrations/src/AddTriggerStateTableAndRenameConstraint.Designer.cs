using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200713122354_AddTriggerStateTableAndRenameConstraint")]
    partial class AddTriggerStateTableAndRenameConstraint
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemInformation", b =>
                {
                    b.Property<int>("SystemInformationId")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("DeviceCounterState");

                    b.Property<string>("Icon")
                        .HasMaxLength(50);

                    b.Property<string>("IconCode")
                        .HasMaxLength(50);

                    b.Property<int>("SystemState");

                    b.HasKey("SystemInformationId");

                    b.HasIndex("SystemState");

                    b.ToTable("system_information");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SystemState", b =>
                {
                    b.Property<int>("SystemInformationId");

                    b.Property<string>("StateCombinationId")
                        .HasMaxLength(36);

                    b.Property<int>("Index");

                    b.Property<int>("Value");

                    b.HasKey("SystemInformationId", "StateCombinationId");

                    b.ToTable("system_state");
                });
#pragma warning restore 612, 618
        }
    }
}
