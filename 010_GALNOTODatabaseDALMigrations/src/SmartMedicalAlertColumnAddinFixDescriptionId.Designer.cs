using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Storage;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250131135510_SmartMedicalAlertColumnAddinFixDescriptionId")]
    partial class SmartMedicalAlertColumnAddinFixDescriptionId
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.11")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUSmartMedicalAlert", b =>
                {
                    b.Property<int?>("DescriptionId")
                        .HasColumnType("int");

                    b.HasIndex("DescriptionId");

                    b.ToTable("YOUSmartMedicalAlert", (string)null);
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUSmartMedicalAlert", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.YOUShl_Description", "Description")
                        .WithMany()
                        .HasForeignKey("DescriptionId")
                        .HasConstraintName("MedicalAlert_Description_FK");

                    b.Navigation("Description");
                });
#pragma warning restore 612, 618
        }
    }
}
