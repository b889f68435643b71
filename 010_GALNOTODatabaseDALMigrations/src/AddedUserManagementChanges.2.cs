/*
 * Declares the EF Core model for a set of user-management tables, one nested method per entity.
 * Each method receives that entity's EntityTypeBuilder and sets its columns, primary key, indexes
 * and table name, and two of them also seed fixed rows. Names, SQL column types and length limits
 * come from calls to tu.chtf and tx.chtl with numeric arguments. The methods share no state and do
 * not call each other, so each one only needs the builder of its own entity.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;

    public partial class AddedUserManagementChanges : Migration
    {
        /// <summary>
        /// The class has no fields, so its methods read nothing from the instance and can run in
        /// any order or more than once.
        /// </summary>
        [Serializable]
        private sealed class pg
        {
            /// <summary>
            /// Defines a lookup table whose integer key is assigned by hand rather than by the
            /// database, so the seed rows can give it fixed values.
            /// </summary>
            internal void bcsk(EntityTypeBuilder b)
            {
                b.Property<int>("IdUser_GroupRedirectView").HasColumnType("int");

                // This name column is marked required, so each seeded row must supply a non-null
                // name.
                b.Property<string>(tu.chtf(3378300)).IsRequired().HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3378323));

                b.HasKey("IdUser_GroupRedirectView");

                b.ToTable(tu.chtf(3378334));

                // Seeds three rows with keys 0, 1 and 2; a later change to these values or names
                // shows up as a data change in the next migration.
                b.HasData(
                    new
                    {
                        IdUser_GroupRedirectView = 0,
                        IdUser_GroupName = tu.chtf(3378276)
                    },
                    new
                    {
                        IdUser_GroupRedirectView = 1,
                        IdUser_GroupName = tu.chtf(3378299)
                    },
                    new
                    {
                        IdUser_GroupRedirectView = 2,
                        IdUser_GroupName = tu.chtf(3378296)
                    });
            }

            internal void bcsl(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign this key on insert, so new rows
                // need no explicit key; only the two seeded tables in this class leave it out.
                b.Property<int>("ID_AddGroupRedirectView").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>(tu.chtf(3378465)).HasMaxLength(tx.chtl(174)).HasColumnType(tu.chtf(3378511));

                // Stored as an unsigned 64-bit value, so the chosen column type has to hold the
                // full ulong range.
                b.Property<ulong>(tu.chtf(3378542)).HasColumnType(tu.chtf(3378556));

                b.Property<string>(tu.chtf(3378560)).HasMaxLength(tx.chtl(21)).HasColumnType(tu.chtf(3378576));

                b.Property<int>(tu.chtf(3378589)).HasColumnType("int");

                b.HasKey("ID_AddGroupRedirectView");

                // The index is built on the same integer column declared just above, because both
                // calls pass the same argument to tu.chtf.
                b.HasIndex(tu.chtf(3378589));

                b.ToTable(tu.chtf(3378523));
            }

            internal void bcsm(EntityTypeBuilder b)
            {
                b.Property<int>("ID_AddManipulatorRedirectView").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>(tu.chtf(3377694)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377702));

                b.Property<int>(tu.chtf(3377675)).HasColumnType("int");

                b.Property<int>(tu.chtf(3377713)).HasColumnType("int");

                b.HasKey("ID_AddManipulatorRedirectView");

                // Indexes the first of the two integer columns, not the one declared after it.
                b.HasIndex(tu.chtf(3377675));

                b.ToTable(tu.chtf(3377720));
            }

            internal void bcsn(EntityTypeBuilder b)
            {
                b.Property<int>("ID_AllUsersGroupsView").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<int>(tu.chtf(3377805)).HasColumnType("int");

                b.Property<int>(tu.chtf(3377824)).HasColumnType("int");

                // The string columns here take length limits from tx.chtl and several share one
                // column-type argument, so a change to that value affects all of them.
                b.Property<string>(tu.chtf(3377843)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(3377864));

                b.Property<string>(tu.chtf(3377882)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377894));

                b.Property<string>(tu.chtf(3377905)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377894));

                b.Property<string>(tu.chtf(3377945)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377894));

                b.Property<int>(tu.chtf(3377956)).HasColumnType("int");

                b.Property<int>(tu.chtf(3377970)).HasColumnType("int");

                b.Property<string>(tu.chtf(3378004)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377894));

                b.Property<int>(tu.chtf(3377926)).HasColumnType("int");

                b.HasKey("ID_AllUsersGroupsView");

                // Indexes the integer column declared just before the key, which speeds lookups by
                // that value.
                b.HasIndex(tu.chtf(3377926));

                b.ToTable(tu.chtf(3377987));
            }

            internal void bcso(EntityTypeBuilder b)
            {
                b.Property<int>("IdSearchForIPView").HasColumnType("int");

                // Like the group lookup table, this one has a required name column and a
                // hand-assigned key so its seed rows stay stable.
                b.Property<string>(tu.chtf(3378024)).IsRequired().HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3378035));

                b.HasKey("IdSearchForIPView");

                b.ToTable(tu.chtf(3378047));

                // Seeds four rows with keys 0 to 3, each giving only the key and the name declared
                // above.
                b.HasData(
                    new
                    {
                        IdSearchForIPView = 0,
                        IdSearchForIPName = tu.chtf(3378061)
                    },
                    new
                    {
                        IdSearchForIPView = 1,
                        IdSearchForIPName = tu.chtf(3378069)
                    },
                    new
                    {
                        IdSearchForIPView = 2,
                        IdSearchForIPName = tu.chtf(3378072)
                    },
                    new
                    {
                        IdSearchForIPView = 3,
                        IdSearchForIPName = tu.chtf(3378087)
                    });
            }

            internal void bcsp(EntityTypeBuilder b)
            {
                b.Property<int>("IdUser_GroupDetailsView").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>(tu.chtf(3377423)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(3377435));

                b.Property<int>(tu.chtf(3377497)).HasColumnType("int");

                b.Property<string>(tu.chtf(3377522)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3377525));

                b.Property<string>(tu.chtf(3377536)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3377550));

                b.Property<int>(tu.chtf(3377505)).HasColumnType("int");

                b.HasKey("IdUser_GroupDetailsView");

                b.HasIndex(tu.chtf(3377505));

                b.ToTable(tu.chtf(3377562));
            }

            internal void bcsq(EntityTypeBuilder b)
            {
                // The key is generated on insert, so rows in this table are numbered by the
                // database.
                b.Property<int>("RIndex_AllUsersGroupsView").ValueGeneratedOnAdd().HasColumnType("int");

                b.Property<string>(tu.chtf(3380754)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3380572));

                b.Property<string>(tu.chtf(3380591)).HasMaxLength(tx.chtl(163)).HasColumnType(tu.chtf(3380599));

                b.Property<string>(tu.chtf(3380666)).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3380572));

                // This column is a nullable int, so rows may leave it empty, and the index on it
                // below also covers rows where it is null.
                b.Property<int?>(tu.chtf(3380686)).HasColumnType("int");

                b.Property<string>(tu.chtf(3379715)).HasMaxLength(tx.chtl(179)).HasColumnType(tu.chtf(3379783));

                b.Property<string>(tu.chtf(3379808)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3379938));

                b.Property<string>(tu.chtf(3379983)).HasMaxLength(tx.chtl(178)).HasColumnType(tu.chtf(3379938));

                b.Property<int>(tu.chtf(3380022)).HasColumnType("int");

                b.HasKey("RIndex_AllUsersGroupsView");

                b.HasIndex(tu.chtf(3380686));

                // A second, separate index on the last integer column; the two indexes are
                // independent, not one composite index.
                b.HasIndex(tu.chtf(3380022));

                b.ToTable(tu.chtf(3377632));
            }
        }
    }
}
