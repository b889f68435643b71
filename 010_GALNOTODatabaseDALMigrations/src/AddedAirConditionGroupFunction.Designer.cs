using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230731124358_AddedAirConditionGroupFunction")]
    partial class AddedAirConditionGroupFunction
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.21")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPlugin", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("BackRoomProjectPlugin")
                        .HasColumnType("int(11)");

                    b.Property<string>("CacheFilename")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("Callback")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Color")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Config")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("DurationInfo")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Filename");

                    b.Property<bool>("IsAddPanelPlugin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsBackRoomPlugin")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsDownloaded")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("IsOnlyForMedienraum")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("JsStoragePath");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<bool>("RecalledDateValue")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RecalledTextValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RecalledValueString")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("RecalledValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("RequiredPackageId")
                        .HasColumnType("int(11)");

                    b.Property<string>("RequiredPackageName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("RequiredPackageVersion")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<bool>("RequiresRightsInApp")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("Results");

                    b.Property<int>("TemplateId");

                    b.Property<string>("Text")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("Version")
                        .HasColumnType("int(11)");

                    b.Property<string>("Xml")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("Id");

                    b.ToTable("tblAddPanelPlugins", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPluginGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("AddPanelPluginIds")
                        .IsRequired();

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("TemplateId");

                    b.HasKey("Id");

                    b.ToTable("tblAddPanelPluginGroups", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            AddPanelPluginIds = "[5,12,16,32,18,8,24,31,30]",
                            Name = "Startfunktionen",
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 2,
                            AddPanelPluginIds = "[100,6,11,101,17,19,15,22,26,27,37,36]",
                            Name = "Informationsfunktionen",
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 3,
                            AddPanelPluginIds = "[1]",
                            Name = "Erlebnisfunktionen",
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 4,
                            AddPanelPluginIds = "[3,10,29,35]",
                            Name = "Raumluftsteuerung",
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 5,
                            AddPanelPluginIds = "[13,28]",
                            Name = "Medienraumsteuerung",
                            TemplateId = 3
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPluginGroupSort", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("Sort")
                        .HasColumnType("int(11)");

                    b.Property<int>("TemplateId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("tblAddPanelPluginGroupSorts", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Sort = 1,
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 2,
                            Sort = 2,
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 3,
                            Sort = 3,
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 4,
                            Sort = 4,
                            TemplateId = 3
                        },
                        new
                        {
                            Id = 5,
                            Sort = 5,
                            TemplateId = 3
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPluginTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupSortTemplateId")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.HasKey("Id");

                    b.ToTable("tblAddPanelPluginTemplates", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AirCondition")
                        .HasColumnType("int(11)");

                    b.Property<int>("AirConditionHotelGroupTemplateId")
                        .HasMaxLength(128)
                        .HasColumnType("int(11)");

                    b.Property<int>("AirConditionHotelGroupTemplatePluginId")
                        .HasMaxLength(129)
                        .HasColumnType("int(11)");

                    b.Property<int>("AirConditionSmarthomeGroupTemplateId")
                        .HasMaxLength(129)
                        .HasColumnType("int(11)");

                    b.Property<int>("AirConditionSmarthomeGroupTemplatePluginId")
                        .HasMaxLength(129)
                        .HasColumnType("int(11)");

                    b.Property<string>("BackgroundColor")
                        .HasMaxLength(125)
                        .HasColumnType("varchar(125)");

                    b.Property<DateTime>("CreatedAt");

                    b.Property<int?>("Device")
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("FieldLabelColor")
                        .HasMaxLength(125)
                        .HasColumnType("varchar(125)");

                    b.Property<int>("FlattenGroupFunctionId")
                        .HasColumnType("int(11)");

                    b.Property<int>("FlattenGroupFunctionTemplateId")
                        .HasColumnType("int(11)");

                    b.Property<bool>("ForceRecallAfterChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("FunctionItemIsKnx")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("FunctionItemProjectPluginId")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupFunctionTemplateId")
                        .HasMaxLength(130)
                        .HasColumnType("int(11)");

                    b.Property<string>("HelpUrl")
                        .HasMaxLength(121)
                        .HasColumnType("varchar(121)");

                    b.Property<int?>("Interface")
                        .HasColumnType("int(11)");

                    b.Property<string>("Text")
                        .HasMaxLength(131)
                        .HasColumnType("varchar(131)");

                    b.HasKey("Id");

                    b.HasIndex("AirConditionHotelGroupTemplateId");

                    b.HasIndex("AirConditionHotelGroupTemplatePluginId");

                    b.HasIndex("AirConditionSmarthomeGroupTemplateId");

                    b.HasIndex("AirConditionSmarthomeGroupTemplatePluginId");

                    b.HasIndex("FlattenGroupFunctionTemplateId");

                    b.HasIndex("GroupFunctionTemplateId");

                    b.ToTable("tblDeviceValueChanges", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeTemplate", b =>
                {
                    b.Property<int>("FunctionItemTemplateId")
                        .HasMaxLength(130)
                        .HasColumnType("int(11)");

                    b.Property<bool>("ForceRecallAfterChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("Interface")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.HasKey("FunctionItemTemplateId");

                    b.HasIndex("ForceRecallAfterChange");

                    b.ToTable("tblDeviceValueChangeTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Icon")
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    b.Property<int>("Type")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("tblFlattenGroupFunctions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctionLabel", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("FlattenGroupFunctionIds");

                    b.Property<string>("Name")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    b.HasKey("Id");

                    b.ToTable("tblFlattenGroupFunctionLabels");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlattenGroupFunctionTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .HasMaxLength(173)
                        .HasColumnType("varchar(173)");

                    b.HasKey("Id");

                    b.ToTable("tblFlattenGroupFunctionTemplates");

                    b.HasData(
                        new
                        {
                            Id = 1,
                            Name = "RecallScenes"
                        },
                        new
                        {
                            Id = 2,
                            Name = "RecallScenesGreen"
                        },
                        new
                        {
                            Id = 3,
                            Name = "RecallLumax"
                        },
                        new
                        {
                            Id = 4,
                            Name = "RecallHMElecIdentify"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.GroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AirConditionHotelGroup")
                        .HasColumnType("int(11)");

                    b.Property<int?>("AirConditionSmarthomeGroup")
                        .HasColumnType("int(11)");

                    b.Property<int>("ComInterfaceId")
                        .HasColumnType("int(11)");

                    b.Property<string>("ComInterfaceIdTOBEREMOVED")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("Config")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("FunctionItemTemplateName")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("FunctionTemplateId")
                        .HasColumnType("int(11)");

                    b.Property<string>("FunctionTemplateName")
                        .HasMaxLength(176)
                        .HasColumnType("varchar(176)");

                    b.Property<string>("FunctionType")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<int>("GroupFunctionTemplateId")
                        .HasMaxLength(129)
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupFunctionTemplateName")
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.Property<int>("GroupId")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupTemplateId")
                        .HasMaxLength(130)
                        .HasColumnType("int(11)");

                    b.Property<string>("GroupTemplateName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<int?>("HotelGroup")
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("Order")
                        .HasColumnType("int(11)");

                    b.Property<int?>("SmarthomeGroup")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("AirConditionHotelGroup");

                    b.HasIndex("AirConditionSmarthomeGroup");

                    b.HasIndex("FunctionTemplateId");

                    b.HasIndex("GroupFunctionTemplateId");

                    b.HasIndex("GroupId");

                    b.HasIndex("GroupTemplateId");

                    b.HasIndex("HotelGroup");

                    b.HasIndex("SmarthomeGroup");

                    b.ToTable("tblGroupFunctions", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(127)
                        .HasColumnType("varchar(127)");

                    b.HasKey("Id");

                    b.ToTable("tblPluginDevices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginDeviceRelation", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("FunctionItemTemplateIDTOBEREMOVED")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("KnxObjectId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PluginDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("KnxObjectId");

                    b.ToTable("tblPluginDeviceRelations");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginDeviceRelationTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("FunctionItemTemplateId")
                        .HasColumnType("int(11)");

                    b.Property<int>("PluginDeviceId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id", "FunctionItemTemplateId", "PluginDeviceId");

                    b.HasIndex("FunctionItemTemplateId");

                    b.HasIndex("PluginDeviceId");

                    b.ToTable("tblPluginDeviceRelationTemplates");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginDeviceTemplate", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("tblPluginDeviceTemplates", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1
                        },
                        new
                        {
                            Id = 2
                        },
                        new
                        {
                            Id = 3
                        },
                        new
                        {
                            Id = 4
                        },
                        new
                        {
                            Id = 5
                        },
                        new
                        {
                            Id = 6
                        },
                        new
                        {
                            Id = 7
                        },
                        new
                        {
                            Id = 8
                        },
                        new
                        {
                            Id = 9
                        },
                        new
                        {
                            Id = 10
                        },
                        new
                        {
                            Id = 11
                        },
                        new
                        {
                            Id = 12
                        },
                        new
                        {
                            Id = 13
                        },
                        new
                        {
                            Id = 14
                        },
                        new
                        {
                            Id = 15
                        },
                        new
                        {
                            Id = 16
                        },
                        new
                        {
                            Id = 17
                        },
                        new
                        {
                            Id = 18
                        },
                        new
                        {
                            Id = 19
                        },
                        new
                        {
                            Id = 20
                        },
                        new
                        {
                            Id = 21
                        },
                        new
                        {
                            Id = 22
                        },
                        new
                        {
                            Id = 23
                        },
                        new
                        {
                            Id = 24
                        },
                        new
                        {
                            Id = 25
                        },
                        new
                        {
                            Id = 26
                        },
                        new
                        {
                            Id = 27
                        },
                        new
                        {
                            Id = 28
                        },
                        new
                        {
                            Id = 29
                        },
                        new
                        {
                            Id = 30
                        },
                        new
                        {
                            Id = 31
                        },
                        new
                        {
                            Id = 32
                        },
                        new
                        {
                            Id = 33
                        },
                        new
                        {
                            Id = 34
                        },
                        new
                        {
                            Id = 35
                        },
                        new
                        {
                            Id = 36
                        },
                        new
                        {
                            Id = 37
                        },
                        new
                        {
                            Id = 38
                        },
                        new
                        {
                            Id = 39
                        },
                        new
                        {
                            Id = 40
                        },
                        new
                        {
                            Id = 41
                        },
                        new
                        {
                            Id = 42
                        },
                        new
                        {
                            Id = 43
                        },
                        new
                        {
                            Id = 44
                        },
                        new
                        {
                            Id = 45
                        },
                        new
                        {
                            Id = 46
                        },
                        new
                        {
                            Id = 47
                        },
                        new
                        {
                            Id = 48
                        },
                        new
                        {
                            Id = 49
                        },
                        new
                        {
                            Id = 50
                        },
                        new
                        {
                            Id = 51
                        },
                        new
                        {
                            Id = 52
                        },
                        new
                        {
                            Id = 53
                        },
                        new
                        {
                            Id = 54
                        },
                        new
                        {
                            Id = 55
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.RoomGroupFunction", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FlattenGroupFunction", "FlattenGroupFunction")
                        .WithMany()
                        .HasForeignKey("GroupFunctionId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.Group", "Group")
                        .WithMany()
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AddPanelPluginGroup", b =>
                {
                    b.OwnsMany("YOUVI.Database.DAL.Models.AddPanelPluginGroupItem", "AddPanelPluginGroupItems", b1 =>
                        {
                            b1.Property<int>("GroupId");

                            b1.Property<int>("AddPanelPluginId");

                            b1.HasKey("GroupId", "AddPanelPluginId");

                            b1.ToTable("tblAddPanelPluginGroupItems", (string)null);

                            b1.WithOwner()
                                .HasForeignKey("GroupId");

                            b1.HasData(
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 5
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 8
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 12
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 16
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 18
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 24
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 30
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 31
                                },
                                new
                                {
                                    GroupId = 1,
                                    AddPanelPluginId = 32
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 6
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 11
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 15
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 17
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 19
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 22
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 26
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 27
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 36
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 37
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 100
                                },
                                new
                                {
                                    GroupId = 2,
                                    AddPanelPluginId = 101
                                },
                                new
                                {
                                    GroupId = 3,
                                    AddPanelPluginId = 1
                                },
                                new
                                {
                                    GroupId = 4,
                                    AddPanelPluginId = 3
                                },
                                new
                                {
                                    GroupId = 4,
                                    AddPanelPluginId = 10
                                },
                                new
                                {
                                    GroupId = 4,
                                    AddPanelPluginId = 29
                                },
                                new
                                {
                                    GroupId = 4,
                                    AddPanelPluginId = 35
                                },
                                new
                                {
                                    GroupId = 5,
                                    AddPanelPluginId = 13
                                },
                                new
                                {
                                    GroupId = 5,
                                    AddPanelPluginId = 28
                                });
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PluginDeviceRelationTemplate", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.FunctionItemTemplate", "FunctionItemTemplate")
                        .WithMany()
                        .HasForeignKey("FunctionItemTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.PluginDeviceTemplate", "PluginDevice")
                        .WithMany()
                        .HasForeignKey("PluginDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });
#pragma warning restore 612, 618
        }
    }
}
