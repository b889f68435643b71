/*
 * Declares foreign-key relationships on a string-based EF Core model by adding one or two
 * relationships per method to the EntityTypeBuilder it receives. Each relationship gets its
 * related type and navigation from tu.chtf. It links an inverse navigation with WithMany or
 * WithOne, sets the foreign-key properties and, in all but one case, a delete behavior cast from
 * tx.chtl(13). The methods share no state beyond the builder passed in. Each caller must therefore
 * pass the builder of the entity that owns the navigations these names describe.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class UpdateIconTimeStamp : Migration
    {
	    private sealed partial class ModelBuilderActions
	    {
		    /// <summary>
		    /// Adds two one-to-many relationships. HasConstraintName fixes the database name of
		    /// each foreign-key constraint instead of the name EF Core would derive.
		    /// </summary>
		    internal void ConfigureRelations01(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    // HasConstraintName is called as a static extension method, and it returns the
			    // same relationship builder, which lets OnDelete chain onto its result.
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(964946), tu.chtf(964984)).WithMany(tu.chtf(965000)).HasForeignKey(
					    tu.chtf(965029)), tu.chtf(965051)).OnDelete((DeleteBehavior)tx.chtl(13));
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(965083), tu.chtf(951809)).WithMany(tu.chtf(951825))
				    .HasForeignKey(tu.chtf(951854)), tu.chtf(951868)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// The first relationship is one-to-one. For WithOne, HasForeignKey takes the dependent
		    /// entity type name first and then the key property names, which decides which side
		    /// holds the foreign key.
		    /// </summary>
		    internal void ConfigureRelations02(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(951913), tu.chtf(951959)).WithOne(tu.chtf(951975)).HasForeignKey(
					    tu.chtf(951999), tu.chtf(952045)), tu.chtf(952067)).OnDelete((DeleteBehavior)tx.chtl(13));
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(952094), tu.chtf(952144)).WithMany(tu.chtf(952172))
				    .HasForeignKey(tu.chtf(952203)), tu.chtf(952229)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    internal void ConfigureRelations03(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    // The builder is kept in a local so the key property names can be passed as an
			    // explicit array rather than through the params overload. The resulting
			    // relationship is the same.
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b
				    .HasOne(tu.chtf(950984), tu.chtf(951020)).WithMany(tu.chtf(951034));
			    // The array is sized by tx.chtl(1) and written at index tx.chtl(0). That index
			    // must fall inside the size, or the assignment throws IndexOutOfRangeException.
			    string[] d = new string[tx.chtl(1)];
			    d[tx.chtl(0)] = tu.chtf(951052);
			    c.HasForeignKey(d).OnDelete((DeleteBehavior)tx.chtl(13));
			    // No OnDelete is applied to this relationship, so its delete behavior comes from
			    // EF Core conventions for required or optional keys.
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder e = b
				    .HasOne(tu.chtf(951064), tu.chtf(951109)).WithMany(tu.chtf(951124));
			    string[] g = new string[tx.chtl(1)];
			    g[tx.chtl(0)] = tu.chtf(951141);
			    e.HasForeignKey(g);
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship with the dependent type given explicitly, and
		    /// has no custom constraint name.
		    /// </summary>
		    internal void ConfigureRelations04(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(950426), tu.chtf(950462)).WithOne(tu.chtf(950468)).HasForeignKey(
				    tu.chtf(950497), tu.chtf(950548)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// The relationship with the custom constraint name and the one that follows are
		    /// configured independently on the same builder.
		    /// </summary>
		    internal void ConfigureRelations05(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(950560), tu.chtf(950606)).WithMany(tu.chtf(950622))
				    .HasForeignKey(tu.chtf(950647)), tu.chtf(950661)).OnDelete((DeleteBehavior)tx.chtl(13));
			    // This relationship has no HasConstraintName, so its constraint name is generated
			    // by EF Core.
			    b.HasOne(tu.chtf(950711), tu.chtf(950747)).WithMany(tu.chtf(950622))
				    .HasForeignKey(tu.chtf(950753)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-many relationship with a convention-named constraint.
		    /// </summary>
		    internal void ConfigureRelations06(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(950765), tu.chtf(953873)).WithMany(tu.chtf(953887))
				    .HasForeignKey(tu.chtf(953915)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds one one-to-many relationship with a fixed constraint name, then a one-to-one
		    /// relationship built in steps.
		    /// </summary>
		    internal void ConfigureRelations07(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(954209), tu.chtf(954259)).WithMany(tu.chtf(954279))
				    .HasForeignKey(tu.chtf(954307)), tu.chtf(954325)).OnDelete((DeleteBehavior)tx.chtl(13));
			    // In HasForeignKey(a3, a4) below, a3 names the dependent entity type and a4 lists
			    // its key properties.
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder a2 = b
				    .HasOne(tu.chtf(953345), tu.chtf(953381)).WithOne(tu.chtf(953395));
			    string a3 = tu.chtf(953416);
			    string[] a4 = new string[tx.chtl(1)];
			    a4[tx.chtl(0)] = tu.chtf(953475);
			    a2.HasForeignKey(a3, a4).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a one-to-one relationship, then a one-to-many relationship with a fixed
		    /// constraint name.
		    /// </summary>
		    internal void ConfigureRelations08(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(953487), tu.chtf(953523)).WithOne(tu.chtf(953529)).HasForeignKey(
				    tu.chtf(953558), tu.chtf(953609)).OnDelete((DeleteBehavior)tx.chtl(13));
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(953621), tu.chtf(953671)).WithMany(tu.chtf(953691))
				    .HasForeignKey(tu.chtf(953719)), tu.chtf(953737)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship. The dependent side is the type named by the
		    /// first HasForeignKey argument.
		    /// </summary>
		    internal void ConfigureRelations09(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(953791), tu.chtf(953827)).WithOne(tu.chtf(953833)).HasForeignKey(
				    tu.chtf(952842), tu.chtf(952897)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship configured the same way as the one in
		    /// ConfigureRelations09.
		    /// </summary>
		    internal void ConfigureRelations10(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(953137), tu.chtf(953173)).WithOne(tu.chtf(953187))
				    .HasForeignKey(tu.chtf(953218), tu.chtf(953279)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a one-to-one relationship, then a one-to-many relationship. Neither sets a
		    /// constraint name.
		    /// </summary>
		    internal void ConfigureRelations11(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(953291), tu.chtf(953327)).WithOne(tu.chtf(953333)).HasForeignKey(
				    tu.chtf(952332), tu.chtf(952385)).OnDelete((DeleteBehavior)tx.chtl(13));
			    b.HasOne(tu.chtf(952397), tu.chtf(952437)).WithMany(tu.chtf(952455))
				    .HasForeignKey(tu.chtf(952477)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a one-to-one relationship whose key properties are passed as an array, then a
		    /// one-to-many relationship with a fixed constraint name.
		    /// </summary>
		    internal void ConfigureRelations12(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceReferenceBuilder c = b
				    .HasOne(tu.chtf(955931), tu.chtf(955967)).WithOne(tu.chtf(955973));
			    string d = tu.chtf(955996);
			    string[] e = new string[tx.chtl(1)];
			    e[tx.chtl(0)] = tu.chtf(956049);
			    c.HasForeignKey(d, e).OnDelete((DeleteBehavior)tx.chtl(13));
			    Microsoft.EntityFrameworkCore.RelationalForeignKeyBuilderExtensions.HasConstraintName(
				    b.HasOne(tu.chtf(956061), tu.chtf(956106)).WithMany(tu.chtf(956121))
				    .HasForeignKey(tu.chtf(956151)), tu.chtf(956164)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship with an explicit dependent type.
		    /// </summary>
		    internal void ConfigureRelations13(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(956204), tu.chtf(956240)).WithOne(tu.chtf(956254)).HasForeignKey(
				    tu.chtf(956274), tu.chtf(956316)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-many relationship whose key property names are passed as an
		    /// explicit array.
		    /// </summary>
		    internal void ConfigureRelations14(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b
				    .HasOne(tu.chtf(956328), tu.chtf(956374)).WithMany(tu.chtf(956390));
			    string[] d = new string[tx.chtl(1)];
			    d[tx.chtl(0)] = tu.chtf(956397);
			    c.HasForeignKey(d).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship with an explicit dependent type.
		    /// </summary>
		    internal void ConfigureRelations15(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(955395), tu.chtf(955431)).WithOne(tu.chtf(955437)).HasForeignKey(
				    tu.chtf(955456), tu.chtf(955505)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship with an explicit dependent type.
		    /// </summary>
		    internal void ConfigureRelations16(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(955797), tu.chtf(955837)).WithOne(tu.chtf(955855))
				    .HasForeignKey(tu.chtf(955871), tu.chtf(954885)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds a single one-to-one relationship with an explicit dependent type.
		    /// </summary>
		    internal void ConfigureRelations17(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    b.HasOne(tu.chtf(954901), tu.chtf(954941)).WithOne(tu.chtf(954959))
				    .HasForeignKey(tu.chtf(954972), tu.chtf(955023)).OnDelete((DeleteBehavior)tx.chtl(13));
		    }

		    /// <summary>
		    /// Adds two one-to-many relationships. Each passes its key property names as a
		    /// one-element array and sets the delete behavior from tx.chtl(13).
		    /// </summary>
		    internal void ConfigureRelations18(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
		    {
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder c = b
				    .HasOne(tu.chtf(955039), tu.chtf(955083)).WithMany(tu.chtf(955098));
			    string[] d = new string[tx.chtl(1)];
			    d[tx.chtl(0)] = tu.chtf(955119);
			    c.HasForeignKey(d).OnDelete((DeleteBehavior)tx.chtl(13));
			    // This relationship passes the same inverse navigation argument as the previous
			    // one, tu.chtf(955098), but uses its own related type, navigation and key
			    // property.
			    Microsoft.EntityFrameworkCore.Metadata.Builders.ReferenceCollectionBuilder e = b
				    .HasOne(tu.chtf(955132), tu.chtf(955173)).WithMany(tu.chtf(955098));
			    string[] g = new string[tx.chtl(1)];
			    g[tx.chtl(0)] = tu.chtf(955184);
			    e.HasForeignKey(g).OnDelete((DeleteBehavior)tx.chtl(13));
		    }
	    }
    }
}
