/*
 * Maps the _ACTIVITYTYP entity to the ACTIVITYTYPE table, fixing each column's SQL type, making ID
 * a database-generated key and requiring NAME to be unique.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model;
using GALNOTO.Logic.DAL.Model.Activities;
using GALNOTO.Logic.DAL.Model.EntityTypeConfigurations.CheckConstraints;

namespace GALNOTO.Logic.DAL.Model.EntityTypeConfigurations
{
    public class ACTIVITYTYPETypConfiguration : IEntityTypeConfiguration<_ACTIVITYTYP>
    {
        public void Configure(EntityTypeBuilder<_ACTIVITYTYP> builder)
        {
            builder.ToTable("ACTIVITYTYPE");

            // The database fills ID on insert, so new entities need no value set for it.
            builder.Property(b => b.ID)
                .HasColumnType("int")
                .ValueGeneratedOnAdd();

            builder.Property(b => b.NAME)
                .HasColumnType("varchar(50)");

            builder.Property(b => b.ASSEMBLYNAME)
                .HasColumnType("varchar(50)");
            builder.Property(b => b.TYPENAME)
                .HasColumnType("varchar(255)");
            builder.HasKey("ID");

            // Saving a second row with an existing NAME is rejected by the database.
            builder.HasIndex("NAME")
                .IsUnique();
        }
    }
}
