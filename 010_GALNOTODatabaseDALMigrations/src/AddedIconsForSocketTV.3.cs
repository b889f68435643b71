/*
 * Describes, for Entity Framework Core, the database model as it stands once this migration has
 * been applied. The target is MySQL. Each Entity block names an entity type by string, then gives
 * its columns, key, indexes and table name, and for some tables the rows to seed. EF Core builds
 * the model from this method instead of from the live classes. Any edit here changes what later
 * migrations are compared against, so the column types and lengths must agree with the real
 * schema. Warnings 612 and 618, which flag use of obsolete members, are switched off only around
 * the generated body.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForSocketTV : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Entities are referred to by their fully qualified type name as a string. This keeps
            // the snapshot working if the model classes are later renamed or removed.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AlarmActiveLog", b =>
                {
                    // ValueGeneratedOnAdd, together with the identity call below, makes MySQL
                    // assign this key on insert, so inserted rows leave it at its default.
                    b.Property<int>("alarm_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This marks the column as AUTO_INCREMENT in MySQL. Without it, the
                    // value-generation flag alone would not produce an identity column in the
                    // generated DDL.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(b.Property<int>("alarm_id"));

                    // This string has no IsRequired call and nullable reference types are
                    // disabled, so the column is nullable. HasMaxLength and the varchar length
                    // must stay equal, here 174.
                    b.Property<string>("alarm_name")
                        .HasMaxLength(174)
                        .HasColumnType("varchar(174)");

                    // This column is limited to 21 characters. A longer value is cut off or
                    // rejected by MySQL, depending on the server's SQL mode; EF does not shorten
                    // it.
                    b.Property<string>("alarm_shl_txt")
                        .HasMaxLength(21)
                        .HasColumnType("varchar(21)");

                    // The C# ulong maps to MySQL's bigint unsigned, which covers 0 to
                    // 18446744073709551615. A signed bigint could not hold the upper half of that
                    // range.
                    b.Property<ulong>("app_style_active_log_id")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    // The key is a single column, so each alarm_id appears once in
                    // alarm_active_logs.
                    b.HasKey("alarm_id");

                    // This plain, non-unique index on device_id speeds up lookups of every alarm
                    // row for one device.
                    b.HasIndex("device_id");

                    b.ToTable("alarm_active_logs");
                });

            // This key has no ValueGeneratedOnAdd, so callers must supply amp_lzm_value_id
            // themselves on every insert.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AmpLzmValueActiveLog", b =>
                {
                    b.Property<int>("amp_lzm_value_id")
                        .HasColumnType("int");

                    // IsRequired makes this column NOT NULL, unlike the optional strings in the
                    // alarm table.
                    b.Property<string>("amp_lzm_value_txt")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("device_id")
                        .HasColumnType("int");

                    b.HasKey("amp_lzm_value_id");

                    b.HasIndex("device_id");

                    b.ToTable("amp_lzm_value_active_logs");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationMediaType", b =>
                {
                    b.Property<int>("communication_media_type_id")
                        .HasColumnType("int");

                    b.Property<string>("communication_media_type_txt")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("communication_media_type_id");

                    b.ToTable("communication_media_types");

                    // HasData seeds fixed rows, and migrations insert, update or delete them to
                    // match. The key value is how rows are matched, so changing an id here means
                    // the old row is deleted and a new one inserted.
                    b.HasData(
                        new
                        {
                            communication_media_type_id = 0,
                            communication_media_type_txt = "Medium 1"
                        },
                        new
                        {
                            communication_media_type_id = 1,
                            communication_media_type_txt = "Medium 2"
                        });
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CommunicationType", b =>
                {
                    b.Property<int>("communication_type_id")
                        .HasColumnType("int");

                    b.Property<string>("communication_type_txt")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("communication_type_id");

                    b.ToTable("communication_types");

                    b.HasData(
                        new
                        {
                            communication_type_id = 0,
                            communication_type_txt = "Typ 1"
                        },
                        new
                        {
                            communication_type_id = 1,
                            communication_type_txt = "Typ 2"
                        },
                        new
                        {
                            communication_type_id = 2,
                            communication_type_txt = "Typ 3"
                        });
                });

            // The key name device_value_change_type_id differs from the entity and table names.
            // Any code that uses the column must use this exact string.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChangedStyle", b =>
                {
                    b.Property<int>("device_value_change_type_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This is the same MySQL identity setup as alarm_id, so new rows get
                    // increasing ids from the server.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(b.Property<int>("device_value_change_type_id"));

                    b.Property<string>("device_value_name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("device_value_type_id")
                        .HasColumnType("int");

                    b.Property<int>("style_value_id")
                        .HasColumnType("int");

                    b.HasKey("device_value_change_type_id");

                    // Only style_value_id is indexed. Queries that filter on device_value_type_id
                    // scan the table.
                    b.HasIndex("style_value_id");

                    b.ToTable("device_values_changed_style");
                });

            // The table name is singular, unlike most tables here, and it must be written exactly
            // as given.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HaveSourceErrorMessageState", b =>
                {
                    b.Property<int>("have_source_error_message_state_id")
                        .HasColumnType("int");

                    b.Property<string>("message_state_txt")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("have_source_error_message_state_id");

                    b.ToTable("have_source_error_message_state");

                    // There are three seeded states with ids 0, 1 and 2. The key is not
                    // store-generated, so these ids are stored exactly as written.
                    b.HasData(
                        new
                        {
                            have_source_error_message_state_id = 0,
                            message_state_txt = "Nein"
                        },
                        new
                        {
                            have_source_error_message_state_id = 1,
                            message_state_txt = "Ja (Standard auswählen)"
                        },
                        new
                        {
                            have_source_error_message_state_id = 2,
                            message_state_txt = "Ja (keine Fehlermeldungsübergabe)"
                        });
                });

            // broker_port, broker_qos, broker_keep_alive and broker_protocol_version are all plain
            // non-nullable ints, so each row must give a number for every one of them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.MessageBusServer", b =>
                {
                    b.Property<int>("mb_server_id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(b.Property<int>("mb_server_id"));

                    b.Property<string>("broker_address")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // This is a non-nullable int indexed below, so every server row must carry a
                    // value in broker_certificate_id.
                    b.Property<int>("broker_certificate_id")
                        .HasColumnType("int");

                    b.Property<string>("broker_client_name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<int>("broker_keep_alive")
                        .HasColumnType("int");

                    b.Property<int>("broker_port")
                        .HasColumnType("int");

                    b.Property<int>("broker_protocol_version")
                        .HasColumnType("int");

                    b.Property<int>("broker_qos")
                        .HasColumnType("int");

                    b.Property<string>("broker_telegram_topic")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("broker_user_name")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("broker_user_secret")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("mb_server_id");

                    // This non-unique index lets several servers share the same
                    // broker_certificate_id.
                    b.HasIndex("broker_certificate_id");

                    b.ToTable("message_bus_servers");
                });

            // The Size keys are supplied by the caller, like the other lookup tables, and start at
            // 0.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.Size", b =>
                {
                    b.Property<int>("size_id")
                        .HasColumnType("int");

                    b.Property<string>("size_name")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.HasKey("size_id");

                    b.ToTable("sizes");

                    // There are four seeded sizes with ids 0 to 3. A new size added here gets its
                    // insert in the next migration that is generated.
                    b.HasData(
                        new
                        {
                            size_id = 0,
                            size_name = "xs"
                        },
                        new
                        {
                            size_id = 1,
                            size_name = "small"
                        },
                        new
                        {
                            size_id = 2,
                            size_name = "medium"
                        },
                        new
                        {
                            size_id = 3,
                            size_name = "large"
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
