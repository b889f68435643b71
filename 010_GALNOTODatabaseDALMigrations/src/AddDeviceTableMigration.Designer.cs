using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240202130722_initial")]
    public partial class AddDeviceTableMigration : Migration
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

                    b.Property<double>("Cycletime")
                        .HasColumnType("double");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Serial")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    HasKeyShlDevice(b);
                });
            #pragma warning restore 612, 618
        }
    }
}
