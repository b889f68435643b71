using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20231204152148_OptimizeHistoryData")]
public partial class OptimizeHistoryData : Migration
{
	[Serializable]
	private sealed class RelationshipMappings
	{
		internal void ConfigureOptionalParent(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder obj = b.HasOne(tu.chtf(3585110), tu.chtf(3585155)).WithMany(tu.chtf(3585170));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3585187);
			obj.HasForeignKey(array);
			b.Navigation(tu.chtf(3585155));
		}

		internal void ConfigureOneToOneFirst(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder obj = b.HasOne(tu.chtf(3584772), tu.chtf(3584820)).WithOne(tu.chtf(3584836));
			string text = tu.chtf(3584870);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3584933);
			obj.HasForeignKey(text, array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3584955));
			b.Navigation(tu.chtf(3584820));
		}

		internal void ConfigureOneToOneSecond(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder obj = b.HasOne(tu.chtf(3585002), tu.chtf(3584026)).WithOne(tu.chtf(3584042));
			string text = tu.chtf(3584069);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3584133);
			obj.HasForeignKey(text, array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3584155));
			b.Navigation(tu.chtf(3584026));
		}

		internal void ConfigureOneToOneThird(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder obj = b.HasOne(tu.chtf(3584203), tu.chtf(3584251)).WithOne(tu.chtf(3584267));
			string text = tu.chtf(3584295);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3584352);
			obj.HasForeignKey(text, array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0).HasConstraintName(tu.chtf(3584374));
			b.Navigation(tu.chtf(3584251));
		}

		internal void ConfigureOneToOneWithoutConstraintName(EntityTypeBuilder b)
		{
			ReferenceReferenceBuilder obj = b.HasOne(tu.chtf(3584423), tu.chtf(3584459)).WithOne(tu.chtf(3584465));
			string text = tu.chtf(3584494);
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3587617);
			obj.HasForeignKey(text, array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(3584459));
		}

		internal void ConfigureRequiredParent(EntityTypeBuilder b)
		{
			ReferenceCollectionBuilder obj = b.HasOne(tu.chtf(3587834), tu.chtf(3587870)).WithMany(tu.chtf(3587876));
			string[] array = new string[tx.chtl(1)];
			array[tx.chtl(0)] = tu.chtf(3587904);
			obj.HasForeignKey(array).OnDelete((DeleteBehavior)tx.chtl(13)).IsRequired(tx.chtl(1) != 0);
			b.Navigation(tu.chtf(3587870));
		}
	}
}
