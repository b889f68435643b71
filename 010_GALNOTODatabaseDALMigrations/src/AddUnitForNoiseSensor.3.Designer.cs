using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddUnitForNoiseSensor : Migration
    {
        private sealed partial class EntityBuilders
        {
            internal void BuildRelHelperData(EntityTypeBuilder b)
            {
                b.Property<int>("rhd_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("rh_rh_id");

                b.Property<short>("rhd_rt_id")
                    .HasColumnType("smallint");

                b.Property<int?>("rhd_rhpm_id");

                b.Property<string>("rhd_value_string")
                    .HasMaxLength(100);

                b.Property<short>("rhd_rht_id")
                    .HasColumnType("smallint");

                b.Property<short>("rhd_rst_id")
                    .HasColumnType("smallint");

                b.Property<short>("rhd_rot_id")
                    .HasColumnType("smallint");

                b.Property<short>("rhd_rdt_id")
                    .HasColumnType("smallint");

                b.Property<string>("rhd_value_decimal")
                    .HasMaxLength(100);

                b.Property<short>("rhd_rut_id")
                    .HasColumnType("smallint");

                b.Property<int>("rhd_rh_id");

                b.Property<string>("rhd_value_double")
                    .HasMaxLength(200);

                b.HasKey("rhd_id");

                b.HasIndex("rhd_rhpm_id");

                b.HasIndex("rhd_rh_id");

                b.ToTable("rel_helper_data");
            }

            internal void BuildPluginManager(EntityTypeBuilder b)
            {
                b.Property<int>("pm_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("pm_type");

                b.Property<string>("pm_name_intern")
                    .HasMaxLength(50);

                b.HasKey("pm_id");

                b.ToTable("plugin_manager");
            }

            internal void BuildSub(EntityTypeBuilder b)
            {
                b.Property<int>("sub_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("sub_sys_id");

                b.Property<int?>("sub_gr_id");

                b.Property<string>("sub_description")
                    .HasMaxLength(200);

                b.Property<string>("sub_name")
                    .HasMaxLength(100);

                b.Property<string>("sub_sql_function_tbl")
                    .HasMaxLength(200);

                b.Property<string>("sub_name_intern")
                    .HasMaxLength(50);

                b.Property<string>("sub_unit")
                    .HasMaxLength(100);

                b.Property<int?>("sub_rh_id");

                b.Property<string>("sub_icon")
                    .HasMaxLength(100);

                b.HasKey("sub_id");

                b.HasIndex("sub_sys_id");

                b.HasIndex("sub_rh_id");

                b.HasIndex("sub_gr_id");

                b.ToTable("sub");
            }

            internal void BuildRelHelper(EntityTypeBuilder b)
            {
                b.Property<int>("rh_id");

                b.Property<string>("rh_name")
                    .IsRequired()
                    .HasMaxLength(45);

                b.Property<string>("rh_description")
                    .HasMaxLength(200);

                b.HasKey("rh_id");

                b.ToTable("rel_helper");
            }

            internal void BuildRelHelperType(EntityTypeBuilder b)
            {
                b.Property<int>("rht_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("rht_sort");

                b.Property<int>("rht_pm_id");

                b.Property<string>("rht_name")
                    .IsRequired()
                    .HasMaxLength(20);

                b.Property<string>("rht_description")
                    .HasMaxLength(200);

                b.Property<int>("rht_rh_id");

                b.HasKey("rht_id");

                b.HasIndex("rht_rh_id");

                b.HasIndex("rht_pm_id");

                b.ToTable("rel_helper_type");
            }

            internal void BuildBaseHelper(EntityTypeBuilder b)
            {
                b.Property<int>("bh_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("bh_type");

                b.Property<int>("bh_order");

                b.Property<string>("bh_name")
                    .HasMaxLength(100);

                b.Property<int>("bh_sub_id");

                b.Property<int?>("bh_rh_id");

                b.HasKey("bh_id");

                b.HasIndex("bh_rh_id");

                b.HasIndex("bh_sub_id");

                b.ToTable("base_helper");
            }

            internal void BuildDeviceLog(EntityTypeBuilder b)
            {
                b.Property<int>("delog_id")
                    .ValueGeneratedOnAdd();

                b.Property<string>("delog_value")
                    .HasMaxLength(100);

                b.Property<string>("delog_description")
                    .HasMaxLength(200);

                b.Property<string>("delog_source")
                    .HasMaxLength(50);

                b.Property<int>("delog_type");

                b.Property<int>("delog_de_id");

                b.Property<string>("delog_message")
                    .HasMaxLength(200);

                b.HasKey("delog_id");

                b.HasIndex("delog_de_id");

                b.ToTable("device_log");
            }

            internal void BuildRelHelperPosMarker(EntityTypeBuilder b)
            {
                b.Property<long>("rhpm_id")
                    .ValueGeneratedOnAdd();

                b.Property<int>("rhpm_rh_id");

                b.Property<int>("rhpm_peak_number");

                b.Property<byte[]>("rhpm_bool_field")
                    .IsRequired()
                    .HasColumnType("longblob");

                b.Property<int>("rhpm_type");

                b.Property<int>("rhpm_sequence");

                b.Property<byte[]>("rhpm_binary")
                    .IsRequired()
                    .HasColumnType("longblob");

                b.Property<byte>("rhpm_time_hour");

                b.Property<byte>("rhpm_time_min");

                b.Property<byte>("rhpm_time_sec");

                b.Property<int>("rhpm_time");

                b.Property<byte>("rhpm_time_ms");

                b.Property<int>("rhpm_time_offset");

                b.Property<DateTime>("rhpm_date");

                b.HasKey("rhpm_id");

                b.HasIndex("rhpm_date");

                b.ToTable("rel_helper_pos_marker");
            }

            internal void BuildDeviceIdentifier(EntityTypeBuilder b)
            {
                b.Property<int>("deid_id")
                    .ValueGeneratedOnAdd();

                b.Property<short>("deid_created_by_id")
                    .HasColumnType("smallint");

                b.Property<int>("deid_pm_id");

                b.Property<string>("deid_name_intern")
                    .IsRequired()
                    .HasMaxLength(30);

                b.HasKey("deid_id");

                b.HasIndex("deid_pm_id");

                b.ToTable("device_identifier");
            }
        }
    }
}
