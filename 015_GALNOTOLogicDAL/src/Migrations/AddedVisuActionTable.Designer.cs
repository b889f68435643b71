using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    public partial class AddedVisuActionTable : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity(
                "TaldaLor.Domain.Logic.Activity",
                t =>
                {
                    t.Property<int>("id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    t.Property<int>("Property2")
                        .HasColumnType("int");

                    t.Property<string>("Property3")
                        .HasColumnType("ColumnType2");

                    t.HasKey("id");

                    t.HasIndex("Property2");

                    t.ToTable("Table01");
                }
            );

            modelBuilder.Entity("Entity02", ConfigureEntity02);
            modelBuilder.Entity("Entity03", ConfigureEntity03);
            modelBuilder.Entity("Entity04", ConfigureEntity04);
            modelBuilder.Entity("Entity05", ConfigureEntity05);
            modelBuilder.Entity("Entity06", ConfigureEntity06);
            modelBuilder.Entity("Entity07", ConfigureEntity07);
            modelBuilder.Entity("Entity08", ConfigureEntity08);
            modelBuilder.Entity("Entity09", ConfigureEntity09);
            modelBuilder.Entity("Entity10", ConfigureEntity10);
            modelBuilder.Entity("Entity11", ConfigureEntity11);

            modelBuilder.Entity(
                "Entity12",
                t =>
                {
                    t.Property<int>("Property1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property2")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property3")
                        .HasColumnType("ColumnType1");

                    t.Property<double>("Property4")
                        .HasColumnType("ColumnType2");

                    t.Property<double>("Property5")
                        .HasColumnType("ColumnType2");

                    t.HasKey("Property1");

                    t.HasIndex("Property2");

                    t.ToTable("Table12");
                }
            );

            modelBuilder.Entity("Entity13", ConfigureEntity13);
            modelBuilder.Entity("Entity14", ConfigureEntity14);
            modelBuilder.Entity("Entity15", ConfigureEntity15);
            modelBuilder.Entity("Entity16", ConfigureEntity16);
            modelBuilder.Entity("Entity17", ConfigureEntity17);
            modelBuilder.Entity("Entity18", ConfigureEntity18);

            modelBuilder.Entity(
                "Entity19",
                t =>
                {
                    t.Property<int>("Property1")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property2")
                        .HasColumnType("ColumnType1");

                    t.HasKey("Property1", "Property2");

                    t.HasIndex("Property2");

                    t.ToTable("Table19");
                }
            );

            modelBuilder.Entity("Entity20", ConfigureEntity20);

            modelBuilder.Entity(
                "Entity21",
                t =>
                {
                    t.Property<int>("Property1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property2")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property3")
                        .HasColumnType("ColumnType1");

                    t.Property<string>("Property4")
                        .HasColumnType("ColumnType2");

                    t.HasKey("Property1");

                    t.HasIndex("Property3");

                    t.ToTable("Table21");
                }
            );

            modelBuilder.Entity(
                "Entity22",
                t =>
                {
                    t.Property<int>("Property1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("ColumnType1");

                    t.Property<string>("Property2")
                        .HasColumnType("ColumnType2");

                    t.Property<bool>("Property3")
                        .HasColumnType("ColumnType3");

                    t.Property<int?>("Property4")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property5")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property6")
                        .HasColumnType("ColumnType1");

                    t.Property<int>("Property7")
                        .HasColumnType("ColumnType1");

                    t.HasKey("Property1");

                    t.HasIndex("Property4");

                    t.HasIndex("Property5");

                    t.HasIndex("Property6");

                    t.HasIndex("Property7");

                    t.ToTable("Table22");
                }
            );

            modelBuilder.Entity("Entity23", ConfigureEntity23);
            modelBuilder.Entity("Entity24", ConfigureEntity24);
            modelBuilder.Entity("Entity25", ConfigureEntity25);
            modelBuilder.Entity("Entity26", ConfigureEntity26);

            modelBuilder.Entity(
                "Entity27",
                t =>
                {
                    t.Property<int>("Property1")
                        .HasColumnType("ColumnType1");

                    t.Property<string>("Property2")
                        .HasColumnType("ColumnType2");

                    t.Property<string>("Property3")
                        .HasColumnType("ColumnType2");

                    t.Property<string>("Property4")
                        .HasColumnType("ColumnType2");

                    t.HasKey("Property1");

                    t.ToTable("Table27");
                }
            );

            modelBuilder.Entity("Entity28", ConfigureEntity28);

            modelBuilder.Entity(
                "Entity29",
                t =>
                {
                    t.Property<int>("Property1")
                        .HasColumnType("ColumnType1");

                    t.Property<DateTime>("Property2")
                        .HasColumnType("ColumnType2");

                    t.Property<int>("Property3")
                        .HasColumnType("ColumnType1");

                    t.Property<TimeSpan>("Property4")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("ColumnType3")
                        .HasDefaultValueSql("DefaultValueSql1");

                    t.Property<string>("Property5")
                        .HasColumnType("ColumnType4");

                    t.Property<int>("Property6")
                        .HasColumnType("ColumnType1");

                    t.HasKey("Property1");

                    t.ToTable("Table29");
                }
            );

            modelBuilder.Entity("Entity30", ConfigureEntity30);
            modelBuilder.Entity("Entity31", ConfigureEntity31);

            modelBuilder.Entity("TaldaLor.Domain.Logic.Activity", ConfigureEntity01Step2);
            modelBuilder.Entity("Entity02", ConfigureEntity02Step2);
            modelBuilder.Entity("Entity03", ConfigureEntity03Step2);
            modelBuilder.Entity("Entity04", ConfigureEntity04Step2);
            modelBuilder.Entity("Entity05", ConfigureEntity05Step2);
            modelBuilder.Entity("Entity06", ConfigureEntity06Step2);
            modelBuilder.Entity("Entity07", ConfigureEntity07Step2);
            modelBuilder.Entity("Entity08", ConfigureEntity08Step2);
            modelBuilder.Entity("Entity09", ConfigureEntity09Step2);
            modelBuilder.Entity("Entity10", ConfigureEntity10Step2);
            modelBuilder.Entity("Entity11", ConfigureEntity11Step2);
            modelBuilder.Entity("Entity12", ConfigureEntity12Step2);
            modelBuilder.Entity("Entity13", ConfigureEntity13Step2);
            modelBuilder.Entity("Entity14", ConfigureEntity14Step2);
            modelBuilder.Entity("Entity15", ConfigureEntity15Step2);
            modelBuilder.Entity("Entity16", ConfigureEntity16Step2);
            modelBuilder.Entity("Entity19", ConfigureEntity19Step2);
            modelBuilder.Entity("Entity21", ConfigureEntity21Step2);
            modelBuilder.Entity("Entity22", ConfigureEntity22Step2);
            modelBuilder.Entity("Entity23", ConfigureEntity23Step2);
            modelBuilder.Entity("Entity24", ConfigureEntity24Step2);
            modelBuilder.Entity("Entity25", ConfigureEntity25Step2);
            modelBuilder.Entity("Entity26", ConfigureEntity26Step2);
            modelBuilder.Entity("Entity27", ConfigureEntity27Step2);
            modelBuilder.Entity("Entity28", ConfigureEntity28Step2);
            modelBuilder.Entity("Entity29", ConfigureEntity29Step2);
            modelBuilder.Entity("Entity30", ConfigureEntity30Step2);

            modelBuilder.Entity("TaldaLor.Domain.Logic.Activity", ConfigureEntity01Step3);
            modelBuilder.Entity("Entity02", ConfigureEntity02Step3);
            modelBuilder.Entity("Entity09", ConfigureEntity09Step3);
            modelBuilder.Entity("Entity18", ConfigureEntity18Step3);
            modelBuilder.Entity("Entity20", ConfigureEntity20Step3);
            modelBuilder.Entity("Entity21", ConfigureEntity21Step3);
            modelBuilder.Entity("Entity22", ConfigureEntity22Step3);
            modelBuilder.Entity("Entity30", ConfigureEntity30Step3);
        }
    }
}
