using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    partial class ExtendWebAddressColumnsInShlWebWidgetSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>("Version"), "bigint unsigned");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "action_group");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Version = 1ul,
                            Description = "Web-Seite von YOUVI öffnen",
                            Name = "OpenYouviWebsite"
                        },
                        new
                        {
                            Id = 2,
                            Version = 1ul,
                            Description = "Beliebige Web-Seite öffnen",
                            Name = "OpenWebPage"
                        },
                        new
                        {
                            Id = 3,
                            Version = 1ul,
                            Description = "YOUVI-App auf dem Smartphone öffnen",
                            Name = "OpenYouviApp"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionType", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ActionGroupId"), "int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(90)
                        .HasColumnType("varchar(90)");

                    b.HasKey("Id");

                    b.HasIndex("ActionGroupId");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "action_type");

                    b.HasData(
                        new
                        {
                            Id = 0,
                            ActionGroupId = 1,
                            Name = "OpenYouvi"
                        },
                        new
                        {
                            Id = 1,
                            ActionGroupId = 2,
                            Name = "DynamicWebPage"
                        },
                        new
                        {
                            Id = 2,
                            ActionGroupId = 2,
                            Name = "StaticWebPage"
                        },
                        new
                        {
                            Id = 3,
                            ActionGroupId = 3,
                            Name = "OpenAppShortCut"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateCondition", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(b.Property<int>("Id"));

                    b.Property<DateTime>("CreationTime")
                        .HasColumnType("datetime");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "decision_tree_template_condition");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            CreationTime = new DateTime(2022, 2, 5, 0, 0, 0, 0, DateTimeKind.Unspecified)
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionCPLDEMT", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ConditionPaletteId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ConditionPaletteLayoutDevicePlacementId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DecisionTreeTemplateConditionId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Negated"), "int");

                    b.HasKey("Id");

                    b.HasIndex("ConditionPaletteId");

                    b.HasIndex("ConditionPaletteLayoutDevicePlacementId");

                    b.HasIndex("DecisionTreeTemplateConditionId");

                    b.ToTable("decision_tree_template_cond_cpldemt");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 250,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 2,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 251,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 3,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 252,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 4,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 253,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 5,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 254,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 6,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 255,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 7,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 256,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 8,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 257,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 9,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 258,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 10,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 259,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        },
                        new
                        {
                            Id = 11,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 301,
                            DecisionTreeTemplateConditionId = 1,
                            Negated = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionCPLDEMTEvt", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DecisionTreeTemplateConditionId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Event"), "varchar(50)");

                    b.HasKey("Id");

                    b.HasIndex("DecisionTreeTemplateConditionId");

                    b.ToTable("decision_tree_template_cond_cpldemt_evt");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionCPLDTInvt", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ConditionPaletteId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("ConditionPaletteLayoutDevicePlacementId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DecisionTreeTemplateConditionId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("LeftOperand"), "varchar(128)");

                    b.Property<int>("Negated")
                        .HasColumnType("int");

                    b.Property<int>("Options")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RigthOperand"), "varchar(128)");

                    b.HasKey("Id");

                    b.HasIndex("ConditionPaletteId");

                    b.HasIndex("ConditionPaletteLayoutDevicePlacementId");

                    b.HasIndex("DecisionTreeTemplateConditionId");

                    b.ToTable("decision_tree_template_cond_cpldt_invt");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 250,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "a==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "b==1"
                        },
                        new
                        {
                            Id = 2,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 251,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "c==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "d==1"
                        },
                        new
                        {
                            Id = 3,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 252,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "e==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "f==1"
                        },
                        new
                        {
                            Id = 4,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 253,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "g==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "h==1"
                        },
                        new
                        {
                            Id = 5,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 254,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "i==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "j==1"
                        },
                        new
                        {
                            Id = 6,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 255,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "k==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "l==1"
                        },
                        new
                        {
                            Id = 7,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 256,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "m==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "n==1"
                        },
                        new
                        {
                            Id = 8,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 257,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "o==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "o==1"
                        },
                        new
                        {
                            Id = 9,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 258,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "a==1",
                            Negated = 1,
                            Options = 0,
                            RigthOperand = "b==1"
                        },
                        new
                        {
                            Id = 10,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 259,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "b==1",
                            Negated = 1,
                            Options = 0,
                            RigthOperand = "a==1"
                        },
                        new
                        {
                            Id = 11,
                            ConditionPaletteId = 1,
                            ConditionPaletteLayoutDevicePlacementId = 301,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "c==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "c==1"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionCPNode", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("Name"), "varchar(50)");

                    b.HasKey("Id");

                    b.ToTable("decision_tree_template_cond_cp_node");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionCPNodeEvt", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DecisionTreeTemplateConditionId"), "int");

                    b.HasKey("Id");

                    b.HasIndex("DecisionTreeTemplateConditionId");

                    b.ToTable("decision_tree_template_cond_cp_node_evt");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DecisionTreeTemplateConditionDT", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DecisionTreeTemplateConditionId"), "int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("LeftOperand"), "varchar(177)");

                    b.Property<int>("Negated")
                        .HasColumnType("int");

                    b.Property<int>("Options")
                        .HasColumnType("int");

                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>("RigthOperand"), "varchar(177)");

                    b.HasKey("Id");

                    RelationalEntityTypeBuilderExtensions.ToTable(b, "decision_tree_template_cond_dt");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "a==1",
                            Negated = 0,
                            Options = 0,
                            RigthOperand = "1"
                        },
                        new
                        {
                            Id = 2,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "b==1",
                            Negated = 1,
                            Options = 1,
                            RigthOperand = "2"
                        },
                        new
                        {
                            Id = 4,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "x==1",
                            Negated = 0,
                            Options = 1,
                            RigthOperand = "3"
                        },
                        new
                        {
                            Id = 13,
                            DecisionTreeTemplateConditionId = 1,
                            LeftOperand = "f==1",
                            Negated = 0,
                            Options = 1,
                            RigthOperand = "5"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
