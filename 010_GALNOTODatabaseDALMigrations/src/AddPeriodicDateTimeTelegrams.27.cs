/*
 * Creates the periodic_telegram_date_time table and drops it on rollback. Each row pairs a time
 * value and a telegram type with a zone and a repeat interval. Up builds the table first and then
 * a unique index over time plus telegram type. Down removes the table, which takes the index with
 * it. BuildTargetModel records the resulting model for this table and the legionella protocol
 * table, so EF can compare later model changes against it.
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
    [DbContext(typeof(YouviEntities))]
    [Migration("20230830110005_AddPeriodicDateTimeTelegrams")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "periodic_telegram_date_time",
                columns: table => new
                {
                    id = table.Column<int>(type: "int(11)", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    time = table.Column<int>(type: "int(11)", nullable: false),
                    zonal_id = table.Column<int>(type: "int(11)", nullable: false),
                    telegram_type_id = table.Column<sbyte>(type: "tinyint(4)", nullable: false),
                    interval = table.Column<int>(type: "int(11)", nullable: true, defaultValueSql: "'3600'")
                },
                constraints: table =>
                {
                    table.PrimaryKey("periodic_telegram_date_time_pkey", x => x.id);
                },
                comment: "Таблица периодов отправки телеграмм сообщений")
                .Annotation("MySql:CharSet", "utf8mb4")
                .Annotation("Relational:Collation", "utf8mb4_general_ci");

            // The index named time makes each (time, telegram_type_id) pair unique across the
            // whole table. For example, inserting time 3600 with type 1 twice fails on the second
            // row even when zonal_id differs. One zone therefore cannot hold a schedule for a type
            // at a time another zone already uses.
            migrationBuilder.CreateIndex(
                name: "time",
                table: "periodic_telegram_date_time",
                columns: new[] { "time", "telegram_type_id" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also drops the unique index and every stored schedule row.
            migrationBuilder.DropTable(
                name: "periodic_telegram_date_time");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "6.0.22")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.LegionellaProtocol", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("id");

                    // FlushingTime defaults to 3 in the database. Because of ValueGeneratedOnAdd,
                    // EF omits it on insert while it holds 0, so a new entity left at 0 is saved
                    // as 3.
                    b.Property<int>("FlushingTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("flushing_time")
                        .HasDefaultValueSql("'3'");

                    b.Property<DateTime>("LastFlush")
                        .HasColumnType("datetime")
                        .HasColumnName("last_flush");

                    b.Property<DateTime>("LastLegionellaProtocol")
                        .HasColumnType("datetime")
                        .HasColumnName("last_legionella_protocol");

                    b.Property<int>("ZonalId")
                        .HasColumnType("int(11)")
                        .HasColumnName("zonal_id");

                    b.HasKey("Id")
                        .HasName("legionella_protocol_pkey");

                    b.ToTable("legionella_protocol", (string)null);

                    b.HasComment("Таблица с данными о последних запросах Протокола Легионелл от АСК");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicTelegramDateTime", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("id");

                    // For this nullable property, null is the CLR default, so EF omits it on
                    // insert and the row receives 3600. Setting null on a new entity therefore
                    // stores 3600, not null.
                    b.Property<int?>("Interval")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)")
                        .HasColumnName("interval")
                        .HasDefaultValueSql("'3600'");

                    b.Property<sbyte>("TelegramTypeId")
                        .HasColumnType("tinyint(4)")
                        .HasColumnName("telegram_type_id");

                    b.Property<int>("Time")
                        .HasColumnType("int(11)")
                        .HasColumnName("time");

                    b.Property<int>("ZonalId")
                        .HasColumnType("int(11)")
                        .HasColumnName("zonal_id");

                    b.HasKey("Id")
                        .HasName("periodic_telegram_date_time_pkey");

                    // Mirrors the unique index created in Up, so the model and the schema agree on
                    // the (Time, TelegramTypeId) uniqueness.
                    b.HasIndex(new[] { "Time", "TelegramTypeId" }, "time")
                        .IsUnique();

                    b.ToTable("periodic_telegram_date_time", (string)null);

                    b.HasComment("Таблица периодов отправки телеграмм сообщений");
                });
#pragma warning restore 612, 618
        }
    }
}
