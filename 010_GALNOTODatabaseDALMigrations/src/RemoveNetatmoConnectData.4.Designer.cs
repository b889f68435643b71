using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220826092357_RemoveNetatmoConnectData")]
    partial class RemoveNetatmoConnectData
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.10")
                .HasAnnotation("Relational:Collation", "utf8mb4_general_ci");

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<byte>("id")
                        .ValueGeneratedOnAdd();

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<byte>("id"));

                    b.Property<int>("change_latest_x_days");

                    b.Property<string>("comment")
                        .IsRequired()
                        .HasMaxLength(160);

                    b.HasKey("id");

                    b.ToTable("device_value_change");

                    b.HasData(
                        new
                        {
                            id = (byte)1,
                            change_latest_x_days = 7,
                            comment = "Device value changes within last seven days"
                        },
                        new
                        {
                            id = (byte)2,
                            change_latest_x_days = 14,
                            comment = "Device value changes within last two weeks"
                        },
                        new
                        {
                            id = (byte)3,
                            change_latest_x_days = 21,
                            comment = "Device value changes within last three weeks"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpaDefs", b =>
                {
                    b.Property<int>("id");

                    b.Property<string>("dpa_file_index")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("name")
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(177);

                    b.HasKey("id");

                    b.ToTable("dpa_defs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpaDefsdpaFile", b =>
                {
                    b.Property<byte>("id")
                        .ValueGeneratedOnAdd();

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<byte>("id"));

                    b.Property<string>("desc")
                        .IsRequired()
                        .HasMaxLength(170)
                        .HasColumnName("*desc");

                    b.Property<int?>("dpa_defs_id");

                    b.Property<string>("file_name")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("id");

                    b.HasIndex("dpa_defs_id");

                    b.ToTable("dpa_defs_dpa_file");

                    b.HasData(
                        new
                        {
                            id = (byte)0,
                            desc = "DPA Device timeout type",
                            file_name = "Device_Timeout_V1.2.dpa",
                            name = "Device_Timeout_Type"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.doc_asset", b =>
                {
                    b.Property<int>("id")
                        .ValueGeneratedOnAdd();

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("id"));

                    b.Property<string>("data")
                        .HasColumnType("mediumtext");

                    b.Property<string>("form")
                        .HasMaxLength(3);

                    b.Property<string>("name")
                        .HasMaxLength(40);

                    b.Property<string>("type")
                        .HasMaxLength(15);

                    b.HasKey("id");

                    b.ToTable("doc_asset");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.doc_asset_type", b =>
                {
                    b.Property<int>("id");

                    b.Property<string>("path")
                        .HasMaxLength(15);

                    b.Property<string>("type")
                        .HasMaxLength(15);

                    b.HasKey("id");

                    b.HasIndex(new[] { "type" }, "type");

                    b.ToTable("doc_asset_type");

                    b.HasData(
                        new
                        {
                            id = 1,
                            path = "api_doc",
                            type = "api_doc"
                        },
                        new
                        {
                            id = 2,
                            path = "help",
                            type = "help"
                        },
                        new
                        {
                            id = 3,
                            path = @"res\doc\icon",
                            type = "icon"
                        },
                        new
                        {
                            id = 4,
                            path = @"res\doc\logo",
                            type = "logo"
                        },
                        new
                        {
                            id = 5,
                            path = @"res\doc\app",
                            type = "app"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram", b =>
                {
                    b.Property<int>("id");

                    b.Property<int>("device_value_change_id");

                    b.Property<string>("dpa_defs_dpa_file_name");

                    b.Property<string>("dpa_defs_dpa_file_path");

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(160);

                    b.Property<string>("packet_type")
                        .HasColumnType("longtext");

                    b.Property<bool>("read_only");

                    b.Property<int>("telegram_source_id");

                    b.Property<int>("telegram_type_id");

                    b.HasKey("id");

                    b.HasIndex("device_value_change_id");

                    b.HasIndex(new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" }, "FK_telegram_device");

                    b.HasIndex(new[] { "telegram_source_id" }, "FK_telegram_telegram_source_id_to_telegram_source");

                    b.HasIndex(new[] { "telegram_type_id" }, "FK_telegram_telegram_type_id_to_telegram_type");

                    b.ToTable("telegram");

                    b.HasData(
                        new
                        {
                            id = 1,
                            device_value_change_id = 1,
                            name = "Device value changed within last 7 days.",
                            read_only = true,
                            telegram_source_id = 1,
                            telegram_type_id = 6
                        },
                        new
                        {
                            id = 2,
                            device_value_change_id = 2,
                            name = "Device value changed within last 14 days.",
                            read_only = true,
                            telegram_source_id = 1,
                            telegram_type_id = 7
                        },
                        new
                        {
                            id = 3,
                            device_value_change_id = 3,
                            name = "Device value changed within last 21 days.",
                            read_only = true,
                            telegram_source_id = 1,
                            telegram_type_id = 8
                        },
                        new
                        {
                            id = 4,
                            device_value_change_id = 1,
                            name = "Device value changed within last 7 days.",
                            read_only = true,
                            telegram_source_id = 2,
                            telegram_type_id = 6
                        },
                        new
                        {
                            id = 5,
                            device_value_change_id = 2,
                            name = "Device value changed within last 14 days.",
                            read_only = true,
                            telegram_source_id = 2,
                            telegram_type_id = 7
                        },
                        new
                        {
                            id = 6,
                            device_value_change_id = 3,
                            name = "Device value changed within last 21 days.",
                            read_only = true,
                            telegram_source_id = 2,
                            telegram_type_id = 8
                        },
                        new
                        {
                            id = 7,
                            device_value_change_id = 1,
                            name = "Device value changed within last 7 days.",
                            read_only = true,
                            telegram_source_id = 3,
                            telegram_type_id = 6
                        },
                        new
                        {
                            id = 8,
                            device_value_change_id = 2,
                            name = "Device value changed within last 14 days.",
                            read_only = true,
                            telegram_source_id = 3,
                            telegram_type_id = 7
                        },
                        new
                        {
                            id = 9,
                            device_value_change_id = 3,
                            name = "Device value changed within last 21 days.",
                            read_only = true,
                            telegram_source_id = 3,
                            telegram_type_id = 8
                        },
                        new
                        {
                            id = 10,
                            device_value_change_id = 1,
                            name = "Device value changed within last 7 days.",
                            read_only = true,
                            telegram_source_id = 4,
                            telegram_type_id = 6
                        },
                        new
                        {
                            id = 11,
                            device_value_change_id = 2,
                            name = "Device value changed within last 14 days.",
                            read_only = true,
                            telegram_source_id = 4,
                            telegram_type_id = 7
                        },
                        new
                        {
                            id = 12,
                            device_value_change_id = 3,
                            name = "Device value changed within last 21 days.",
                            read_only = true,
                            telegram_source_id = 4,
                            telegram_type_id = 8
                        },
                        new
                        {
                            id = 13,
                            device_value_change_id = 1,
                            name = "Device value changed within last 7 days.",
                            read_only = true,
                            telegram_source_id = 5,
                            telegram_type_id = 6
                        },
                        new
                        {
                            id = 14,
                            device_value_change_id = 2,
                            name = "Device value changed within last 14 days.",
                            read_only = true,
                            telegram_source_id = 5,
                            telegram_type_id = 7
                        },
                        new
                        {
                            id = 15,
                            device_value_change_id = 3,
                            name = "Device value changed within last 21 days.",
                            read_only = true,
                            telegram_source_id = 5,
                            telegram_type_id = 8
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_source", b =>
                {
                    b.Property<int>("id");

                    b.Property<string>("dpa_defs_dpa_file_name")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.Property<string>("dpa_defs_dpa_file_path")
                        .IsRequired();

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("id");

                    b.HasIndex(new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" }, "dpa_defs_dpa_file_name");

                    b.ToTable("telegram_source");

                    b.HasData(
                        new
                        {
                            id = 1,
                            dpa_defs_dpa_file_name = "Device_Timeout_V1.2.dpa",
                            dpa_defs_dpa_file_path = "",
                            name = "Device_Timeout_Type_V1.2"
                        },
                        new
                        {
                            id = 5,
                            dpa_defs_dpa_file_name = "Device_Timeout_V1.2.dpa",
                            dpa_defs_dpa_file_path = "",
                            name = "DeviceValueChange"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_type", b =>
                {
                    b.Property<int>("id");

                    b.Property<string>("comment")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("dpa_defs_dpa_file_name")
                        .IsRequired()
                        .HasMaxLength(170);

                    b.Property<string>("dpa_defs_dpa_file_path")
                        .IsRequired();

                    b.Property<string>("name")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.Property<string>("param_dsc")
                        .IsRequired()
                        .HasMaxLength(177);

                    b.HasKey("id");

                    b.HasIndex(new[] { "dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path" }, "dpa_defs_dpa_file_name");

                    b.ToTable("telegram_type");

                    b.HasData(
                        new
                        {
                            id = 6,
                            comment = "Device value changed within last 5-7 days",
                            dpa_defs_dpa_file_name = "Device_Timeout_V1.2.dpa",
                            dpa_defs_dpa_file_path = "",
                            name = "Change within last 5-7 days",
                            param_dsc = "Number of days"
                        },
                        new
                        {
                            id = 7,
                            comment = "Device value changed within last 12-14 days",
                            dpa_defs_dpa_file_name = "Device_Timeout_V1.2.dpa",
                            dpa_defs_dpa_file_path = "",
                            name = "Change within last 12-14 days",
                            param_dsc = "Number of days"
                        },
                        new
                        {
                            id = 8,
                            comment = "Device value changed within last 19-21 days",
                            dpa_defs_dpa_file_name = "Device_Timeout_V1.2.dpa",
                            dpa_defs_dpa_file_path = "",
                            name = "Change within last 19-21 days",
                            param_dsc = "Number of days"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpaDefsdpaFile", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DpaDefs", "dpa_defs")
                        .WithMany("dpa_defs_dpa_file")
                        .HasForeignKey("dpa_defs_id")
                        .OnDelete(DeleteBehavior.SetNull)
                        .HasConstraintName("dpa_defs_dpa_file_ibfk_1");

                    b.Navigation("dpa_defs");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.doc_asset_type", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.doc_asset", "doc_asset")
                        .WithOne("doc_asset_type")
                        .HasForeignKey("YOUVI.Database.DAL.Models.doc_asset_type", "id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("doc_asset_type_ibfk_1");

                    b.Navigation("doc_asset");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceValueChange", "telegram_device_value_change_id_to_device_value_change")
                        .WithMany("telegram_device_value_change_id_to_device_value_change")
                        .HasForeignKey("device_value_change_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_telegram_device_value_change_id_to_device_value_change");

                    b.HasOne("YOUVI.Database.DAL.Migrations.telegram_source", "telegram_source")
                        .WithMany("telegram")
                        .HasForeignKey("dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path")
                        .OnDelete(DeleteBehavior.Restrict)
                        .HasConstraintName("FK_telegram_device");

                    b.HasOne("YOUVI.Database.DAL.Migrations.telegram_type", "telegram_source_id_to_telegram_source")
                        .WithMany("telegram")
                        .HasForeignKey("telegram_source_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_telegram_telegram_source_id_to_telegram_source");

                    b.HasOne("YOUVI.Database.DAL.Migrations.telegram_type", "telegram_type_id_to_telegram_type")
                        .WithMany("telegram_telegram_type_id_to_telegram_type")
                        .HasForeignKey("telegram_type_id")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("FK_telegram_telegram_type_id_to_telegram_type");

                    b.Navigation("telegram_device_value_change_id_to_device_value_change");

                    b.Navigation("telegram_source");

                    b.Navigation("telegram_source_id_to_telegram_source");

                    b.Navigation("telegram_type_id_to_telegram_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_source", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DpaDefsdpaFile", "dpa_defs_file")
                        .WithMany("telegram_source")
                        .HasForeignKey("dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("telegram_source_ibfk_2");

                    b.Navigation("dpa_defs_file");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_type", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DpaDefsdpaFile", "dpa_defs_file")
                        .WithMany("telegram_type")
                        .HasForeignKey("dpa_defs_dpa_file_name", "dpa_defs_dpa_file_path")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("telegram_type_ibfk_2");

                    b.Navigation("dpa_defs_file");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("telegram_device_value_change_id_to_device_value_change");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpaDefs", b =>
                {
                    b.Navigation("dpa_defs_dpa_file");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DpaDefsdpaFile", b =>
                {
                    b.Navigation("telegram_source");

                    b.Navigation("telegram_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.doc_asset", b =>
                {
                    b.Navigation("doc_asset_type");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_source", b =>
                {
                    b.Navigation("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Migrations.telegram_type", b =>
                {
                    b.Navigation("telegram");

                    b.Navigation("telegram_telegram_type_id_to_telegram_type");
                });
#pragma warning restore 612, 618
        }
    }
}
