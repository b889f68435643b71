/*
 * Describes to Entity Framework Core the full MySQL data model as it stands after this migration,
 * so the migration tooling can compare it with later models. BuildTargetModel works in three
 * passes over entity types named by full type-name strings. The first pass gives each entity its
 * columns, primary key, indexes and table. The second wires the foreign-key relationships between
 * them. The third declares the collection navigations on the parent side, so each relationship is
 * complete only once all three passes have run.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20251110145557_AddTemperatureSensorSetupTable")]
    public partial class AddTemperatureSensorSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version that built this model. The 64-character
            // identifier limit matches MySQL's, so EF shortens key, index and constraint names it
            // creates to fit.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets auto-increment as the model-wide value-generation strategy for integer keys.
            // Each identity call below also applies it to that entity's own key column.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceAttribute", b =>
                {
                    b.Property<int>("DeviceAttributeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Makes DeviceAttributeId a MySQL AUTO_INCREMENT column. Together with
                    // ValueGeneratedOnAdd, EF leaves the id out of the INSERT and reads back the
                    // value the database assigned.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceAttributeId"));

                    b.Property<int>("AttributIndex")
                        .HasColumnType("int");

                    b.Property<string>("AttributName")
                        .HasColumnType("nvarchar(255)");

                    b.Property<int>("AttributType")
                        .HasColumnType("int");

                    b.Property<string>("Datatype")
                        .HasColumnType("nvarchar(255)");

                    b.Property<int>("DeviceListId")
                        .HasColumnType("int");

                    // Being int?, this is the optional foreign key to DeviceValueChange wired in
                    // the relationship pass. A NULL means the attribute is tied to no change
                    // record.
                    b.Property<int?>("DeviceValueChangeId")
                        .HasColumnType("int");

                    b.Property<int?>("HexaValue")
                        .HasColumnType("int");

                    // Booleans are stored as tinyint(1), MySQL's usual boolean column: 1 is true,
                    // 0 is false, and because the CLR type is bool?, NULL means unset.
                    b.Property<bool?>("IntegerAttribute")
                        .HasColumnType("tinyint(1)");

                    b.Property<int?>("IntegerValue")
                        .HasColumnType("int");

                    b.Property<bool?>("StringAttribute")
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("StringValue")
                        .HasColumnType("nvarchar(255)");

                    b.Property<DateTime>("UpdateTimestamp")
                        .HasColumnType("datetime");

                    b.HasKey("DeviceAttributeId");

                    // Both foreign-key columns get an index, so finding or cascading child rows by
                    // parent id need not scan the whole table.
                    b.HasIndex("DeviceListId");

                    b.HasIndex("DeviceValueChangeId");

                    b.ToTable("DeviceAttribute");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceList", b =>
                {
                    b.Property<int>("DeviceListId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceListId"));

                    // IsRequired makes the column NOT NULL. Here the 20-character limit lives only
                    // in the column type, whereas the DeviceValueChange strings below also record
                    // it with HasMaxLength.
                    b.Property<string>("DeviceOrderId")
                        .IsRequired()
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("DeviceSn")
                        .IsRequired()
                        .HasColumnType("nvarchar(20)");

                    b.Property<int>("DevicetemplateId")
                        .HasColumnType("int");

                    b.HasKey("DeviceListId");

                    b.HasIndex("DevicetemplateId");

                    b.ToTable("DeviceList");
                });

            // The DevicetemplateId index is spelled DeviceTemplateId here, and that exact casing
            // must match the foreign key named in the relationship pass.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("DeviceValueChangeId"));

                    b.Property<string>("ApplicationData")
                        .HasColumnType("nvarchar(255)");

                    b.Property<int>("DeviceTemplateId")
                        .HasColumnType("int");

                    b.Property<DateTime>("OccurenceTime")
                        .HasColumnType("datetime");

                    // HasMaxLength(20) and nvarchar(20) agree, so the model and the column carry
                    // the same limit. OperationalState and State stay nullable because they have
                    // no IsRequired.
                    b.Property<string>("OperationalState")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("OrderId")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<int>("OrderLineItemId")
                        .HasColumnType("int");

                    b.Property<string>("State")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<int>("StateValue")
                        .HasColumnType("int");

                    b.HasKey("DeviceValueChangeId");

                    b.HasIndex("DeviceTemplateId");

                    b.ToTable("DeviceValueChange");
                });

            // ShlDevice takes part in no relationship in this model. It has only its key and
            // columns, with no indexes beyond the primary key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("ShlDeviceId"));

                    b.Property<string>("DeviceId")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)");

                    b.Property<bool?>("DeviceIsListed")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<bool?>("DeviceIsOnline")
                        .IsRequired()
                        .HasColumnType("tinyint(1)");

                    b.Property<string>("DeviceName")
                        .HasColumnType("nvarchar(120)");

                    b.Property<string>("DeviceSn")
                        .IsRequired()
                        .HasColumnType("nvarchar(64)");

                    b.Property<int>("DeviceType")
                        .HasColumnType("int");

                    b.Property<bool?>("HasError")
                        .HasColumnType("tinyint(1)");

                    b.Property<DateTime>("LastModTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("LastResetTime")
                        .HasColumnType("datetime");

                    b.Property<DateTime>("LastTelegramTime")
                        .HasColumnType("datetime");

                    b.Property<string>("Note")
                        .HasColumnType("nvarchar(500)");

                    // MEDIUMTEXT holds up to 16,777,215 bytes, far beyond the nvarchar columns
                    // used elsewhere. SettingProject is required, while TelegramWarning may be
                    // NULL.
                    b.Property<string>("SettingProject")
                        .IsRequired()
                        .HasColumnType("MEDIUMTEXT");

                    b.Property<string>("Status")
                        .HasColumnType("nvarchar(120)");

                    b.Property<int>("TelegramCounter")
                        .HasColumnType("int");

                    b.Property<string>("TelegramWarning")
                        .HasColumnType("MEDIUMTEXT");

                    b.HasKey("ShlDeviceId");

                    b.ToTable("ShlDevice");
                });

            // Relationships come after all entities are declared, so every type they name already
            // exists in the model.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceAttribute", b =>
                {
                    // This is a required link. Deleting a DeviceList row deletes its
                    // DeviceAttribute rows. The constraint name is set explicitly instead of using
                    // EF's default naming.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceList", "DeviceList")
                        .WithMany("DeviceAttributes")
                        .HasForeignKey("DeviceListId")
                        .HasConstraintName("FK_DeviceAttribute_DeviceList_DeviceListId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Passing null means DeviceAttribute has no reference back to
                    // DeviceValueChange; only the change's LastDeviceAttributes collection points
                    // this way. With no OnDelete given, this optional link takes EF's default for
                    // optional relationships.
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceValueChange", null)
                        .WithMany("LastDeviceAttributes")
                        .HasForeignKey("DeviceValueChangeId");

                    b.Navigation("DeviceList");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceList", b =>
                {
                    // Deleting a Devicetemplate cascades to its DeviceList rows and from there,
                    // through the rule above, to their DeviceAttribute rows. For example, removing
                    // one template with two device lists holding three attributes each removes all
                    // eight rows.
                    b.HasOne("GALNOTO.Database.DAL.Models.Devicetemplate", "Devicetemplate")
                        .WithMany("DeviceLists")
                        .HasForeignKey("DevicetemplateId")
                        .HasConstraintName("FK_DeviceList_Devicetemplate")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Devicetemplate");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The same template also owns DeviceValueChange rows through the
                    // DeviceTemplateId column and cascades its delete to them. Attributes that
                    // point at those changes are covered by the optional rule above, not by this
                    // cascade.
                    b.HasOne("GALNOTO.Database.DAL.Models.Devicetemplate", "Devicetemplate")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceTemplateId")
                        .HasConstraintName("FK_DeviceValueChange_Devicetemplate")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Devicetemplate");
                });

            // Completes the DeviceList side of the attribute relationship. The name must equal the
            // WithMany name given in that relationship.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceList", b =>
                {
                    b.Navigation("DeviceAttributes");
                });

            // Names the collection that pairs with the unnamed reference from DeviceAttribute.
            // Renaming it here without renaming WithMany("LastDeviceAttributes") would break the
            // pairing.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Navigation("LastDeviceAttributes");
                });
#pragma warning restore 612, 618
        }
    }
}
