using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240510001841_RemoveDeviceOnlineTableMigration")]
    public partial class RemoveDeviceOnlineTableMigration : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.2")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Device", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("BwModell")
                        .HasMaxLength(221)
                        .HasColumnType("varchar(221)");

                    b.Property<string>("BwVersion")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<double>("Cycletime")
                        .HasColumnType("double");

                    b.Property<string>("Description")
                        .HasMaxLength(221)
                        .HasColumnType("varchar(221)");

                    b.Property<string>("LastDataReceive")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("LastDataSend")
                        .HasMaxLength(217)
                        .HasColumnType("varchar(217)");

                    b.Property<string>("Masterversion")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(226)
                        .HasColumnType("varchar(226)");

                    b.Property<string>("Serial")
                        .HasMaxLength(289)
                        .HasColumnType("varchar(289)");

                    HasKeyShlDevice(b);
                });
            #pragma warning restore 612, 618
        }
    }
}
