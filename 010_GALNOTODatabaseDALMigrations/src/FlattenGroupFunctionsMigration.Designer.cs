using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240208124805_AddShlDeviceValue")]
    public partial class FlattenGroupFunctionsMigration : Migration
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

                    b.Property<double?>("Cycletime")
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

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(142)
                        .HasColumnType("varchar(142)");

                    b.Property<string>("Error")
                        .HasMaxLength(177)
                        .HasColumnType("longblob");

                    b.Property<string>("FieldName")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("ValueTypeId")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("shldevicevalue");
                });
            #pragma warning restore 612, 618
        }
    }
}
