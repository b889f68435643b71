/*
 * Records part of the Entity Framework Core model snapshot by configuring several entity types
 * through the EntityTypeBuilder that each method receives. Each method declares properties with
 * their store column types and lengths, then the primary key, any indexes and the table name, and
 * three of them also seed fixed rows with HasData. EF Core compares the current model with this
 * snapshot when a new migration is added, so any edit here that does not match the model shows up
 * as schema or data changes in that migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    internal partial class GalnotoEntitiesModelSnapshot : ModelSnapshot
    {
        private sealed partial class qy
        {
            /// <summary>
            /// Configures an entity whose key is a database-generated identity column, alongside
            /// further integer columns and one length-limited string column.
            /// </summary>
            internal void cgzh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4957703)).ValueGeneratedOnAdd().HasColumnType<int>(tu.chtf(4957700));
                // Calling Property again with the same name returns the existing property builder,
                // so this adds the MySQL auto-increment setting to the value generation declared
                // above rather than defining a second column.
                b.Property<int>(tu.chtf(4957703)).UseMySqlIdentityColumn();
                b.Property<int>(tu.chtf(4957704)).HasColumnType<int>(tu.chtf(4957700));
                b.Property<int>(tu.chtf(4957732)).HasColumnType<int>(tu.chtf(4957700));
                b.Property<int>(tu.chtf(4957767)).HasColumnType<int>(tu.chtf(4957700));
                // There is no IsRequired call here, so this string column stays nullable in the
                // model.
                b.Property<string>(tu.chtf(4957785)).HasMaxLength(tx.chtl(182)).HasColumnType<string>(tu.chtf(4957789));
                b.Property<int>(tu.chtf(4957821)).HasColumnType<int>(tu.chtf(4957700));
                // The key is the single identity property, and the three HasIndex calls add
                // non-unique indexes on three of the other int columns.
                b.HasKey(tu.chtf(4957703));
                b.HasIndex(tu.chtf(4957704));
                b.HasIndex(tu.chtf(4957732));
                b.HasIndex(tu.chtf(4957767));
                b.ToTable(tu.chtf(4957807));
            }

            /// <summary>
            /// Configures a small lookup entity with an int key and one required, length-limited
            /// string.
            /// </summary>
            internal void cgzi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4957833)).HasColumnType<int>(tu.chtf(4957838));
                // The required flag comes from comparing a looked-up value with zero, and the
                // other two lookup entities pass the same max-length argument.
                b.Property<string>(tu.chtf(4957842)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType<string>(tu.chtf(4957845));
                b.HasKey(tu.chtf(4957833));
                b.ToTable(tu.chtf(4957856));
                // Seeds two rows, each built from an int and a string; changing, adding or
                // removing a row here makes the next migration insert, update or delete data.
                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(4957891)), new n<int, string>(tx.chtl(1), tu.chtf(4957895)));
            }

            /// <summary>
            /// Same shape as the previous lookup entity, but with its own column and table names.
            /// </summary>
            internal void cgzj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4957898)).HasColumnType<int>(tu.chtf(4957903));
                b.Property<string>(tu.chtf(4957940)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType<string>(tu.chtf(4957951));
                b.HasKey(tu.chtf(4957898));
                b.ToTable(tu.chtf(4957907));
                // Seeds three rows, and EF Core matches seed rows by key, so reusing a key value
                // across rows fails model validation.
                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(4957924)), new n<int, string>(tx.chtl(1), tu.chtf(4957935)), new n<int, string>(tx.chtl(4), tu.chtf(4957937)));
            }

            internal void cgzk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4957962)).HasColumnType<int>(tu.chtf(4957967));
                b.Property<string>(tu.chtf(4957997)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType<string>(tu.chtf(4958000));
                b.HasKey(tu.chtf(4957962));
                b.ToTable(tu.chtf(4957971));
                // Seeds four rows, one more than the preceding entity, in the same int-and-string
                // form.
                b.HasData(new n<int, string>(tx.chtl(0), tu.chtf(4958019)), new n<int, string>(tx.chtl(1), tu.chtf(4958029)), new n<int, string>(tx.chtl(4), tu.chtf(4958045)), new n<int, string>(tx.chtl(13), tu.chtf(4958069)));
            }

            /// <summary>
            /// Configures an entity with an identity key, three double columns that share one store
            /// type, a nullable int, a length-limited nullable string and a DateTime column.
            /// </summary>
            internal void cgzl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4958078)).ValueGeneratedOnAdd().HasColumnType<int>(tu.chtf(4958083));
                b.Property<int>(tu.chtf(4958078)).UseMySqlIdentityColumn();
                b.Property<double>(tu.chtf(4958087)).HasColumnType<double>(tu.chtf(4958094));
                b.Property<double>(tu.chtf(4958103)).HasColumnType<double>(tu.chtf(4958094));
                b.Property<double>(tu.chtf(4958110)).HasColumnType<double>(tu.chtf(4958094));
                // int? makes this column nullable while it reuses the store type argument passed
                // for the key.
                b.Property<int?>(tu.chtf(4958117)).HasColumnType<int?>(tu.chtf(4958083));
                b.Property<string>(tu.chtf(4958138)).HasMaxLength(tx.chtl(142)).HasColumnType<string>(tu.chtf(4958148));
                b.Property<System.DateTime>(tu.chtf(4958183)).HasColumnType<System.DateTime>(tu.chtf(4958205));
                b.HasKey(tu.chtf(4958078));
                b.HasIndex(tu.chtf(4958117));
                b.HasIndex(tu.chtf(4958138));
                b.ToTable(tu.chtf(4958160));
            }

            /// <summary>
            /// Configures the widest entity here: an identity key, a boolean, nullable and required
            /// strings, nullable and non-nullable ints, and two ulong columns.
            /// </summary>
            internal void cgzm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4957193)).ValueGeneratedOnAdd().HasColumnType<int>(tu.chtf(4957198));
                b.Property<int>(tu.chtf(4957193)).UseMySqlIdentityColumn();
                b.Property<bool>(tu.chtf(4957202)).HasColumnType<bool>(tu.chtf(4957209));
                b.Property<string>(tu.chtf(4957222)).HasMaxLength(tx.chtl(177)).HasColumnType<string>(tu.chtf(4957225));
                b.Property<int?>(tu.chtf(4957236)).HasColumnType<int?>(tu.chtf(4957198));
                b.Property<string>(tu.chtf(4957249)).HasMaxLength(tx.chtl(16)).HasColumnType<string>(tu.chtf(4957260));
                // This is the only required string in this entity; the other two string columns
                // are nullable.
                b.Property<string>(tu.chtf(4957273)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(142)).HasColumnType<string>(tu.chtf(4957276));
                b.Property<int?>(tu.chtf(4957288)).HasColumnType<int?>(tu.chtf(4957198));
                b.Property<int>(tu.chtf(4957302)).HasColumnType<int>(tu.chtf(4957198));
                b.Property<int>(tu.chtf(4957320)).HasColumnType<int>(tu.chtf(4957198));
                // Both ulong properties pass this same store type argument.
                b.Property<ulong>(tu.chtf(4957337)).HasColumnType<ulong>(tu.chtf(4957356));
                b.Property<int>(tu.chtf(4957373)).HasColumnType<int>(tu.chtf(4957198));
                b.Property<ulong>(tu.chtf(4957389)).HasColumnType<ulong>(tu.chtf(4957356));
                b.HasKey(tu.chtf(4957193));
                // Five single-column indexes follow, covering the required string, the nullable
                // int and three non-nullable ints, and none is declared unique.
                b.HasIndex(tu.chtf(4957273));
                b.HasIndex(tu.chtf(4957288));
                b.HasIndex(tu.chtf(4957302));
                b.HasIndex(tu.chtf(4957320));
                b.HasIndex(tu.chtf(4957373));
                b.ToTable(tu.chtf(4957360));
            }
        }
    }
}
