/*
 * Configures the Entity Framework Core model for five tables used by this migration. Two are
 * lookup tables seeded with fixed rows: fan speed and mode descriptions, and alarm levels. The
 * others are a device table with optional integer values and an unsigned 64-bit flags column, a
 * fan setup table that points at a device row, and a device link table. Each method receives an
 * untyped EntityTypeBuilder and names every property by string, then sets the key, indexes and
 * table name. The methods share no state and only change the builder passed to them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using MySqlConnector;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps shl_fan_speed_list as an int key plus a required description, seeded with
            /// rowIds 0 through 48.
            /// </summary>
            internal void BuildShlFanSpeedList(EntityTypeBuilder b) {
                b.Property<int>("rowId")
                    .HasColumnType("int");

                b.Property<string>("description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("VARCHAR(177)");

                b.HasKey("rowId");

                b.ToTable("shl_fan_speed_list");

                // Each anonymous seed object must use exactly the property names configured above,
                // and each must give an explicit unique rowId, because HasData matches on those
                // names and needs the key. Editing a description here makes the next migration
                // emit an update for that row. Strings such as those for rows 32 to 35 contain
                // carriage return and newline characters, which are stored as part of the text.
                b.HasData(
                    new { rowId = 0, description = "Silent mode" },
                    new { rowId = 1, description = "Fan speed 1" },
                    new { rowId = 2, description = "Fan speed 2" },
                    new { rowId = 3, description = "Fan speed 3" },
                    new { rowId = 4, description = "Fan speed 4" },
                    new { rowId = 5, description = "Boost" },
                    new { rowId = 6, description = "Boost 30 minutes" },
                    new { rowId = 7, description = "Boost 60 minutes" },
                    new { rowId = 8, description = "Boost 90 minutes" },
                    new { rowId = 9, description = "Boost constant" },
                    new { rowId = 10, description = "Transport mode" },
                    new { rowId = 11, description = "Holiday mode" },
                    new { rowId = 12, description = "Service - filter change mode" },
                    new { rowId = 13, description = "Fire alarm" },
                    new { rowId = 14, description = "coming home movement, temporary start" },
                    new { rowId = 15, description = "Leaving home movement, off after 10min" },
                    new { rowId = 16, description = "Away movement, off after 10min" },
                    new { rowId = 17, description = "Away movement, off after 20min" },
                    new { rowId = 18, description = "Away movement, off after 30min" },
                    new { rowId = 19, description = "Away movement, off after 40min" },
                    new { rowId = 20, description = "Peak mode" },
                    new { rowId = 21, description = "Cutback mode" },
                    new { rowId = 22, description = "Offline" },
                    new { rowId = 23, description = "Consumer mode" },
                    new { rowId = 24, description = "Override consummer override" },
                    new { rowId = 25, description = "Disable motionsensor override" },
                    new { rowId = 26, description = "Override fan speed control at sicknes" },
                    new { rowId = 27, description = "Critically ill, individual regulations" },
                    new { rowId = 28, description = "Custom address" },
                    new { rowId = 29, description = "Stop ventilation due to DI" },
                    new { rowId = 30, description = "Start ventilation due to DI" },
                    new { rowId = 31, description = "Sleep mode" },
                    new { rowId = 32, description = "Turbo 5 minutes + \r- off after 25min" },
                    new { rowId = 33, description = "Turbo 5 minutes + \r- off after 55min" },
                    new { rowId = 34, description = "Turbo 5 minutes + \r- off after all" },
                    new { rowId = 35, description = "DI-1 boost \niso x=0, timer x mod 100 min" },
                    new { rowId = 36, description = "Guest visit, off after 10min" },
                    new { rowId = 37, description = "Guest visit, off after 2h" },
                    new { rowId = 38, description = "Guest visit" },
                    new { rowId = 39, description = "Constant mode, mechanical ventilation" },
                    new { rowId = 40, description = "No filter change indication" },
                    new { rowId = 41, description = "Slow rise in airflow, off after 10min" },
                    new { rowId = 42, description = "Slow rise in airflow, off after 20min" },
                    new { rowId = 43, description = "Slow rise in airflow, off after all" },
                    new { rowId = 44, description = "Away movement, 10min off delay" },
                    new { rowId = 45, description = "Away movement, xmin off delay" },
                    new { rowId = 46, description = "Control by 0-10V interface" },
                    new { rowId = 47, description = "Control by Modbus" },
                    new { rowId = 48, description = "Place holder (Multiple alarms)" }
                );
            }

            /// <summary>
            /// Maps device_entity as a general device record. Only title is required among the
            /// strings, and name, code and comment may be null.
            /// </summary>
            internal void BuildDeviceEntity(EntityTypeBuilder b) {
                b.Property<int>("rowId")
                    .HasColumnType("int");

                b.Property<string>("name")
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.Property<string>("code")
                    .HasMaxLength(30)
                    .HasColumnType("varchar(30)");

                // parentRowId is a non-nullable int, so every row must carry a parent value. The
                // index on it at the end of this method supports lookups of children by parent.
                b.Property<int>("parentRowId")
                    .HasColumnType("int");

                b.Property<string>("title")
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                // value1, value2 and value3 are nullable ints, so a device row may leave any of
                // them empty.
                b.Property<int?>("value1")
                    .HasColumnType("int");

                b.Property<string>("comment")
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                b.Property<int?>("value2")
                    .HasColumnType("int");

                b.Property<int?>("value3")
                    .HasColumnType("int");

                // flags is a ulong stored as bigint unsigned, so it holds the full 0 to
                // 18446744073709551615 range without a sign bit. For example, a value with the top
                // bit set, such as 9223372036854775808, fits here but would overflow a signed
                // bigint.
                b.Property<ulong>("flags")
                    .HasColumnType("bigint unsigned");

                b.HasKey("rowId");

                b.HasIndex("parentRowId");

                b.ToTable("device_entity");
            }

            /// <summary>
            /// Maps shl_fan_alarm_list with the same shape and length limit as the fan speed list,
            /// seeded with three levels, rowIds 0 to 2.
            /// </summary>
            internal void BuildShlFanAlarmList(EntityTypeBuilder b) {
                b.Property<int>("rowId")
                    .HasColumnType("int");

                b.Property<string>("description")
                    .IsRequired()
                    .HasMaxLength(177)
                    .HasColumnType("VARCHAR(177)");

                b.HasKey("rowId");

                b.ToTable("shl_fan_alarm_list");

                b.HasData(
                    new { rowId = 0, description = "Unknown" },
                    new { rowId = 1, description = "Alarm status" },
                    new { rowId = 2, description = "Warning status" }
                );
            }

            /// <summary>
            /// Maps shl_fan_setup_unit as a key plus shlDeviceRowId. No relationship is configured
            /// here, so only the index on shlDeviceRowId is set on that column.
            /// </summary>
            internal void BuildShlFanSetupUnit(EntityTypeBuilder b) {
                b.Property<int>("rowId")
                    .HasColumnType("int");

                b.Property<int>("shlDeviceRowId")
                    .HasColumnType("int");

                b.HasKey("rowId");

                b.HasIndex("shlDeviceRowId");

                b.ToTable("shl_fan_setup_unit");
            }

            /// <summary>
            /// Maps device_link_entity as a key plus a required parentRowId, indexed for lookups by
            /// parent in the same way as device_entity.
            /// </summary>
            internal void BuildDeviceLinkEntity(EntityTypeBuilder b) {
                b.Property<int>("rowId")
                    .HasColumnType("int");

                b.Property<int>("parentRowId")
                    .HasColumnType("int");

                b.HasKey("rowId");

                b.HasIndex("parentRowId");

                b.ToTable("device_link_entity");
            }
        }
    }
}
