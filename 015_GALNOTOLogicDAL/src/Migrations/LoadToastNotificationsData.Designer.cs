using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Logic.DAL;

namespace GALNOTO.Logic.DAL.Migrations
{
    [DbContext(typeof(GalnotoLogicDbContext))]
    [Migration("20200618152244_LoadToastNotificationsData")]
    public partial class LoadToastNotificationsData : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("Relational:Collation", "Danish_Norwegian_CI_AS")
                .HasAnnotation("ProductVersion", 64);

            modelBuilder.Entity("Entity01", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table01");
                });

            modelBuilder.Entity("Entity02", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.Property<TimeSpan>("Property4");

                    b.Property<int>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("Table02");
                });

            modelBuilder.Entity("Entity03", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.Property<string>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property4")
                        .IsUnique();

                    b.ToTable("Table03");
                });

            modelBuilder.Entity("Entity04", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.Property<string>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property2")
                        .IsUnique();

                    b.ToTable("Table04");
                });

            modelBuilder.Entity("Entity05", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.ToTable("Table05");
                });

            modelBuilder.Entity("Entity06", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.Property<string>("Property4");

                    b.Property<Guid>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property3")
                        .IsUnique();

                    b.ToTable("Table06");
                });

            modelBuilder.Entity("Entity07", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<int>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property4")
                        .IsUnique();

                    b.ToTable("Table07");
                });

            modelBuilder.Entity("Entity08", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<string>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.ToTable("Table08");
                });

            modelBuilder.Entity("Entity09", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property3")
                        .IsUnique();

                    b.ToTable("Table09");
                });

            modelBuilder.Entity("Entity10", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Property2");

                    b.Property<int>("Property3");

                    b.Property<int>("Property4");

                    b.Property<double>("Property5");

                    b.HasKey("Property1");

                    b.HasIndex("Property4");

                    b.ToTable("Table10");
                });

            modelBuilder.Entity("Entity11", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2");

                    b.Property<int>("Property3");

                    b.Property<string>("Property4");

                    b.Property<Guid>("Property5");

                    b.Property<int>("Property6");

                    b.Property<byte[]>("Property7");

                    b.HasKey("Property1");

                    b.HasIndex("Property6");

                    b.ToTable("Table11");
                });

            modelBuilder.Entity("Entity12", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table12");
                });

            modelBuilder.Entity("Entity13", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<int>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.HasIndex("Property4");

                    b.ToTable("Table13");
                });

            modelBuilder.Entity("Entity14", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<TimeSpan>("Property3");

                    b.Property<TimeSpan>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table14");
                });

            modelBuilder.Entity("Entity15", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<string>("Property2")
                        .IsRequired()
                        .HasMaxLength(20);

                    b.Property<byte[]>("Property3")
                        .IsRequired()
                        .HasMaxLength(100);

                    b.Property<string>("Property4")
                        .IsRequired()
                        .HasMaxLength(50);

                    b.HasKey("Property1");

                    b.HasAlternateKey("Property2")
                        .HasName("AlternateKey15");

                    b.ToTable("Table15");
                });

            modelBuilder.Entity("Entity16", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.HasKey("Property1");

                    b.ToTable("Table16");

                    b.HasData(
                        new
                        {
                            Property1 = 1,
                            Property2 = 1,
                            Property3 = "Value1"
                        },
                        new
                        {
                            Property1 = 2,
                            Property2 = 2,
                            Property3 = "Value2"
                        },
                        new
                        {
                            Property1 = 3,
                            Property2 = 3,
                            Property3 = "Value3"
                        });
                });

            modelBuilder.Entity("Entity17", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<int>("Property2");

                    b.HasKey("Property1", "Property2");

                    b.HasIndex("Property2");

                    b.ToTable("Table17");
                });

            modelBuilder.Entity("Entity18", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.ToTable("Table18");
                });

            modelBuilder.Entity("Entity19", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("Table19");
                });

            modelBuilder.Entity("Entity20", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int?>("Property2");

                    b.Property<int>("Property3");

                    b.Property<int>("Property4");

                    b.Property<int>("Property5");

                    b.Property<bool>("Property6");

                    b.Property<string>("Property7");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.HasIndex("Property3");

                    b.HasIndex("Property4");

                    b.HasIndex("Property5");

                    b.ToTable("Table20");
                });

            modelBuilder.Entity("Entity21", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<int>("Property3");

                    b.Property<DateTime>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property3");

                    b.ToTable("Table21");
                });

            modelBuilder.Entity("Entity22", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.Property<string>("Property4");

                    b.Property<string>("Property5");

                    b.Property<string>("Property6");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table22");
                });

            modelBuilder.Entity("Entity23", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<double>("Property2");

                    b.Property<double>("Property3");

                    b.HasKey("Property1");

                    b.ToTable("Table23");
                });

            modelBuilder.Entity("Entity24", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<Guid>("Property4");

                    b.Property<byte[]>("Property5");

                    b.HasKey("Property1");

                    b.ToTable("Table24");
                });

            modelBuilder.Entity("Entity25", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<string>("Property2");

                    b.Property<string>("Property3");

                    b.Property<string>("Property4");

                    b.HasKey("Property1");

                    b.ToTable("Table25");
                });

            modelBuilder.Entity("Entity26", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<int>("Property2");

                    b.Property<bool>("Property3");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table26");
                });

            modelBuilder.Entity("Entity27", b =>
                {
                    b.Property<int>("Property1");

                    b.Property<TimeSpan>("Property2")
                        .ValueGeneratedOnAdd()
                        .HasDefaultValueSql("DefaultValue");

                    b.Property<DateTime>("Property3");

                    b.Property<string>("Property4");

                    b.Property<int>("Property5");

                    b.Property<int>("Property6");

                    b.HasKey("Property1");

                    b.ToTable("Table27");
                });

            modelBuilder.Entity("Entity28", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<int>("Property2");

                    b.Property<string>("Property3");

                    b.Property<int>("Property4");

                    b.HasKey("Property1");

                    b.HasIndex("Property2");

                    b.ToTable("Table28");
                });

            modelBuilder.Entity("Entity29", b =>
                {
                    b.Property<int>("Property1")
                        .ValueGeneratedOnAdd();

                    b.Property<double>("Property2");

                    b.Property<string>("Property3");

                    b.Property<double>("Property4");

                    b.HasKey("Property1");

                    b.ToTable("Table29");
                });

            modelBuilder.Entity("Entity01", b =>
                {
                    b.HasOne("Principal01")
                        .WithMany("Inverse01")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity02", b =>
                {
                    b.HasOne("Principal02", "Navigation02")
                        .WithMany("Inverse02")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity03", b =>
                {
                    b.HasOne("Principal03", "Navigation03")
                        .WithOne("Inverse03")
                        .HasForeignKey("Entity03", "Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity04", b =>
                {
                    b.HasOne("Principal04", "Navigation04")
                        .WithOne("Inverse04")
                        .HasForeignKey("Entity04", "Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity05", b =>
                {
                    b.HasOne("Principal05", "Navigation05")
                        .WithOne("Inverse05")
                        .HasForeignKey("Entity05", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity06", b =>
                {
                    b.HasOne("Principal06", "Navigation06")
                        .WithOne("Inverse06")
                        .HasForeignKey("Entity06", "Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity07", b =>
                {
                    b.HasOne("Principal07", "Navigation07")
                        .WithOne("Inverse07")
                        .HasForeignKey("Entity07", "Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity08", b =>
                {
                    b.HasOne("Principal08", "Navigation08")
                        .WithOne("Inverse08")
                        .HasForeignKey("Entity08", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity09", b =>
                {
                    b.HasOne("Principal09", "Navigation09")
                        .WithOne("Inverse09")
                        .HasForeignKey("Entity09", "Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity10", b =>
                {
                    b.HasOne("Principal10", "Navigation10")
                        .WithMany("Inverse10")
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity11", b =>
                {
                    b.HasOne("Principal11", "Navigation11")
                        .WithMany("Inverse11")
                        .HasForeignKey("Property6")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity12", b =>
                {
                    b.HasOne("Principal12", "Navigation12")
                        .WithMany("Inverse12")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity13", b =>
                {
                    b.HasOne("Principal13", "Navigation13")
                        .WithMany("Inverse13")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Principal14", "Navigation14")
                        .WithMany()
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity14", b =>
                {
                    b.HasOne("Principal15", "Navigation15")
                        .WithMany("Inverse15")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity17", b =>
                {
                    b.HasOne("Principal16", "Navigation16")
                        .WithMany("Inverse16")
                        .HasForeignKey("Property1")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Principal17", "Navigation17")
                        .WithMany("Inverse16")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity19", b =>
                {
                    b.HasOne("Principal18", "Navigation18")
                        .WithMany("Inverse18")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity20", b =>
                {
                    b.HasOne("Principal19", "Navigation19")
                        .WithMany()
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Principal20", "Navigation20")
                        .WithMany("Inverse20")
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Principal21", "Navigation21")
                        .WithMany("Inverse20")
                        .HasForeignKey("Property4")
                        .OnDelete(DeleteBehavior.Restrict);

                    b.HasOne("Principal22", "Navigation22")
                        .WithMany()
                        .HasForeignKey("Property5")
                        .OnDelete(DeleteBehavior.Restrict);
                });

            modelBuilder.Entity("Entity21", b =>
                {
                    b.HasOne("Principal23", "Navigation23")
                        .WithMany()
                        .HasForeignKey("Property3")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity22", b =>
                {
                    b.HasOne("Principal24", "Navigation24")
                        .WithMany()
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity23", b =>
                {
                    b.HasOne("Principal25", "Navigation25")
                        .WithOne("Inverse25")
                        .HasForeignKey("Entity23", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity24", b =>
                {
                    b.HasOne("Principal26", "Navigation26")
                        .WithOne("Inverse26")
                        .HasForeignKey("Entity24", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity25", b =>
                {
                    b.HasOne("Principal27", "Navigation27")
                        .WithOne("Inverse27")
                        .HasForeignKey("Entity25", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity26", b =>
                {
                    b.HasOne("Principal28", "Navigation28")
                        .WithMany()
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.HasOne("Principal29", "Navigation29")
                        .WithOne("Inverse29")
                        .HasForeignKey("Entity26", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity27", b =>
                {
                    b.HasOne("Principal30", "Navigation30")
                        .WithOne("Inverse30")
                        .HasForeignKey("Entity27", "Property1")
                        .OnDelete(DeleteBehavior.Cascade);
                });

            modelBuilder.Entity("Entity28", b =>
                {
                    b.HasOne("Principal31", "Navigation31")
                        .WithMany("Inverse31")
                        .HasForeignKey("Property2")
                        .OnDelete(DeleteBehavior.Cascade);
                });
        }
    }
}
