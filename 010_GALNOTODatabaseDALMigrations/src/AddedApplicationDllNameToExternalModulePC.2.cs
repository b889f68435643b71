/*
 * Describes to Entity Framework Core the full database model as it stands once this migration has
 * been applied, for the YouviEntities context on MySQL. BuildTargetModel makes two passes over the
 * entities. The first declares each table's columns, keys and indexes. The second adds the
 * foreign-key relationships between them, naming the entities again by their string type names.
 * Every name, column type and length here must agree with the schema the migration produces,
 * because EF Core compares against this model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210128103706_AddedApplicationDllNameToExternalModulePC")]
    public partial class AddedApplicationDllNameToExternalModulePC : Migration
    {
        /// <summary>
        /// EF Core's migration machinery calls this, not application code; it only configures the
        /// builder it is given and never touches the database itself.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the EF Core version the model was built against; it is metadata and creates
            // no column.
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.9");

            // Entities are named by string rather than by CLR type, so this model does not follow
            // later changes to the model classes; the relationship pass below must repeat these
            // exact strings.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFunctionTemplate", b =>
                {
                    // ValueGeneratedOnAdd on an int key lets MySQL assign the value on insert
                    // (auto-increment), and EF Core reads it back after saving.
                    b.Property<int>("PKWindowsManagerFunctionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // HasMaxLength and the varchar length (113) describe the same limit and must
                    // be changed together, or the model and column type disagree.
                    b.Property<string>("Category")
                        .HasMaxLength(113)
                        .HasColumnType("varchar(113)");

                    // The nullable int makes the link to YouviFunction optional; the plain int on
                    // the next property makes the link to YouviFunctionInterface required.
                    b.Property<int?>("PKYouviFunctionId")
                        .HasColumnType("int");

                    b.Property<int>("PKYouviFunctionInterfaceId")
                        .HasColumnType("int");

                    b.HasKey("PKWindowsManagerFunctionsId");

                    b.HasIndex("PKYouviFunctionId");

                    // This unique index backs the one-to-one relationship declared below with
                    // WithOne, so at most one template can point at each function interface.
                    b.HasIndex("PKYouviFunctionInterfaceId")
                        .IsUnique();

                    b.ToTable("DeviceFunctionTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFunctionTemplateGroup", b =>
                {
                    b.Property<int>("PKWindowsManagerFunctionsGroupId")
                        .HasColumnType("int");

                    b.Property<int>("PKWindowsManagerGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // With a composite key, rows are identified by the pair. For example (1,5) and
                    // (2,5) can both exist, but a second (1,5) is rejected.
                    b.HasKey("PKWindowsManagerFunctionsGroupId", "PKWindowsManagerGroupId");

                    // The key's own index only serves lookups that begin with its first column, so
                    // the second column needs its own index for the DeviceGroup foreign key.
                    b.HasIndex("PKWindowsManagerGroupId");

                    b.ToTable("DeviceFunctionTemplateGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceGroup", b =>
                {
                    b.Property<int>("PKDeviceGroupId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.HasKey("PKDeviceGroupId");

                    b.ToTable("DeviceGroup");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalModuleMapping", b =>
                {
                    b.Property<int>("PKYouviToExternalModuleMappingId")
                        .HasColumnType("int");

                    b.Property<int>("FKYouviExternalMappingId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Same composite-key pattern: FKYouviExternalMappingId is part of the key and
                    // also the foreign key to YouviFunction below, so it gets its own index.
                    b.HasKey("PKYouviToExternalModuleMappingId", "FKYouviExternalMappingId");

                    b.HasIndex("FKYouviExternalMappingId");

                    b.ToTable("ExternalModuleMapping");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalModulePC", b =>
                {
                    b.Property<int>("PKExternalModulePCId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // There is no IsRequired, so the column is nullable and holds at most 128
                    // characters.
                    b.Property<string>("ApplicationDllName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Both foreign keys are non-nullable ints, so every ExternalModulePC row must
                    // reference a DeviceGroup and a YouviFunctionInterface.
                    b.Property<int>("FKDeviceGroupId")
                        .HasColumnType("int");

                    b.Property<int>("FKExternalModuleId")
                        .HasColumnType("int");

                    b.HasKey("PKExternalModulePCId");

                    b.HasIndex("FKDeviceGroupId");

                    b.HasIndex("FKExternalModuleId");

                    b.ToTable("ExternalModulePC");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviApplication", b =>
                {
                    b.Property<int>("PKApplicationId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // No relationship below uses FKApplicationType or ServerId, so in this model
                    // they are plain int columns and carry no foreign-key constraint.
                    b.Property<int>("FKApplicationType")
                        .HasColumnType("int");

                    b.Property<int>("FKExternalModuleId")
                        .HasColumnType("int");

                    b.Property<int?>("FKYouviFunctionId")
                        .HasColumnType("int");

                    b.Property<string>("Helpfile")
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("IconPath")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<int>("ServerId")
                        .HasColumnType("int");

                    b.Property<string>("Short")
                        .HasMaxLength(30)
                        .HasColumnType("varchar(30)");

                    b.HasKey("PKApplicationId");

                    b.HasIndex("FKExternalModuleId");

                    // The unique index sits on a nullable column, and MySQL lets many rows hold
                    // NULL in it. The one-to-one limit therefore binds only rows that actually
                    // reference a function.
                    b.HasIndex("FKYouviFunctionId")
                        .IsUnique();

                    b.ToTable("YouviApplication");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviFunction", b =>
                {
                    b.Property<int>("PKYouviFunctionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("DefaultStartParameters")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // With no HasMaxLength, the string maps to longtext and has no length cap.
                    b.Property<string>("FunctionFqn")
                        .HasColumnType("longtext");

                    // IsRequired makes FunctionName NOT NULL, the only required string column in
                    // YouviFunction.
                    b.Property<string>("FunctionName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)");

                    b.Property<string>("Helpfile")
                        .HasMaxLength(400)
                        .HasColumnType("varchar(400)");

                    b.Property<string>("Parameters")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("RequiredRoles")
                        .HasColumnType("longtext");

                    // bool maps to tinyint(1), with 0 for false and 1 for true.
                    b.Property<bool>("RequireLogin")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("PKYouviFunctionId");

                    b.ToTable("YouviFunction");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviFunctionBehaviour", b =>
                {
                    b.Property<int>("PKYouviFunctionBehaviourId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Required and unbounded: BehaviourFqn must always have a value, and that
                    // value is stored as longtext.
                    b.Property<string>("BehaviourFqn")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<int>("FKFunctionId")
                        .HasColumnType("int");

                    b.Property<string>("FunctionName")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    b.Property<string>("Parameters")
                        .HasMaxLength(256)
                        .HasColumnType("varchar(256)");

                    // Type is a plain int column; no relationship or conversion is configured for
                    // it here.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("PKYouviFunctionBehaviourId");

                    b.HasIndex("FKFunctionId");

                    b.ToTable("YouviFunctionBehaviour");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviFunctionInterface", b =>
                {
                    b.Property<int>("PKYouviFunctionInterfaceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Each Accepts flag is a separate non-nullable tinyint(1), so every interface
                    // row stores a value for all of them.
                    b.Property<bool>("AcceptsDeviceClick")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsDeviceClickOff")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsDeviceValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsGUI")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsMessageListenerText")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsMessageListenerValues")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsModuleValueChange")
                        .HasColumnType("tinyint(1)");

                    b.Property<bool>("AcceptsState")
                        .HasColumnType("tinyint(1)");

                    // YouviFunctionInterface has its own nullable ApplicationDllName of the same
                    // length as the one on ExternalModulePC.
                    b.Property<string>("ApplicationDllName")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<bool>("PartOfGroup")
                        .HasColumnType("tinyint(1)");

                    b.HasKey("PKYouviFunctionInterfaceId");

                    b.ToTable("YouviFunctionInterface");
                });

            // The second pass reopens entities declared above and adds only their relationships,
            // so each string name here must match one registered in the first pass.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFunctionTemplate", b =>
                {
                    // Many templates can reference one YouviFunction. ClientSetNull leaves the
                    // database to take no action on delete, while EF Core sets PKYouviFunctionId
                    // to null on tracked templates when their function is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunction", "PKYouviFunction")
                        .WithMany("DeviceFunctionTemplate")
                        .HasForeignKey("PKYouviFunctionId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("DeviceFunctionTemplate_ibfk_1");

                    // A one-to-one relationship must name the dependent type in HasForeignKey,
                    // because either side could hold the key. Here DeviceFunctionTemplate holds a
                    // required int key.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunctionInterface", "PKYouviFunctionInterface")
                        .WithOne("DeviceFunctionTemplate")
                        .HasForeignKey("YOUVI.Database.DAL.Models.DeviceFunctionTemplate", "PKYouviFunctionInterfaceId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("DeviceFunctionTemplate_ibfk_2");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceFunctionTemplateGroup", b =>
                {
                    // HasConstraintName fixes the MySQL foreign-key name, so a later migration can
                    // drop or alter this constraint by that exact name.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "PKWindowsManagerGroup")
                        .WithMany("DeviceFunctionTemplateGroup")
                        .HasForeignKey("PKWindowsManagerGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("WindowsManagerGroupFunctions_ibfk_3");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalModuleMapping", b =>
                {
                    // The navigation PKYouviToExternalModuleMapping goes through
                    // FKYouviExternalMappingId, the generated key column declared above, and its
                    // inverse collection on YouviFunction is ExternalModuleMapping.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunction", "PKYouviToExternalModuleMapping")
                        .WithMany("ExternalModuleMapping")
                        .HasForeignKey("FKYouviExternalMappingId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("ExternalModuleMapping_ibfk_2");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ExternalModulePC", b =>
                {
                    // One DeviceGroup can own many ExternalModulePC rows, and the group's
                    // ExternalModulePC collection is the inverse side.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceGroup", "FKDeviceGroup")
                        .WithMany("ExternalModulePC")
                        .HasForeignKey("FKDeviceGroupId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("ExternalModulePC_ibfk_2");

                    // FKExternalModuleId references YouviFunctionInterface. The interface's
                    // ExternalModulePC collection lists every PC row that points at it.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunctionInterface", "FKExternalModule")
                        .WithMany("ExternalModulePC")
                        .HasForeignKey("FKExternalModuleId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("ExternalModulePC_ibfk_4");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviApplication", b =>
                {
                    // YouviApplication also uses a column named FKExternalModuleId, and it
                    // likewise references YouviFunctionInterface, many applications per interface.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunctionInterface", "FKExternalModule")
                        .WithMany("YouviApplication")
                        .HasForeignKey("FKExternalModuleId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("YouviApplicationIbfk2");

                    // This is an optional one-to-one relationship, enforced by the unique index on
                    // FKYouviFunctionId declared above. Deleting a tracked function makes EF Core
                    // null this key on its tracked application.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunction", "FKYouviFunction")
                        .WithOne("YouviApplication")
                        .HasForeignKey("YOUVI.Database.DAL.Models.YouviApplication", "FKYouviFunctionId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("YouviApplicationIbfk1");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YouviFunctionBehaviour", b =>
                {
                    // A YouviFunction can have many behaviours. Because FKFunctionId is a
                    // non-nullable int, every behaviour must reference a function.
                    b.HasOne("YOUVI.Database.DAL.Models.YouviFunction", "FKFunction")
                        .WithMany("YouviFunctionBehaviour")
                        .HasForeignKey("FKFunctionId")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .HasConstraintName("YouviFunctionBehaviourIbfk1");
                });
#pragma warning restore 612, 618
        }
    }
}
