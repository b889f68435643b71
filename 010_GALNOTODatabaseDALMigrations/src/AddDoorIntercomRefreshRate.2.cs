/*
 * Declares in BuildTargetModel the entity model as it stands after this migration, and issues no
 * SQL itself. EF Core reads this model through the migration's TargetModel. Each entity is named
 * by its full type name as a string and is given its properties, key, indexes and table name.
 * Three lookup entities also declare seed rows with HasData.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDoorIntercomRefreshRate : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChangeType", b =>
            {
                // ValueGeneratedOnAdd marks Id as created by the database on insert, so EF Core
                // leaves an unset Id out of the INSERT and reads the generated value back.
                b.Property<int>("Id").ValueGeneratedOnAdd();

                b.Property<int>("TypeId");

                // IsRequired maps to a not-null column and HasMaxLength(142) to a 142-character
                // limit, which is the shape AddHasErrorToShlDevice gives this column.
                b.Property<string>("Description")
                    .IsRequired()
                    .HasMaxLength(142);

                // HasColumnType pins SortOrder to smallint, a 16-bit column holding -32768 to
                // 32767, which matches the C# short.
                b.Property<short>("SortOrder")
                    .HasColumnType("smallint");

                b.HasKey("Id");

                // Records the TypeId index that AddHasErrorToShlDevice creates under the
                // conventional name IX_DeviceValueChangeType_TypeId.
                b.HasIndex("TypeId");

                b.ToTable("DeviceValueChangeType");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTeam", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();

                b.Property<string>("Description")
                    .HasMaxLength(170);

                b.Property<int>("GroupId");

                b.Property<string>("TeamName")
                    .HasMaxLength(170);

                b.HasKey("Id");

                // GroupId is indexed, but no relationship is declared for it in this model.
                b.HasIndex("GroupId");

                b.ToTable("ShlTeam");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTeamMember", b =>
            {
                b.Property<int>("Id").ValueGeneratedOnAdd();

                b.Property<int>("ShlTeamId");

                b.Property<int>("ShlUserId");

                // Role must be set and holds up to 142 characters. Note may be NULL.
                b.Property<string>("Role")
                    .IsRequired()
                    .HasMaxLength(142);

                b.Property<string>("Note")
                    .HasMaxLength(181);

                b.HasKey("Id");

                // Both link columns are indexed separately, giving one lookup path from the team
                // side and one from the user side.
                b.HasIndex("ShlTeamId");

                b.HasIndex("ShlUserId");

                b.ToTable("ShlTeamMember");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlTeamInShift", b =>
            {
                // This Id has no ValueGeneratedOnAdd, so in this model the application supplies
                // the key instead of the database generating it.
                b.Property<int>("Id");

                b.Property<int?>("ShlShiftId");

                // Each weekday, Monday to Sunday, gets its own nullable smallint, so a day can
                // hold a number or stay NULL.
                b.Property<short?>("Monday")
                    .HasColumnType("smallint");

                b.Property<short?>("Tuesday")
                    .HasColumnType("smallint");

                b.Property<short?>("Wednesday")
                    .HasColumnType("smallint");

                b.Property<short?>("Thursday")
                    .HasColumnType("smallint");

                b.Property<short?>("Friday")
                    .HasColumnType("smallint");

                b.Property<short?>("Saturday")
                    .HasColumnType("smallint");

                b.Property<short?>("Sunday")
                    .HasColumnType("smallint");

                b.Property<int>("ShlTeamId");

                // A datetime column without precision keeps whole seconds in MySQL, so fractional
                // seconds of StartDate are not stored.
                b.Property<DateTime?>("StartDate")
                    .HasColumnType("datetime");

                b.Property<TimeSpan>("Duration");

                b.Property<int?>("ReplacementTeamId");

                b.Property<int>("Priority");

                b.HasKey("Id");

                b.HasIndex("ShlTeamId");

                b.ToTable("ShlTeamInShift");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.SoftwareServiceMessage", b =>
            {
                // The key has no ValueGeneratedOnAdd, so the seed ids below, starting at 0, are
                // stored exactly as written.
                b.Property<int>("SoftwareServiceMessageId");

                b.Property<string>("Topic")
                    .IsRequired()
                    .HasMaxLength(177);

                b.HasKey("SoftwareServiceMessageId");

                b.ToTable("Softwared_Service_Messages");

                // Declares six seed rows with ids 0 to 5. EF Core compares HasData between models
                // to decide which seed rows a migration inserts, updates or deletes.
                b.HasData(
                    new { SoftwareServiceMessageId = 0, Topic = "None" },
                    new { SoftwareServiceMessageId = 1, Topic = "Info" },
                    new { SoftwareServiceMessageId = 2, Topic = "Warning" },
                    new { SoftwareServiceMessageId = 3, Topic = "Error" },
                    new { SoftwareServiceMessageId = 4, Topic = "Update" },
                    new { SoftwareServiceMessageId = 5, Topic = "Restart" });
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TetrisFloor", b =>
            {
                b.Property<int>("FloorId")
                    .ValueGeneratedOnAdd();

                b.Property<string>("BackgroundSource")
                    .HasMaxLength(177);

                b.Property<string>("Description")
                    .HasMaxLength(177);

                b.Property<int?>("FloorLayoutId");

                b.Property<short>("FloorNumber")
                    .HasColumnType("smallint");

                b.Property<int>("GroupId");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(178);

                b.HasKey("FloorId");

                b.HasIndex("FloorLayoutId");

                b.HasIndex("GroupId");

                b.ToTable("TetrisFloor");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserManagerUser_login", b =>
            {
                // UserManagerUser_loginId is generated on insert. The three foreign id columns
                // below each get their own index.
                b.Property<int>("UserManagerUser_loginId")
                    .ValueGeneratedOnAdd();

                b.Property<int>("UserManagerUserId");

                b.Property<int>("RoleId");

                b.Property<int>("GroupId");

                b.Property<int>("FailedLoginCount");

                b.Property<string>("Username")
                    .HasMaxLength(182);

                b.HasKey("UserManagerUser_loginId");

                b.HasIndex("UserManagerUserId");

                b.HasIndex("RoleId");

                b.HasIndex("GroupId");

                b.ToTable("UserManagerUser_login");
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserManagerUserType", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("UserManagerUserType");

                // Declares two seed rows with ids 0 and 1, whose keys are supplied and not
                // generated. The login type seeds below work the same way with ids 0 to 2.
                b.HasData(
                    new { Id = 0, Name = "Standard" },
                    new { Id = 1, Name = "Administrator" });
            });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.UserManagerLoginType", b =>
            {
                b.Property<int>("Id");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(177);

                b.HasKey("Id");

                b.ToTable("UserManagerLoginType");

                b.HasData(
                    new { Id = 0, Name = "Password" },
                    new { Id = 1, Name = "Pin" },
                    new { Id = 2, Name = "Card" });
            });
        }
    }
}
