/*
 * Describes the database schema as it stands once this migration is applied, and EF Core compares
 * it with the next migration's target model to work out schema changes. Three entities are
 * declared by string name first, so the model does not depend on how the model classes look now.
 * Their relationships and navigations come after that. The relationships form a cascade chain:
 * RegisteredDevice, then one ISEDeviceSetup, then many RedundantAddress rows.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddISEDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Collation and character set set the defaults for text columns in every table below.
            // The 64-character identifier limit bounds the table, column, key and index names that
            // EF may produce.
            modelBuilder
                .UseCollation("utf8_general_ci")
                .HasCharSet("utf8")
                .HasAnnotation("ProductVersion", "6.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDeviceSetup", b =>
                {
                    // ValueGeneratedOnAdd means the database assigns Id on insert, so new rows are
                    // saved without setting it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<short>("TimeOutInMinutes")
                        .HasColumnType("smallint");

                    b.Property<short>("UDPConfiguredAsRedundant")
                        .HasColumnType("smallint");

                    // The nullable short properties become nullable smallint columns, while the
                    // non-nullable ones above must always hold a value.
                    b.Property<short?>("ZeitTouForParallelPolling")
                        .HasColumnType("smallint");

                    b.Property<short?>("ZeitTouForRedundantPolling")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("ISEDeviceSetups");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RedundantAddress", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Holds the foreign key to the owning ISEDeviceSetup, which is configured in
                    // the relationship block further down.
                    b.Property<int>("ISEDeviceSetupId")
                        .HasColumnType("int");

                    b.Property<string>("ISEIPAddress")
                        .HasMaxLength(0)
                        .HasColumnType("longtext");

                    b.Property<short>("PrivateUDPPort")
                        .HasColumnType("smallint");

                    b.Property<short>("PublicUDPPort")
                        .HasColumnType("smallint");

                    b.Property<string>("ReachedDeviceIPAddress")
                        .HasMaxLength(0)
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    // Indexing the foreign key lets the database find all addresses of one setup,
                    // as joins and cascade deletes do, without scanning the whole table.
                    b.HasIndex("ISEDeviceSetupId");

                    b.ToTable("RedundantAddresses");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RegisteredDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<byte>("CPUConfigurationCode")
                        .HasColumnType("tinyint");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int");

                    b.Property<byte>("DeviceType")
                        .HasColumnType("tinyint(1)");

                    // IsRequired with a max length makes these NOT NULL varchar columns. For
                    // example, an IPv4IPAddress longer than 15 characters does not fit its column.
                    b.Property<string>("FwRevLevel")
                        .IsRequired()
                        .HasMaxLength(14)
                        .HasColumnType("varchar(14)");

                    b.Property<string>("HwRevLevel")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<byte>("IntStatus")
                        .HasColumnType("tinyint");

                    b.Property<short>("IpPort")
                        .HasColumnType("smallint");

                    b.Property<string>("IPv4IPAddress")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("varchar(15)");

                    b.Property<short>("MaxReqRespTimeout")
                        .HasColumnType("smallint");

                    b.Property<byte>("MinExcResendTimeout")
                        .HasColumnType("tinyint");

                    b.Property<short>("MinReqRespTimeout")
                        .HasColumnType("smallint");

                    b.HasKey("Id");

                    b.ToTable("RegisteredDevices");
                });

            // Relationships are declared only after all three entities exist, so each HasOne can
            // refer to an entity type that is already in the model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDeviceSetup", b =>
                {
                    // One-to-one link with RegisteredDevice as principal and DeviceId as the
                    // dependent's key. Cascade means deleting a device also deletes its setup row.
                    b.HasOne("GALNOTO.Database.DAL.Models.RegisteredDevice", "Device")
                        .WithOne("ISEDeviceSetup")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ISEDeviceSetup", "DeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Device");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RedundantAddress", b =>
                {
                    // One-to-many link: each setup owns any number of addresses. With the cascade
                    // above, deleting one RegisteredDevice removes its ISEDeviceSetup, and that in
                    // turn removes all of that setup's RedundantAddresses.
                    b.HasOne("GALNOTO.Database.DAL.Models.ISEDeviceSetup", "ISEDeviceSetup")
                        .WithMany("RedundantAddresses")
                        .HasForeignKey("ISEDeviceSetupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ISEDeviceSetup");
                });

            // The inverse navigations are registered here, once the relationships that define them
            // exist, so that both ends of each link can be loaded from either side.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ISEDeviceSetup", b =>
                {
                    b.Navigation("RedundantAddresses");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.RegisteredDevice", b =>
                {
                    b.Navigation("ISEDeviceSetup");
                });
#pragma warning restore 612, 618
        }
    }
}
