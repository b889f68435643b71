/*
 * Records the model state after the add_ivon64_short_dt_tg_table migration. It adds a single
 * IVON64_ShortDTTelegram entity with an ID key generated by the database, a description of at most
 * 100 characters, and an index on No.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221004123034_add_ivon64_short_dt_tg_table")]
    partial class add_ivon64_short_dt_tg_table
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.26")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.IVON64_ShortDTTelegram", b =>
                {
                    // ValueGeneratedOnAdd leaves ID for the database to assign on insert.
                    b.Property<int>("ID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("BroadCast");

                    // The nvarchar(100) column type and the length limit of 100 agree, so
                    // validation and schema match.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(100)")
                        .HasMaxLength(100);

                    b.Property<bool>("IsActive");

                    b.Property<int>("No");

                    b.Property<int>("Value1");

                    b.Property<int>("Value2");

                    b.HasKey("ID");

                    // The index on No is not marked unique, so several telegrams may share one No.
                    b.HasIndex("No");

                    b.ToTable("IVON64_ShortDTTelegram");
                });
#pragma warning restore 612, 618
        }
    }
}
