/*
 * Builds the EF Core target model for the YouviEntities context as a MySQL schema of ten entities.
 * Entities, properties and relationships are named by strings rather than CLR types.
 * BuildTargetModel first sets model-wide annotations and the auto-increment convention, then
 * declares each entity's columns, key, indexes and table. A second pass adds the foreign keys and
 * navigations. EF Core compares this model with the previous migration's model to work out schema
 * changes, so each column type, length and nullability here must match the live schema.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230913133510_AddedUserTypeInUserTable")]
    public partial class AddedUserTypeInUserTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records which EF Core release built the model. MaxIdentifierLength 64
            // makes EF shorten any generated key, index or constraint name longer than 64
            // characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.18")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Applies the MySQL provider's auto-increment strategy to the model, so integer keys
            // marked ValueGeneratedOnAdd below become AUTO_INCREMENT columns that the database
            // fills on insert.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // AccessLevel's key is AccessLevelId, generated on insert. Its nullable
            // AccessLevelTableId is wired to access_right_level_table in the relationship pass
            // further down.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessLevel", b =>
                {
                    b.Property<int>("AccessLevelId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable, so an access level can exist without a level table; a null here
                    // just means no related row.
                    b.Property<int?>("AccessLevelTableId")
                        .HasColumnType("int");

                    // Stored as a 32-bit unsigned int. With no value generation configured, EF
                    // writes whatever the entity holds, null included.
                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // Plain non-nullable int with no relationship configured in this model, so the
                    // database does not check it against access_level.
                    b.Property<int>("InheritFromAccessLevelId")
                        .HasColumnType("int");

                    // IsRequired makes the column NOT NULL, and varchar(25) caps the name at 25
                    // characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.HasKey("AccessLevelId");

                    b.HasIndex("AccessLevelTableId");

                    // A null schema places the table in the connection's default database.
                    b.ToTable("access_level", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessRightLevelTable", b =>
                {
                    b.Property<int>("AccessRightLevelTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // Optional and capped at 10 characters, unlike the required 180-character
                    // Name.
                    b.Property<string>("LevelValue")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("AccessRightLevelTableId");

                    b.ToTable("access_right_level_table", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessRightTable", b =>
                {
                    b.Property<int>("AccessRightTableId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // ValueGeneratedOnAddOrUpdate tells EF the database supplies this value: EF
                    // leaves it out of INSERT and UPDATE statements and reads it back afterwards.
                    // On access_level, by contrast, ChangeTime is written by the application.
                    b.Property<uint?>("ChangeTime")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("AccessRightTableId");

                    b.ToTable("access_right_table", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("DeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    // short maps to MySQL smallint, so values range from -32768 to 32767.
                    b.Property<short>("OrderIndex")
                        .HasColumnType("smallint");

                    // Non-nullable foreign key to smarthome_device. Together with IsRequired on
                    // the relationship, every device row must reference an existing smart-home
                    // device.
                    b.Property<int>("SmarthomeDeviceId")
                        .HasColumnType("int");

                    // Required binary value. The declared column type is blob, and the 513 max
                    // length is recorded in the model alongside it.
                    b.Property<byte[]>("Value")
                        .IsRequired()
                        .HasMaxLength(513)
                        .HasColumnType("blob");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint");

                    b.HasKey("DeviceId");

                    // Indexes the foreign key so lookups and cascading deletes from
                    // smarthome_device don't scan the whole table.
                    b.HasIndex("SmarthomeDeviceId");

                    b.ToTable("device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // Nullable here, so a value-change row can exist without a device, even though
                    // the relationship below cascades deletes.
                    b.Property<int?>("DeviceId")
                        .HasColumnType("int");

                    b.Property<byte[]>("Value")
                        .IsRequired()
                        .HasMaxLength(513)
                        .HasColumnType("blob");

                    b.Property<short>("ValueType")
                        .HasColumnType("smallint");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceId");

                    b.ToTable("device_value_change", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Satellite", b =>
                {
                    b.Property<int>("SatelliteId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // Stored as MySQL double, an 8-byte floating-point value.
                    b.Property<double>("FixedYrpPressure")
                        .HasColumnType("double");

                    b.Property<double>("FixedYrpTemperature")
                        .HasColumnType("double");

                    // Required binary column of type blob, with 446 recorded as its max length.
                    b.Property<byte[]>("Location")
                        .IsRequired()
                        .HasMaxLength(446)
                        .HasColumnType("blob");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.Property<double>("RedLightThreshold")
                        .HasColumnType("double");

                    // Both confirmation strings are NOT NULL and capped at 180 characters, so
                    // inserts must supply a value, even if it is an empty string.
                    b.Property<string>("RegisterByOtherAccessLevelConfirmation")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.Property<string>("UnregisterByOtherAccessLevelConfirmation")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("SatelliteId");

                    b.ToTable("satellite", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmarthomeDevice", b =>
                {
                    b.Property<int>("SmarthomeDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Like access_right_table, this ChangeTime is filled by the database on insert
                    // and update and read back by EF.
                    b.Property<uint?>("ChangeTime")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    // Unsigned value with no relationship configured, unlike SatelliteId below,
                    // which is the real foreign key to satellite.
                    b.Property<uint>("SatelliteDeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<int>("SatelliteId")
                        .HasColumnType("int");

                    b.HasKey("SmarthomeDeviceId");

                    // The unique index allows at most one smart-home device per satellite. It
                    // backs the one-to-one relationship configured further down.
                    b.HasIndex("SatelliteId")
                        .IsUnique();

                    b.ToTable("smarthome_device", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    b.Property<int>("UserId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable foreign key to access_level, so a user can be stored with no access
                    // level.
                    b.Property<int?>("AccessLevelId")
                        .HasColumnType("int");

                    b.Property<uint?>("AccessLevelRightLevelTableId")
                        .HasColumnType("int unsigned");

                    // Database-generated on insert and update, so EF never sends this column and
                    // reads it back after saving.
                    b.Property<uint?>("ChangeTime")
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    // ChipHash allows 178 characters, while Name and NfcHash below allow 177. The
                    // same limits are repeated on user_change.
                    b.Property<string>("ChipHash")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("NfcHash")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Non-nullable unsigned int, so every user row holds a UserType value. This is
                    // the column the migration's name refers to.
                    b.Property<uint>("UserType")
                        .HasColumnType("int unsigned");

                    b.HasKey("UserId");

                    b.HasIndex("AccessLevelId");

                    b.ToTable("user", (string)null);
                });

            // UserChange repeats User's Name, ChipHash and NfcHash columns with identical types
            // and lengths. A nullable UserId links each row back to its user.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserChange", b =>
                {
                    b.Property<int>("UserChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint?>("ChangeTime")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ChangeUserId")
                        .HasColumnType("int unsigned");

                    b.Property<string>("ChipHash")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("Comment")
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("NfcHash")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Nullable, so a change row may carry no user; it is indexed for the cascade
                    // defined below.
                    b.Property<int?>("UserId")
                        .HasColumnType("int");

                    b.HasKey("UserChangeId");

                    b.HasIndex("UserId");

                    b.ToTable("user_change", (string)null);
                });

            // Relationships are configured in a second pass, once every entity above is declared,
            // so each string name here resolves to an entity already in the model.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AccessLevel", b =>
                {
                    // WithMany() with no argument means access_right_level_table has no collection
                    // navigation back. Cascade deletes the access levels that point at a removed
                    // level table instead of nulling their foreign key.
                    b.HasOne("YOUVI.Database.DAL.Models.AccessRightLevelTable", "AccessLevelTable")
                        .WithMany()
                        .HasForeignKey("AccessLevelTableId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("AccessLevelTable");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    // Required plus Cascade: deleting a smart-home device deletes every device row
                    // that references it.
                    b.HasOne("YOUVI.Database.DAL.Models.SmarthomeDevice", "SmarthomeDevice")
                        .WithMany()
                        .HasForeignKey("SmarthomeDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SmarthomeDevice");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Cascade on an optional foreign key: deleting a device removes its
                    // value-change rows, while rows with a null DeviceId are not affected.
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("Device");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SmarthomeDevice", b =>
                {
                    // One-to-one, with the foreign key on smarthome_device. Deletes cascade along
                    // a chain: removing satellite 5 removes its smart-home device, that device's
                    // device rows, and their device_value_change rows.
                    b.HasOne("YOUVI.Database.DAL.Models.Satellite", "Satellite")
                        .WithOne()
                        .HasForeignKey("YOUVI.Database.DAL.Models.SmarthomeDevice", "SatelliteId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Satellite");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.User", b =>
                {
                    // No OnDelete is given, so the EF Core default for an optional relationship
                    // applies rather than Cascade. Deleting an access level does not delete its
                    // users.
                    b.HasOne("YOUVI.Database.DAL.Models.AccessLevel", "AccessLevel")
                        .WithMany()
                        .HasForeignKey("AccessLevelId");

                    b.Navigation("AccessLevel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.UserChange", b =>
                {
                    // Deleting a user cascades to every user_change row carrying that UserId.
                    b.HasOne("YOUVI.Database.DAL.Models.User", "User")
                        .WithMany()
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("User");
                });
#pragma warning restore 612, 618
        }
    }
}
