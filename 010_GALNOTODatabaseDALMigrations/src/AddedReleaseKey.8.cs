/*
 * Holds model-building callbacks for a migration's target model. Each callback receives an EF Core
 * EntityTypeBuilder and configures one entity type through the non-generic, string-based builder
 * API. The nested class md has no fields, so the only state its methods touch is the builder
 * passed in. qzw and qzx declare scalar properties, primary keys, an alternate key and table
 * mappings. Every other method declares relationships by chaining HasOne to WithMany or WithOne,
 * then HasForeignKey, sometimes HasConstraintName, and usually OnDelete. Every name, length, array
 * size and delete behavior comes from a tu.chtf or tx.chtl call, so matching integer arguments
 * shows which calls pass the same value.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class AddedReleaseKey : Migration
	{
		private sealed partial class md
		{
			/// <summary>
			/// Configures an entity with a generated int primary key and a mix of double, string
			/// and byte[] columns. Because the builder is string-based, each property's CLR type is
			/// set only by the generic argument given here.
			/// </summary>
			internal void qzw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// ValueGeneratedOnAdd tells EF Core to expect a value generated on insert rather
				// than one supplied by the caller. The same tu.chtf argument, 782232, is reused
				// below to name the primary key.
				b.Property<int>(tu.chtf(782232)).ValueGeneratedOnAdd();
				b.Property<string>(tu.chtf(782237)).HasMaxLength(tx.chtl(142));
				// The key-name array is sized by tx.chtl(1) and filled at index tx.chtl(0). The
				// store throws IndexOutOfRangeException unless that index is below the length, and
				// any slot left unassigned stays null when the array reaches HasKey. This same
				// pattern builds every key and foreign-key array in md.
				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(782232);
				// HasKey makes the ValueGeneratedOnAdd int property the primary key, since both
				// calls pass 782232 to tu.chtf.
				b.HasKey(keyProperties);
				b.Property<double>(tu.chtf(782245));
				// HasMaxLength sets the column's length limit; each string or byte[] column takes
				// its limit from its own tx.chtl call.
				b.Property<string>(tu.chtf(782266)).HasMaxLength(tx.chtl(179));
				b.Property<string>(tu.chtf(782273)).HasMaxLength(tx.chtl(220));
				b.Property<double>(tu.chtf(782286));
				// IsRequired takes a bool, here true exactly when tx.chtl(1) returns nonzero. For
				// byte[] and string, which EF Core treats as nullable by default, this setting
				// decides whether the column allows nulls.
				b.Property<byte[]>(tu.chtf(782293)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173));
				b.Property<string>(tu.chtf(782310)).HasMaxLength(tx.chtl(178));
				// ToTable applies to the whole entity type, so calling it between property calls
				// does not limit the mapping to the properties configured before it.
				b.ToTable(tu.chtf(782317));
				b.Property<double>(tu.chtf(782334));
				b.Property<string>(tu.chtf(781331)).HasMaxLength(tx.chtl(177));
				b.Property<double>(tu.chtf(781343));
			}

			/// <summary>
			/// Configures a second entity with a generated int primary key, a required byte[]
			/// column and two required string columns, one of which also backs a named alternate
			/// key.
			/// </summary>
			internal void qzx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// The property passed 781349 is generated on add and becomes the primary key
				// below, just as in qzw.
				b.Property<int>(tu.chtf(781349)).ValueGeneratedOnAdd();
				b.Property<byte[]>(tu.chtf(781354)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(173));
				string[] keyProperties = new string[tx.chtl(1)];
				keyProperties[tx.chtl(0)] = tu.chtf(781349);
				b.HasKey(keyProperties);
				// The alternate key uses the property passed 781357, which the following Property
				// call types as a required, length-limited string. EF Core maps an alternate key
				// to a unique constraint, and foreign keys may target it instead of the primary
				// key.
				string[] alternateKeyProperties = new string[tx.chtl(1)];
				alternateKeyProperties[tx.chtl(0)] = tu.chtf(781357);
				// HasName sets the database name of that unique constraint instead of the name EF
				// Core would derive by convention.
				b.HasAlternateKey(alternateKeyProperties).HasName(tu.chtf(781364));
				b.Property<string>(tu.chtf(781357)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(178));
				b.ToTable(tu.chtf(781376));
				b.Property<string>(tu.chtf(781389)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));
			}

			/// <summary>
			/// Declares two one-to-many relationships in which this entity is the dependent. HasOne
			/// names the principal type and this side's navigation, WithMany names the principal's
			/// collection, and HasForeignKey picks the key property on this entity.
			/// </summary>
			internal void qzy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				// Both relationships here pass 781468 to WithMany, so their collection-navigation
				// arguments are identical even though their HasOne arguments differ.
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(781396), tu.chtf(781451)).WithMany(tu.chtf(781468));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(781497);
				// HasConstraintName fixes the foreign-key constraint name in the database.
				// OnDelete receives the DeleteBehavior cast from tx.chtl(13), the same cast used
				// by every OnDelete call in md.
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(781520)).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(781565), tu.chtf(781610)).WithMany(tu.chtf(781468));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(781625);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(781646)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship to a principal type, with a named constraint
			/// and the shared delete behavior.
			/// </summary>
			internal void qzz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(781682), tu.chtf(781734)).WithMany(tu.chtf(781756));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(781788);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(781816)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares a one-to-one relationship. Unlike the one-to-many methods, HasForeignKey
			/// also takes the dependent entity type name, because a HasOne/WithOne chain alone does
			/// not tell EF Core which side holds the foreign key.
			/// </summary>
			internal void rab(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(780960), tu.chtf(781018)).WithOne(tu.chtf(781035));
				// The type named here owns the foreign-key property listed next, and it may be
				// either end of the relationship, not necessarily the type of the builder this
				// method received.
				string dependentEntityTypeName = tu.chtf(781071);
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(781129);
				referenceReferenceBuilder.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).HasConstraintName(tu.chtf(781144)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Combines a one-to-one relationship with an explicitly named dependent type and a
			/// one-to-many relationship, each with its own constraint name and the shared delete
			/// behavior.
			/// </summary>
			internal void rac(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(781207), tu.chtf(781257)).WithOne(tu.chtf(781274));
				string dependentEntityTypeName = tu.chtf(781311);
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(780346);
				referenceReferenceBuilder.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).HasConstraintName(tu.chtf(780361)).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(780417), tu.chtf(780469)).WithMany(tu.chtf(780499));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(780535);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(780563)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Has the same shape as rac: one one-to-one relationship with a named dependent, then
			/// one one-to-many relationship, both with named constraints.
			/// </summary>
			internal void rad(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(780615), tu.chtf(780665)).WithOne(tu.chtf(780682));
				string dependentEntityTypeName = tu.chtf(780708);
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(780764);
				referenceReferenceBuilder.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).HasConstraintName(tu.chtf(780787)).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(783904), tu.chtf(783953)).WithMany(tu.chtf(783972));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(784005);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(784030)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship with a named constraint and the shared delete
			/// behavior.
			/// </summary>
			internal void rae(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(784067), tu.chtf(784112)).WithMany(tu.chtf(784143));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(784156);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(784185)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship configured the same way as rae, with a named
			/// constraint and the shared delete behavior.
			/// </summary>
			internal void raf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(784228), tu.chtf(784279)).WithMany(tu.chtf(784292));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(784316);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(784343)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship with a named constraint and the shared delete
			/// behavior.
			/// </summary>
			internal void rag(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(784377), tu.chtf(783396)).WithMany(tu.chtf(783417));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(783436);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(783463)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares a one-to-many relationship without HasConstraintName, so EF Core derives
			/// the constraint name by its naming convention.
			/// </summary>
			internal void rah(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(783493), tu.chtf(783534)).WithMany(tu.chtf(783545));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(783586);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares two one-to-many relationships that both pass 782861 to WithMany, and
			/// neither names its constraint.
			/// </summary>
			internal void raj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(783825), tu.chtf(783870)).WithMany(tu.chtf(782861));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(782879);
				// No OnDelete is set here, so the delete behavior falls to EF Core's convention,
				// which depends on whether the foreign key is required; the second relationship
				// below uses the shared cast instead.
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties);
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(782892), tu.chtf(782928)).WithMany(tu.chtf(782861));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(782942);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares three one-to-many relationships that all pass 783232 to WithMany, so they
			/// share one collection-navigation argument. None names its constraint, and all use the
			/// shared delete behavior.
			/// </summary>
			internal void ral(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(783175), tu.chtf(783213)).WithMany(tu.chtf(783232));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(783250);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(782486), tu.chtf(782516)).WithMany(tu.chtf(783232));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(782524);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(782566), tu.chtf(782607)).WithMany(tu.chtf(783232));
				string[] foreignKeyProperties3 = new string[tx.chtl(1)];
				foreignKeyProperties3[tx.chtl(0)] = tu.chtf(782618);
				referenceCollectionBuilder3.HasForeignKey(foreignKeyProperties3).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares a one-to-one relationship with an explicit dependent type but no constraint
			/// name, so EF Core's convention names the constraint.
			/// </summary>
			internal void ram(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(782782), tu.chtf(782833)).WithOne(tu.chtf(782847));
				string dependentEntityTypeName = tu.chtf(785940);
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(785999);
				referenceReferenceBuilder.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship with an unnamed constraint and the shared
			/// delete behavior.
			/// </summary>
			internal void ran(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(786011), tu.chtf(786049)).WithMany(tu.chtf(786065));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(786076);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares two one-to-many relationships sharing the WithMany argument 786144; only
			/// the second sets a constraint name.
			/// </summary>
			internal void rao(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(786098), tu.chtf(786132)).WithMany(tu.chtf(786144));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(786174);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(786184), tu.chtf(786230)).WithMany(tu.chtf(786144));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(786246);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(786260)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares two one-to-many relationships sharing the WithMany argument 786366, both
			/// with convention-named constraints and the shared delete behavior.
			/// </summary>
			internal void rap(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(786308), tu.chtf(786348)).WithMany(tu.chtf(786366));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(786380);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(786396), tu.chtf(785413)).WithMany(tu.chtf(786366));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(785424);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares two one-to-many relationships sharing the WithMany argument 785504,
			/// configured the same way as rap.
			/// </summary>
			internal void raq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(785441), tu.chtf(785489)).WithMany(tu.chtf(785504));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(785521);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(785542), tu.chtf(785583)).WithMany(tu.chtf(785504));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(785594);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship with an unnamed constraint and the shared
			/// delete behavior.
			/// </summary>
			internal void ras(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(785670), tu.chtf(785711)).WithMany(tu.chtf(785722));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(785737);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares one one-to-many relationship with an explicitly named constraint.
			/// </summary>
			internal void rat(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(785754), tu.chtf(785792)).WithMany(tu.chtf(785808));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(785837);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(785859)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares two one-to-many relationships with different WithMany arguments, each with
			/// its own named constraint and the shared delete behavior.
			/// </summary>
			internal void rau(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(785891), tu.chtf(784905)).WithMany(tu.chtf(784921));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(784950);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).HasConstraintName(tu.chtf(784964)).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(785022), tu.chtf(785060)).WithMany(tu.chtf(785076));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(785105);
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(785127)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares a one-to-one relationship with a named dependent type and constraint,
			/// followed by a one-to-many relationship with its own named constraint.
			/// </summary>
			internal void rav(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(785164), tu.chtf(785210)).WithOne(tu.chtf(785226));
				string dependentEntityTypeName = tu.chtf(785250);
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(785296);
				referenceReferenceBuilder.HasForeignKey(dependentEntityTypeName, foreignKeyProperties).HasConstraintName(tu.chtf(785318)).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(785345), tu.chtf(785403)).WithMany(tu.chtf(784407));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(784430);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties2).HasConstraintName(tu.chtf(784456)).OnDelete((DeleteBehavior)tx.chtl(13));
			}

			/// <summary>
			/// Declares three one-to-many relationships. The first and third share the WithMany
			/// argument 784638 and set OnDelete, while the second has its own WithMany argument.
			/// </summary>
			internal void rax(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
			{
				ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(784579), tu.chtf(784617)).WithMany(tu.chtf(784638));
				string[] foreignKeyProperties = new string[tx.chtl(1)];
				foreignKeyProperties[tx.chtl(0)] = tu.chtf(784653);
				referenceCollectionBuilder.HasForeignKey(foreignKeyProperties).OnDelete((DeleteBehavior)tx.chtl(13));
				ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(784672), tu.chtf(784710)).WithMany(tu.chtf(784718));
				string[] foreignKeyProperties2 = new string[tx.chtl(1)];
				foreignKeyProperties2[tx.chtl(0)] = tu.chtf(784734);
				// Without OnDelete, this relationship's delete behavior comes from EF Core's
				// convention rather than the shared cast used by its neighbours.
				referenceCollectionBuilder2.HasForeignKey(foreignKeyProperties2);
				ReferenceCollectionBuilder referenceCollectionBuilder3 = b.HasOne(tu.chtf(784740), tu.chtf(784796)).WithMany(tu.chtf(784638));
				string[] foreignKeyProperties3 = new string[tx.chtl(1)];
				foreignKeyProperties3[tx.chtl(0)] = tu.chtf(784815);
				referenceCollectionBuilder3.HasForeignKey(foreignKeyProperties3).OnDelete((DeleteBehavior)tx.chtl(13));
			}
		}
	}
}
