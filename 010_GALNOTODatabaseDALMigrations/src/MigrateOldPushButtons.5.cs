/*
 * Declares an Entity Framework Core migration bound to the GalnotoEntities context through its
 * DbContext and Migration attributes, so the tooling records it in the migrations history under
 * that identifier. Up and Down are the steps run when the migration is applied or reverted.
 * BuildTargetModel rebuilds the model as it stands after this migration, and the tooling compares
 * the next migration against it. The model describes six tables with MySQL-style column types.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220713125516_MigrateOldPushButtons")]
    public partial class MigrateOldPushButtons : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Entities are named by string rather than by CLR type, so this snapshot keeps describing
        /// the same shape even if the model classes later change.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 tells the relational provider the longest table, column or
            // index name it may generate, and longer generated names are truncated to fit.
            // ProductVersion records the EF Core version that produced this snapshot.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "3.1.2");

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActuatorValueChange", b =>
                {
                    // ValueGeneratedOnAdd means the database assigns Id on insert, so a new row is
                    // saved without setting it.
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    // IsRequired maps to NOT NULL. The 255-character limit matches the
                    // varchar(255) column, and utf8mb4 lets the value hold any Unicode character.
                    b.Property<string>("NewValue")
                        .IsRequired()
                        .HasColumnType("varchar(255) CHARACTER SET utf8mb4")
                        .HasMaxLength(255);

                    b.HasKey("Id");

                    b.ToTable("tbl_ActuatorValueChange");
                });

            // DeviceId and ValidityId are plain integer columns here, with no index or
            // relationship declared on them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ActuatorValueChangeValidities", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int>("ValidityId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("tbl_ActuatorValueChangeValidities");
                });

            // The composite key allows each pair of DeviceValueChangeId and GroupValueChangeId
            // only once and gives the table no generated id of its own.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange2GroupValueChange", b =>
                {
                    b.Property<int>("DeviceValueChangeId")
                        .HasColumnType("int(11)");

                    b.Property<int>("GroupValueChangeId")
                        .HasColumnType("int(11)");

                    b.HasKey("DeviceValueChangeId", "GroupValueChangeId");

                    b.ToTable("tbl_DeviceValueChange2GroupValueChange");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.GroupValueChange", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    // DateTime is nullable, and datetime(6) keeps microsecond precision.
                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime(6)");

                    b.Property<int>("Delay")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.ToTable("tbl_GroupValueChange");
                });

            // Eight nullable reference columns and the non-nullable ParentItemGroupId each get
            // their own non-unique index, nine in all, so lookups by any of them avoid a full
            // table scan.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ItemGroup", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("AreaPlanObjectId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("AreaPlanUserProfileId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ControlCenterId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("ControlCenterPageId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("HotelPlanObjectId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("HotelPlanUserProfileId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MessageEmailId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MessageTelegramId")
                        .HasColumnType("int(11)");

                    // Unlike the other reference columns on this entity, ParentItemGroupId is not
                    // nullable, so every row must carry a value.
                    b.Property<int>("ParentItemGroupId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("AreaPlanObjectId");

                    b.HasIndex("AreaPlanUserProfileId");

                    b.HasIndex("ControlCenterId");

                    b.HasIndex("ControlCenterPageId");

                    b.HasIndex("HotelPlanObjectId");

                    b.HasIndex("HotelPlanUserProfileId");

                    b.HasIndex("MessageEmailId");

                    b.HasIndex("MessageTelegramId");

                    b.HasIndex("ParentItemGroupId");

                    b.ToTable("tbl_ItemGroup");
                });

            // All four reference columns on this entity are nullable, so a row can exist without
            // any of them set.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("DeviceStatusId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MessageEmailId")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MessageTelegramId")
                        .HasColumnType("int(11)");

                    b.HasKey("Id");

                    b.HasIndex("DeviceId");

                    // The unique index lets each DeviceStatusId value appear on at most one row.
                    // Because the column is nullable and MySQL unique indexes accept repeated
                    // NULLs, any number of rows may leave it empty.
                    b.HasIndex("DeviceStatusId")
                        .IsUnique();

                    b.HasIndex("MessageEmailId");

                    b.HasIndex("MessageTelegramId");

                    b.ToTable("tbl_ShlDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
