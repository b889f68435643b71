/*
 * Maps _VISUTHEMESWITCHER to the VISUTHEMESWITCHER table, with integer NUMVISU and NUMPAGE
 * columns, a varchar(255) NAME and a database-generated ID key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.EntityTypeConfigurations.CheckConstraints;

namespace GALNOTO.Logic.DAL.Model.EntityTypeConfigurations
{
    public class VISUTHEMESWITCHERTypConfiguration : IEntityTypeConfiguration<_VISUTHEMESWITCHER>
    {
        public void Configure(EntityTypeBuilder<_VISUTHEMESWITCHER> builder)
        {
            builder.ToTable("VISUTHEMESWITCHER");

            builder.Property(b => b.ID)
                .HasColumnType("int")
                .ValueGeneratedOnAdd();

            builder.Property(b => b.NUMVISU)
                .HasColumnType("int");

            builder.Property(b => b.NAME)
                .HasColumnType("varchar(255)");

            builder.Property(b => b.NUMPAGE)
                .HasColumnType("int");
            builder.HasKey("ID");

            // The NUMVISU index is not unique, so several rows may share one value; it speeds
            // lookups on that column.
            builder.HasIndex("NUMVISU");
        }
    }
}
