/*
 * Describes the MySQL database model as it stands after the AddedTextIcon migration, which is tied
 * to the YouviEntities context by the two attributes below. BuildTargetModel first sets model-wide
 * annotations and auto-increment, then declares the columns, keys and indexes of each entity. A
 * second pass wires the relationships between them, and a final pass lists the collection
 * navigations on the principal side. Entities are named by strings rather than CLR types, so the
 * model stays fixed even if the model classes change later.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20240213075836_AddedTextIcon")]

    public partial class AddedTextIcon : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            // A MaxIdentifierLength of 64 matches the MySQL limit, so EF shortens any longer
            // table, key or index name it derives.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Makes auto-increment the value generation strategy for integer keys that are
            // generated on add, such as each ID below.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Each row records one value change for a device, with the old value optional and the
            // new value required.
            modelBuilder.Entity("DeviceValueChange", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(11)");

                    // A byte column holds only 0 to 255, so DeviceType and ValueType codes above
                    // that cannot be stored.
                    b.Property<byte>("DeviceType")
                        .HasColumnType("UNSIGNED TINYINT(3)");

                    // This flag uses TINYINT(1), while the flags of PeriodicDateTimeTelegram use
                    // BIT(1), so both column types occur in this model.
                    b.Property<bool?>("HasError")
                        .HasColumnType("TINYINT(1)");

                    b.Property<int?>("LinkedDeviceNr")
                        .HasColumnType("INT");

                    b.Property<float>("NewValue")
                        .HasColumnType("FLOAT");

                    b.Property<float?>("OldValue")
                        .HasColumnType("FLOAT");

                    b.Property<byte>("ValueType")
                        .HasColumnType("UNSIGNED TINYINT(3)");

                    b.HasKey("ID");

                    // Marks ID as an AUTO_INCREMENT identity column, so the database supplies the
                    // value on insert.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ID"));

                    // Being unique, this index lets at most one row point at a given
                    // LinkedDeviceNr. Because the column is nullable, MySQL still accepts many
                    // rows whose value is NULL.
                    b.HasIndex(new[] { "LinkedDeviceNr" }, "UIX_DeviceValueChange_LinkedDeviceNr")
                        .IsUnique();

                    // A null schema puts the table in the connection's default database.
                    b.ToTable("DeviceValueChange", (string)null);
                });

            // Every column except the key is nullable, so a row can hold any subset of its
            // schedule settings. TimeSpan values map to TIME and DateTime values map to DATETIME.
            modelBuilder.Entity("PeriodicDateTimeTelegram", b =>
                {
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT(11)");

                    b.Property<DateTime?>("DateTimeFrom")
                        .HasColumnType("DATETIME");

                    b.Property<DateTime?>("DateTimeTo")
                        .HasColumnType("DATETIME");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<bool?>("Enabled")
                        .HasColumnType("BIT(1)");

                    b.Property<TimeSpan?>("EventDurationTimespan")
                        .HasColumnType("TIME");

                    b.Property<TimeSpan?>("EventTimeTimespan")
                        .HasColumnType("TIME");

                    b.Property<bool?>("FixedEnd")
                        .HasColumnType("BIT(1)");

                    b.Property<bool?>("FixedTime")
                        .HasColumnType("BIT(1)");

                    b.Property<bool?>("FixedTimeYear")
                        .HasColumnType("BIT(1)");

                    b.Property<string>("GroupIDs")
                        .HasColumnType("VARCHAR(250)");

                    b.Property<bool?>("Inversed")
                        .HasColumnType("BIT(1)");

                    b.Property<bool?>("IsEventLight")
                        .HasColumnType("BIT(1)");

                    // An unsigned INT spans 0 to 4294967295 and rejects negative hours.
                    b.Property<uint?>("MaxEventDurationHours")
                        .HasColumnType("INT(10) UNSIGNED");

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<uint?>("TelegramConfigurationId")
                        .HasColumnType("INT(10) UNSIGNED");

                    b.Property<bool?>("Timeframe")
                        .HasColumnType("BIT(1)");

                    b.HasKey("ID");

                    // Indexes the foreign key that the relationship pass below attaches to
                    // TelegramConfiguration.
                    b.HasIndex("TelegramConfigurationId");

                    b.ToTable("PeriodicDateTimeTelegram", (string)null);
                });

                    // A join table whose primary key is the pair of columns, so each group and
                    // device pairing appears once.
                    modelBuilder.Entity("ShlGroupIdentifierDevice", b =>
                {
                    b.Property<int>("GroupIdentifierID")
                        .HasColumnType("int(11)");

                    b.Property<int>("ShlDeviceAddress")
                        .HasColumnType("int(11)");

                    // MySQL always names a primary key PRIMARY, so the key is given that name to
                    // match.
                    b.HasKey("GroupIdentifierID", "ShlDeviceAddress")
                        .HasName("PRIMARY");

                    // These single-column indexes serve lookups on each side of the pair,
                    // alongside the composite key.
                    b.HasIndex("GroupIdentifierID");

                    b.HasIndex("ShlDeviceAddress");

                    b.ToTable("ShlGroupIdentifierDevice", (string)null);
                });

            // Relationships are declared only after all the entity columns above.
            modelBuilder.Entity("DeviceValueChange", b =>
                {
                    // Deleting a ShlDevice also deletes its DeviceValueChange rows. WithMany() is
                    // empty because ShlDevice has no collection back to these rows.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "LinkedDevice")
                        .WithMany()
                        .HasForeignKey("LinkedDeviceNr")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LinkedDevice");
                });

            modelBuilder.Entity("PeriodicDateTimeTelegram", b =>
                {
                    // This link is not marked required, so a telegram can exist without a
                    // configuration. Deleting a configuration still removes the telegrams linked
                    // to it.
                    b.HasOne("YOUVI.Database.DAL.Models.TelegramConfiguration", "TelegramConfiguration")
                        .WithMany("PeriodicDateTimeTelegrams")
                        .HasForeignKey("TelegramConfigurationId")
                        .OnDelete(DeleteBehavior.Cascade);

                    b.Navigation("TelegramConfiguration");
                });

            modelBuilder.Entity("ShlDevice", b =>
                {
                    // Every device must belong to an appliance, and deleting the appliance removes
                    // its devices.
                    b.HasOne("YOUVI.Database.DAL.Models.Appliance", "Appliance")
                        .WithMany("Devices")
                        .HasForeignKey("AppID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This link is optional and names no delete behavior, so EF's default for
                    // optional relationships applies.
                    b.HasOne("YOUVI.Database.DAL.Models.IndividualText", "IndividualText")
                        .WithMany("Devices")
                        .HasForeignKey("IndividualTextID");

                    b.Navigation("Appliance");

                    b.Navigation("IndividualText");
                });

            modelBuilder.Entity("ShlGroupIdentifierDevice", b =>
                {
                    // Both foreign keys here are also the primary key columns, so neither can be
                    // null even though neither link is marked required.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDeviceAddressNavigation")
                        .WithMany()
                        .HasForeignKey("ShlDeviceAddress");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlGroupIdentifier", "ShlGroupIdentifier")
                        .WithMany()
                        .HasForeignKey("GroupIdentifierID");

                    b.Navigation("ShlDeviceAddressNavigation");

                    b.Navigation("ShlGroupIdentifier");
                });

            // Only the navigation names are listed here. For example, Devices is the inverse of
            // the WithMany("Devices") link that ShlDevice declares above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Appliance", b =>
                {
                    b.Navigation("AppSettingGroupValues");

                    b.Navigation("CalibrationGroups");

                    b.Navigation("ChangePointsInDemand");

                    b.Navigation("ChangePointsInWishes");

                    b.Navigation("ClearTimesAppliances");

                    b.Navigation("DeviceLinks");

                    b.Navigation("DeviceLinksPositioning");

                    b.Navigation("DevicePointChanges");

                    b.Navigation("Devices");

                    b.Navigation("EventsOnAppliances");

                    b.Navigation("GroupAppliances");

                    b.Navigation("SubApps");

                    b.Navigation("UserAppliances");

                    b.Navigation("UsersOwner");

                    b.Navigation("Values");

                    b.Navigation("ValuesIndexMappingScales");

                    b.Navigation("ValuesIndexes");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IndividualText", b =>
                {
                    // Pairs with the optional IndividualText link declared on ShlDevice.
                    b.Navigation("Devices");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.TelegramConfiguration", b =>
                {
                    // Pairs with WithMany("PeriodicDateTimeTelegrams") in the telegram
                    // relationship above.
                    b.Navigation("PeriodicDateTimeTelegrams");
                });
            #pragma warning restore 612, 618
        }
    }
}
