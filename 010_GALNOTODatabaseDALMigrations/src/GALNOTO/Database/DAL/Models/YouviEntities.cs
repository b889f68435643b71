/*
 * Entity Framework Core context that exposes YouVI rows through one DbSet and, in OnModelCreating,
 * maps them onto the youviuser table with the column types, lengths, primary key and alternate key
 * that the AddYouviUser migration creates.
 */
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using TaldaLor.Common.Database.Item.Attribute;
using TaldaLor.Interface.Database;
using GALNOTO.Database.Models.Entity;

namespace GALNOTO.Database.DAL.Models
{
    [DatabaseClient(nameof(YouviEntities))]
    public partial class YouviEntities: DbContext
	{
        public virtual DbSet<YouVI> YouVI { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            modelBuilder.Entity<YouVI>(entity =>
            {
                // The database assigns Id on insert, matching the identity column strategy in the
                // migration.
                entity.Property(e => e.Id)
                    .IsRequired()
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int(11)");

                entity.Property(e => e.Username)
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                entity.Property(e => e.Name)
                    .IsRequired()
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255)");

                // Hash is mapped as fixed-length with a 20-byte limit.
                entity.Property(e => e.Hash)
                    .IsRequired()
                    .IsFixedLength()
                    .HasMaxLength(20);

                entity.
                    HasKey(u => u.Id);

                // Username is an alternate key, so the database's unique constraint rejects
                // duplicates.
                entity.
                    HasAlternateKey(u => u.Username).
                    HasName("AK_youviuser_Username");

                entity.ToTable("youviuser");
            });
        }

    }
}
