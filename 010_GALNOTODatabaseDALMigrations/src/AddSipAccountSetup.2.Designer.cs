using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221124124625_AddSipAccountSetup")]
    partial class AddSipAccountSetup
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasDefaultSchema("abcd_mya_data")
                .HasAnnotation("ProductVersion", "6.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.YOUVI_AccountRelation", b =>
                {
                    b.Property<int>("AccountRelationID")
                        .HasColumnType("int");

                    b.Property<int>("AccountID")
                        .HasColumnType("int");

                    b.Property<string>("SipUsername");

                    b.Property<string>("SipPassword");

                    b.Property<string>("SipServer");

                    b.HasKey("AccountRelationID");

                    b.HasIndex(new[] { "AccountID" }, "unq_accountrelation")
                        .IsUnique();

                    b.ToTable("youvi_accountrelation", "abcd_mya_data");
                });
#pragma warning restore 612, 618
        }
    }
}
