using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201230102040_AddShlDeviceState")]
    partial class AddShlDeviceState
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shldevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("DatapointRole");

                    b.Property<uint?>("Height");

                    b.HasKey("Id");

                    b.ToTable("shldevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shldevicestate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("FirmwareVersion")
                        .IsUnicode(false)
                        .HasMaxLength(20);

                    b.Property<bool?>("HasError");

                    b.Property<string>("SearchReport")
                        .IsUnicode(false)
                        .HasMaxLength(5);

                    b.Property<DateTime?>("SearchStarted");

                    b.HasKey("Id");

                    b.ToTable("shldevicestate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Steptemplateparameter", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Steptemplate", "StepTemplate")
                        .WithMany("Steptemplateparameter")
                        .HasForeignKey("StepTemplateId")
                        .OnDelete(DeleteBehavior.Cascade);
                });
#pragma warning restore 612, 618
        }
    }
}
