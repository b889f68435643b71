/*
 * Defines the EF Core model shape for the migration's tunable-data tables. Each method of the
 * nested ModelBuilders class takes one EntityTypeBuilder and sets that entity's columns, lengths,
 * required flags, primary key, indexes and table name. Two of the methods also seed fixed lookup
 * rows. The methods share no state and none calls another, so each can run on its own entity's
 * builder in any order.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTunableData : Migration
    {
        #region Nested Types

        private sealed partial class ModelBuilders
        {
            #region Methods

            /// <summary>
            /// Keyed by a generated Id and indexed on de_set_id; both text columns are optional and
            /// capped at 170 characters.
            /// </summary>
            internal void BuildLoggedTunableValueHistory(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<int>("de_set_id");
                b.Property<string>("note").HasMaxLength(170);
                b.Property<string>("unit_of_measurement").HasMaxLength(170);
                b.HasKey("Id");
                b.HasIndex("de_set_id");
                b.ToTable("logged_tunable_value_history");
            }

            /// <summary>
            /// de_id and set_id are indexed separately, so a lookup on either column alone can use
            /// an index; setpoint is the only text column marked required.
            /// </summary>
            internal void BuildDeSetValueHistory(EntityTypeBuilder b)
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();
                b.Property<int>("de_id");
                b.Property<int>("set_id");
                b.Property<string>("setpoint").IsRequired(true).HasMaxLength(142);
                b.Property<string>("unit_of_measurement").HasMaxLength(181);
                b.HasKey("Id");
                b.HasIndex("de_id");
                b.HasIndex("set_id");
                b.ToTable("de_set_value_history");
            }

            /// <summary>
            /// Id is the key, but unlike most methods here no ValueGeneratedOnAdd is set on it.
            /// </summary>
            internal void BuildDeviceValue(EntityTypeBuilder b)
            {
                b.Property<int>("Id");
                // The nullable short flag columns get the explicit store type "smallint unsigned",
                // and a null value leaves the column null.
                b.Property<short?>("active_flags").HasColumnType("smallint unsigned");
                b.Property<short?>("classifier").HasColumnType("smallint unsigned");
                b.Property<int>("critical_sensor_type_flags");
                b.Property<int>("de_id");
                b.Property<int?>("exponent_flags");
                b.Property<short?>("has_error_reason_acked").HasColumnType("smallint unsigned");
                b.Property<short?>("has_error_reason_active").HasColumnType("smallint unsigned");
                // datetime(6) keeps six fractional digits, so timestamps are stored to the
                // microsecond.
                b.Property<DateTime?>("last_update").HasColumnType("datetime(6)");
                b.Property<short?>("special_format").HasColumnType("smallint unsigned");
                b.Property<short?>("type_flags").HasColumnType("smallint unsigned");
                b.Property<int?>("unit");
                b.Property<TimeSpan>("update_interval");
                b.Property<short?>("valid_flags").HasColumnType("smallint unsigned");
                b.HasKey("Id");
                b.HasIndex("de_id");
                b.ToTable("device_value");
            }

            /// <summary>
            /// A lookup table whose ids come from the seeded rows below rather than being
            /// generated.
            /// </summary>
            internal void BuildValueType(EntityTypeBuilder b)
            {
                b.Property<int>("id");
                b.Property<string>("name").IsRequired(true).HasMaxLength(177);
                b.HasKey("id");
                b.ToTable("value_type");
                // Seeds six rows with ids 0 through 5; editing or removing an entry makes later
                // migrations emit the matching update or delete.
                b.HasData(
                    new { id = 0, name = "type_0" },
                    new { id = 1, name = "type_1" },
                    new { id = 2, name = "type_2" },
                    new { id = 3, name = "type_3" },
                    new { id = 4, name = "type_4" },
                    new { id = 5, name = "type_5" });
            }

            /// <summary>
            /// Uses a long key where the other tables use int; channel_name, device_uid and
            /// value_type have no max length, so the provider maps them to its unbounded text type.
            /// </summary>
            internal void BuildDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<long>("id").ValueGeneratedOnAdd();
                b.Property<string>("channel_name");
                b.Property<string>("device_uid");
                b.Property<string>("setpoint").IsRequired(true).HasMaxLength(142);
                b.Property<string>("unit_of_measurement").HasMaxLength(178);
                b.Property<string>("value_type");
                b.HasKey("id");
                b.ToTable("device_value_change");
            }

            /// <summary>
            /// Each row pairs a created timestamp and an int value with a device_value_id, which is
            /// indexed for lookup by that id.
            /// </summary>
            internal void BuildDeviceValueHistory(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd();
                b.Property<DateTime>("created");
                b.Property<int>("device_value_id");
                b.Property<int>("value");
                b.HasKey("id");
                b.HasIndex("device_value_id");
                b.ToTable("device_value_history");
            }

            internal void BuildValuePresentation(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd();
                b.Property<string>("default_presentation").HasMaxLength(177);
                b.Property<int?>("device_value_id");
                // precision is stored as a signed smallint, unlike the unsigned flag columns of
                // device_value.
                b.Property<short>("precision").HasColumnType("smallint");
                b.Property<string>("scale").IsRequired(true).HasMaxLength(178);
                b.Property<int>("type");
                b.Property<int?>("unit_id");
                b.HasKey("id");
                b.HasIndex("device_value_id");
                // device_value_id, type and unit_id each get their own single-column index.
                b.HasIndex("type");
                b.HasIndex("unit_id");
                b.ToTable("value_presentation");
            }

            /// <summary>
            /// device_value_id is non-nullable here, whereas value_presentation allows it to be
            /// null.
            /// </summary>
            internal void BuildTunableValue(EntityTypeBuilder b)
            {
                b.Property<int>("id").ValueGeneratedOnAdd();
                b.Property<int>("de_id");
                b.Property<int>("device_value_id");
                b.Property<string>("name").HasMaxLength(182);
                b.Property<int>("priority");
                b.Property<int>("type");
                b.HasKey("id");
                b.HasIndex("de_id");
                b.HasIndex("device_value_id");
                b.HasIndex("type");
                b.ToTable("tunable_value");
            }

            /// <summary>
            /// Like value_type, this lookup table takes its ids from seeded rows, 0 and 1, and
            /// requires a name of up to 177 characters.
            /// </summary>
            internal void BuildTunableDataKind(EntityTypeBuilder b)
            {
                b.Property<int>("id");
                b.Property<string>("name").IsRequired(true).HasMaxLength(177);
                b.HasKey("id");
                b.ToTable("tunable_data_kind");
                b.HasData(
                    new { id = 0, name = "kind_0" },
                    new { id = 1, name = "kind_1" });
            }
            #endregion
        }
        #endregion
    }
}
