/*
 * Adds a nullable boolean has_error column to the shl_device table with a database default of 0,
 * and removes it again on rollback. EF Core runs Up when migrating forward and Down when
 * reverting. It uses BuildTargetModel as the model this step leaves behind. That model covers
 * device control group functions, the group that owns them, and two links from a function back to
 * other functions in the same table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230710144415_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint(1) is how the bool is stored in MySQL. Because the new column carries a
            // default, MySQL writes 0 into every existing row when the column is added, so
            // existing devices read as false rather than null. Null only appears if a later write
            // sets it explicitly.
            migrationBuilder.AddColumn<bool>(
                name: "has_error",
                table: "shl_device",
                type: "tinyint(1)",
                nullable: true,
                defaultValueSql: "'0'");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored flag. Running Up again recreates it with 0
            // in each row, not the earlier values.
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_device");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.20")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceControlGroupFunction", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasColumnName("id");

                    b.Property<int>("GroupId")
                        .HasColumnType("int")
                        .HasColumnName("group_id");

                    b.Property<int?>("HasSynonym")
                        .HasColumnType("int")
                        .HasColumnName("has_synonym");

                    // ValueGeneratedOnAdd together with a SQL default makes EF leave IsMaster out
                    // of an INSERT while it still holds 0, so the database default supplies the
                    // value.
                    b.Property<sbyte>("IsMaster")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint")
                        .HasColumnName("is_master")
                        .HasDefaultValueSql("'0'");

                    b.Property<int?>("ParentId")
                        .HasColumnType("int")
                        .HasColumnName("parent_id");

                    b.HasKey("Id")
                        .HasName("device_control_group_function_pkey");

                    b.HasIndex(new[] { "GroupId" }, "device_control_group_function_ibfk_1");

                    b.HasIndex(new[] { "HasSynonym" }, "device_control_group_function_ibfk_2");

                    b.HasIndex(new[] { "ParentId" }, "parent_id");

                    b.ToTable("device_control_group_function", (string)null);
                });

            // A second Entity call for the same type adds to the configuration from the first;
            // this one adds the relationships.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceControlGroupFunction", b =>
                {
                    // IsRequired makes GroupId mandatory, and the cascade means deleting a device
                    // control group deletes all of its functions.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceControlGroup", "Group")
                        .WithMany("DeviceControlGroupFunctions")
                        .HasForeignKey("GroupId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired()
                        .HasConstraintName("device_control_group_function_ibfk_1");

                    // A function may point at another function as its synonym. Deleting that
                    // target cascades and deletes every function that names it in has_synonym.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceControlGroupFunction", "HasSynonymNavigation")
                        .WithMany("InverseHasSynonymNavigation")
                        .HasForeignKey("HasSynonym")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("device_control_group_function_ibfk_2");

                    // ParentId builds a tree inside the same table. Cascading from parent to child
                    // means deleting one node removes its whole subtree.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceControlGroupFunction", "Parent")
                        .WithMany("InverseParent")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .HasConstraintName("device_control_group_function_ibfk_3");

                    b.Navigation("Group");

                    b.Navigation("HasSynonymNavigation");

                    b.Navigation("Parent");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceControlGroup", b =>
                {
                    b.Navigation("DeviceControlGroupFunctions");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceControlGroupFunction", b =>
                {
                    b.Navigation("InverseHasSynonymNavigation");

                    b.Navigation("InverseParent");
                });
#pragma warning restore 612, 618
        }
    }
}
