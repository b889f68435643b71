/*
 * Configures the foreign-key relationships of a set of entity types through EF Core's string-based
 * relationship API. Each method of the nested class mv receives one EntityTypeBuilder and adds one
 * to four relationships to it. Each relationship is either many-to-one (HasOne…WithMany) or
 * one-to-one (HasOne…WithOne), and it names types, navigations and key properties by string rather
 * than by CLR type. Most relationships cascade deletes from principal to dependent, and a few keep
 * EF Core's default delete behavior. The methods keep no state of their own and act only on the
 * builder passed in.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	public partial class RemoveVisuDevice : Migration
	{
		private sealed partial class mv
		{
			internal void yjs(EntityTypeBuilder b)
			{
				// In this string overload, HasOne takes the related principal type's name and then
				// this entity's navigation to it. WithMany names the principal's collection
				// navigation, and HasForeignKey names the property on this entity that holds the
				// key. With Cascade, deleting one principal row also deletes every dependent row
				// whose foreign key holds that principal's key.
				b.HasOne(tu.chtf(1428885), tu.chtf(1428921))
					.WithMany(tu.chtf(1428935))
					.HasForeignKey(tu.chtf(1428953))
					.OnDelete(DeleteBehavior.Cascade);
				// With no OnDelete call, this relationship keeps EF Core's default delete
				// behavior, which depends on whether the foreign key is required.
				b.HasOne(tu.chtf(1428965), tu.chtf(1427986))
					.WithMany(tu.chtf(1428001))
					.HasForeignKey(tu.chtf(1428018));
			}

			internal void yjt(EntityTypeBuilder b)
			{
				// All four relationships pass the same value to WithMany. They differ in the
				// principal type, the navigation and the foreign-key property.
				b.HasOne(tu.chtf(1428039), tu.chtf(1428092))
					.WithMany(tu.chtf(1428131))
					.HasForeignKey(tu.chtf(1428136))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1428162), tu.chtf(1428212))
					.WithMany(tu.chtf(1428131))
					.HasForeignKey(tu.chtf(1428262))
					.OnDelete(DeleteBehavior.Cascade);
				// This is the only one of the four that leaves the delete behavior at the default.
				// The other three cascade.
				b.HasOne(tu.chtf(1428289), tu.chtf(1428332))
					.WithMany(tu.chtf(1428131))
					.HasForeignKey(tu.chtf(1428340));
				b.HasOne(tu.chtf(1428354), tu.chtf(1428405))
					.WithMany(tu.chtf(1428131))
					.HasForeignKey(tu.chtf(1428437))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yju(EntityTypeBuilder b)
			{
				// For one-to-one, HasForeignKey takes the dependent entity type's name first,
				// because either side could hold the key. The property name or names on that type
				// follow.
				b.HasOne(tu.chtf(1427871), tu.chtf(1431066))
					.WithOne(tu.chtf(1431072))
					.HasForeignKey(tu.chtf(1431101), tu.chtf(1431152))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yjw(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1431398), tu.chtf(1431434))
					.WithMany(tu.chtf(1431440))
					.HasForeignKey(tu.chtf(1431468))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yjx(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1431480), tu.chtf(1430621))
					.WithMany(tu.chtf(1430636))
					.HasForeignKey(tu.chtf(1430656))
					.OnDelete(DeleteBehavior.Cascade);
				// HasConstraintName replaces the foreign-key constraint name EF Core would
				// generate, so the database constraint must carry this exact name.
				b.HasOne(tu.chtf(1430739), tu.chtf(1430786))
					.WithMany(tu.chtf(1430636))
					.HasForeignKey(tu.chtf(1430854))
					.HasConstraintName(tu.chtf(1430893))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1430677), tu.chtf(1430713))
					.WithMany(tu.chtf(1430636))
					.HasForeignKey(tu.chtf(1430727))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yjy(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1430953), tu.chtf(1431003))
					.WithMany(tu.chtf(1431035))
					.HasForeignKey(tu.chtf(1430039))
					.HasConstraintName(tu.chtf(1430057))
					.OnDelete(DeleteBehavior.Cascade);
				// A one-to-one relationship sits beside a many-to-one one. The dependent type for
				// its key is named explicitly, as in every WithOne here.
				b.HasOne(tu.chtf(1430396), tu.chtf(1430432))
					.WithOne(tu.chtf(1430458))
					.HasForeignKey(tu.chtf(1430503), tu.chtf(1429557))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yka(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1433285), tu.chtf(1433321))
					.WithOne(tu.chtf(1433335))
					.HasForeignKey(tu.chtf(1433360), tu.chtf(1433423))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykb(EntityTypeBuilder b)
			{
				// This call and the next pass the same first argument to HasOne, so the entity
				// references that related type twice. The two references are told apart only by
				// navigation and foreign-key property.
				b.HasOne(tu.chtf(1433435), tu.chtf(1433471))
					.WithMany(tu.chtf(1433483))
					.HasForeignKey(tu.chtf(1433501))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1433435), tu.chtf(1432587))
					.WithMany(tu.chtf(1432598))
					.HasForeignKey(tu.chtf(1432622))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1433519), tu.chtf(1433552))
					.WithMany(tu.chtf(1433571))
					.HasForeignKey(tu.chtf(1433594))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykc(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1432648), tu.chtf(1432699))
					.WithOne(tu.chtf(1432705))
					.HasForeignKey(tu.chtf(1432750), tu.chtf(1432830))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykd(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1432842), tu.chtf(1432878))
					.WithOne(tu.chtf(1432884))
					.HasForeignKey(tu.chtf(1432915), tu.chtf(1432960))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1432972), tu.chtf(1433012))
					.WithMany(tu.chtf(1433030))
					.HasForeignKey(tu.chtf(1433052))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yke(EntityTypeBuilder b)
			{
				// This relationship has no OnDelete, so it keeps the default delete behavior. The
				// other two in this method cascade.
				b.HasOne(tu.chtf(1433068), tu.chtf(1432082))
					.WithMany(tu.chtf(1432092))
					.HasForeignKey(tu.chtf(1432120));
				// The value passed to WithOne here is the same one passed to WithMany just above.
				b.HasOne(tu.chtf(1432136), tu.chtf(1432172))
					.WithOne(tu.chtf(1432092))
					.HasForeignKey(tu.chtf(1432186), tu.chtf(1432236))
					.OnDelete(DeleteBehavior.Cascade);
				// This is a many-to-one relationship whose constraint name is fixed rather than
				// generated.
				b.HasOne(tu.chtf(1432248), tu.chtf(1432297))
					.WithMany(tu.chtf(1432316))
					.HasForeignKey(tu.chtf(1432351))
					.HasConstraintName(tu.chtf(1432368))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykg(EntityTypeBuilder b)
			{
				// This method pairs a one-to-one relationship, with its dependent type named in
				// HasForeignKey, with a cascading many-to-one relationship.
				b.HasOne(tu.chtf(1418782), tu.chtf(1418818))
					.WithOne(tu.chtf(1418824))
					.HasForeignKey(tu.chtf(1418851), tu.chtf(1418892))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1418904), tu.chtf(1418944))
					.WithMany(tu.chtf(1418962))
					.HasForeignKey(tu.chtf(1418992))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykh(EntityTypeBuilder b)
			{
				// This method holds a single one-to-one relationship; deleting the principal
				// deletes the matching dependent row.
				b.HasOne(tu.chtf(1419067), tu.chtf(1419103))
					.WithOne(tu.chtf(1419109))
					.HasForeignKey(tu.chtf(1419129), tu.chtf(1419179))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yki(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1419191), tu.chtf(1419229))
					.WithMany(tu.chtf(1419245))
					.HasForeignKey(tu.chtf(1419252))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykk(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1418522), tu.chtf(1418558))
					.WithOne(tu.chtf(1418564))
					.HasForeignKey(tu.chtf(1418591), tu.chtf(1418632))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykl(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1418644), tu.chtf(1418680))
					.WithOne(tu.chtf(1418694))
					.HasForeignKey(tu.chtf(1418718), tu.chtf(1417740))
					.OnDelete(DeleteBehavior.Cascade);
				// This foreign-key constraint has an explicit name, and deleting the principal
				// cascades to this entity's rows.
				b.HasOne(tu.chtf(1417752), tu.chtf(1417797))
					.WithMany(tu.chtf(1417812))
					.HasForeignKey(tu.chtf(1417843))
					.HasConstraintName(tu.chtf(1417856))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykm(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1417900), tu.chtf(1417940))
					.WithOne(tu.chtf(1417958))
					.HasForeignKey(tu.chtf(1417974), tu.chtf(1418012))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykn(EntityTypeBuilder b)
			{
				// This method holds one many-to-one relationship, whose constraint name is set
				// explicitly.
				b.HasOne(tu.chtf(1418028), tu.chtf(1418076))
					.WithMany(tu.chtf(1418102))
					.HasForeignKey(tu.chtf(1418123))
					.HasConstraintName(tu.chtf(1418147))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yko(EntityTypeBuilder b)
			{
				// A one-to-one relationship can also carry an explicit constraint name. Here it
				// follows the dependent type and key property given to HasForeignKey.
				b.HasOne(tu.chtf(1418193), tu.chtf(1418237))
					.WithOne(tu.chtf(1417235))
					.HasForeignKey(tu.chtf(1417259), tu.chtf(1417305))
					.HasConstraintName(tu.chtf(1417325))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykp(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1417369), tu.chtf(1417413))
					.WithOne(tu.chtf(1417435))
					.HasForeignKey(tu.chtf(1417452), tu.chtf(1417507))
					.HasConstraintName(tu.chtf(1417527))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykq(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1417564), tu.chtf(1417604))
					.WithOne(tu.chtf(1417622))
					.HasForeignKey(tu.chtf(1417643), tu.chtf(1417686))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void ykr(EntityTypeBuilder b)
			{
				// Both relationships in this method give WithMany the same value and both cascade.
				b.HasOne(tu.chtf(1417702), tu.chtf(1420818))
					.WithMany(tu.chtf(1420833))
					.HasForeignKey(tu.chtf(1420854))
					.OnDelete(DeleteBehavior.Cascade);
				b.HasOne(tu.chtf(1420875), tu.chtf(1420908))
					.WithMany(tu.chtf(1420833))
					.HasForeignKey(tu.chtf(1420927))
					.OnDelete(DeleteBehavior.Cascade);
			}

			internal void yks(EntityTypeBuilder b)
			{
				b.HasOne(tu.chtf(1420936), tu.chtf(1420982))
					.WithMany(tu.chtf(1420998))
					.HasForeignKey(tu.chtf(1421008))
					.OnDelete(DeleteBehavior.Cascade);
				// The second relationship omits OnDelete, so unlike the first it keeps EF Core's
				// default delete behavior.
				b.HasOne(tu.chtf(1421030), tu.chtf(1421071))
					.WithMany(tu.chtf(1420998))
					.HasForeignKey(tu.chtf(1421090));
			}
		}
	}
}
