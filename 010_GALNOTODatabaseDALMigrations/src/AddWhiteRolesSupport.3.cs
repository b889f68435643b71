/*
 * Describes three entity shapes for Entity Framework Core migration metadata; each method takes an
 * EntityTypeBuilder and declares an int ID primary key, one other column and the table the entity
 * maps to.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220909083123_AddWhiteRolesSupport")]
    public partial class AddWhiteRolesSupport : Migration
    {
        [Serializable]
        private sealed partial class TargetModelBuilders
        {
            internal void BuildIndexedEntity(EntityTypeBuilder b)
            {
                b.Property<int>("ID");
                b.Property<int>("indexed_column");
                b.HasKey("ID");
                // No IsUnique call follows, so this index on indexed_column is non-unique and
                // repeated values are allowed.
                b.HasIndex("indexed_column");
                b.ToTable("first_table");
            }

            internal void BuildRequiredPropertyEntity(EntityTypeBuilder b)
            {
                // IsRequired makes property_name non-nullable, and HasMaxLength caps it at 100
                // characters.
                b.Property<string>("property_name")
                    .IsRequired()
                    .HasMaxLength(maxLength: 100);
                b.Property<int>("ID");
                b.HasKey("ID");
                b.ToTable("second_table");
            }

            internal void BuildShortValueEntity(EntityTypeBuilder b)
            {
                // The explicit column type replaces the type Entity Framework would otherwise
                // infer for this short property.
                b.Property<short>("value_name")
                    .HasColumnType("VARCHAR(32)");
                b.Property<int>("ID");
                b.HasKey("ID");
                b.ToTable("third_table");
            }
        }
    }
}
