using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200715211737_FlattenGroupFunctions")]
    partial class FlattenGroupFunctions
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "2.0.1-rtm-125");

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ddgroupfunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("id");

                    b.Property<int>("Function");

                    b.Property<byte[]>("Ieeeaddress")
                        .HasColumnName("Ieeeaddress");

                    b.HasKey("Id");

                    b.ToTable("ddgroupfunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ddgroupfunctionstate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("FunctionId");

                    b.Property<DateTime>("ModTimestamp")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("CURRENT_TIMESTAMP");

                    b.Property<int>("Sort")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("((-1))");

                    b.Property<int>("State");

                    b.HasKey("Id");

                    b.HasIndex("FunctionId");

                    b.ToTable("ddgroupfunctionstate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Shldeviceddgrouplink", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("GaGroup");

                    b.Property<byte[]>("IeeeAddress")
                        .IsRequired()
                        .HasMaxLength(10);

                    b.Property<bool?>("IsOnChangedMessage");

                    b.Property<string>("IsOnChangedMessageValue");

                    b.Property<DateTime>("ModTimestamp");

                    b.Property<int>("Sort");

                    b.HasKey("Id");

                    b.ToTable("shldeviceddgrouplink");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Ddgroupfunctionstate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.Ddgroupfunction", "Function")
                        .WithMany("Ddgroupfunctionstate")
                        .HasForeignKey("FunctionId")
                        .OnDelete(DeleteBehavior.Restrict);
                });
#pragma warning restore 612, 618
        }
    }
}
