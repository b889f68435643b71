#pragma warning disable 1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Design;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("[ExcludeForCodeGeneration]_AddPeriodicDateTimeTelegrams")]
    partial class AddPeriodicDateTimeTelegrams
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("ValueChangeID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int(11)");

                    b.Property<string>("Colors")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<sbyte?>("DeviceValueType")
                        .HasColumnType("tinyint");

                    b.Property<int>("DeviceID")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MODBUSAction")
                        .HasColumnType("int(11)");

                    b.Property<int?>("MODBUSValue")
                        .HasColumnType("int(11)");

                    b.Property<string>("OldValue")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<string>("RegisterPrefix1")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<string>("RegisterPrefix2")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<int?>("TimeFrame")
                        .HasColumnType("int(11)");

                    b.Property<string>("Value")
                        .HasMaxLength(16)
                        .HasColumnType("varchar(16)");

                    b.Property<string>("ValueLabel")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ValueChangeID");

                    b.HasIndex("DeviceID", "DeviceValueType", "ValueLabel")
                        .HasDatabaseName("DeviceValueChange_DeviceID_DeviceValueType_ValueLabel_idx");

                    b.ToTable("DeviceValueChange", (string)null);
                });
#pragma warning restore 612, 618
        }
    }
}
