using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddDPTRoleForXyRGB : Migration
{
    private static void BuildRoleEntity(EntityTypeBuilder b)
    {
        b.Property<int>("ID");

        b.Property<string>("name")
            .IsRequired(true)
            .HasMaxLength(177);

        b.HasKey("ID");

        b.ToTable("role");

        b.HasData(
            new { ID = 0, name = "Entry 0" },
            new { ID = 1, name = "Entry 1" },
            new { ID = 2, name = "Entry 2" });
    }

    private static void BuildDeviceEntity(EntityTypeBuilder b)
    {
        b.Property<int>("device_id")
            .ValueGeneratedOnAdd();

        b.Property<int>("group_function_id");

        b.Property<int>("current_value_id");

        b.Property<DateTime>("stamp_timestamp");

        b.HasKey("device_id");

        b.HasIndex("current_value_id");

        b.ToTable("device");
    }

    private static void BuildSceneEntity(EntityTypeBuilder b)
    {
        b.Property<int>("scene_id")
            .ValueGeneratedOnAdd();

        b.Property<string>("img")
            .IsRequired(true)
            .HasMaxLength(178);

        b.Property<int>("script_id");

        b.Property<int?>("setpoint_scene_id");

        b.Property<string>("setpoint_light_img")
            .HasMaxLength(177);

        b.Property<int?>("setpoint_timer_id");

        b.Property<short>("valid")
            .HasColumnType("tinyint(1)");

        b.HasKey("scene_id");

        b.HasIndex("script_id");

        b.HasIndex("setpoint_scene_id");

        b.HasIndex("setpoint_timer_id");

        b.ToTable("shlscene");
    }

    private static void BuildValueTypeEntity(EntityTypeBuilder b)
    {
        b.Property<int>("ID");

        b.Property<string>("name")
            .IsRequired(true)
            .HasMaxLength(177);

        b.HasKey("ID");

        b.ToTable("value_type");

        b.HasData(
            new { ID = 0, name = "Entry 0" },
            new { ID = 1, name = "Entry 1" });
    }

    private static void BuildTimerTypeEntity(EntityTypeBuilder b)
    {
        b.Property<int>("timer_id");

        b.Property<string>("name")
            .IsRequired(true)
            .HasMaxLength(177);

        b.HasKey("timer_id");

        b.ToTable("timer_type");

        b.HasData(
            new { timer_id = 0, name = "Entry 0" },
            new { timer_id = 1, name = "Entry 1" },
            new { timer_id = 2, name = "Entry 2" });
    }

    private static void BuildSceneTypeEntity(EntityTypeBuilder b)
    {
        b.Property<int>("id");

        b.Property<string>("name")
            .IsRequired(true)
            .HasMaxLength(177);

        b.HasKey("id");

        b.ToTable("scene_type");

        b.HasData(
            new { id = 0, name = "Entry 0" },
            new { id = 1, name = "Entry 1" },
            new { id = 2, name = "Entry 2" },
            new { id = 3, name = "Entry 3" });
    }

    private static void BuildDptEntity(EntityTypeBuilder b)
    {
        b.Property<int>("Id")
            .ValueGeneratedOnAdd();

        b.Property<double>("abs_setpoint");

        b.Property<double>("arrival_time_setpoint_start");

        b.Property<int?>("current_value_id");

        b.Property<int>("dpt");

        b.Property<double>("rel_setpoint");

        b.Property<DateTime>("stamp_timestamp");

        b.HasKey("Id");

        b.HasIndex("current_value_id");

        b.HasIndex("dpt");

        b.ToTable("dpt");
    }

    private static void BuildGroupFunctionEntity(EntityTypeBuilder b)
    {
        b.Property<int>("group_function_id")
            .ValueGeneratedOnAdd();

        b.Property<int?>("activation_on_value_change_id");

        b.Property<int>("after_group_function_id");

        b.Property<string>("description")
            .HasMaxLength(177);

        b.Property<string>("name")
            .IsRequired(true)
            .HasMaxLength(142);

        b.Property<int>("parent_group_function_id");

        b.Property<int>("scene_id");

        b.Property<short>("enabled")
            .HasColumnType("tinyint(1)");

        b.HasKey("group_function_id");

        b.HasIndex("activation_on_value_change_id");

        b.HasIndex("after_group_function_id");

        b.HasIndex("parent_group_function_id");

        b.HasIndex("scene_id");

        b.ToTable("group_function");
    }
}
