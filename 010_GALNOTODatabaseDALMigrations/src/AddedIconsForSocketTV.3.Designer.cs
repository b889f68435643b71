using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForSocketTV : Migration
    {
        private sealed partial class EntityBuilders
        {
            #region "Methods"
            internal void BuildEntity1(EntityTypeBuilder entity)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4640015)).ValueGeneratedOnAdd(), tu.chtf(4640012));
                RelationalEntityTypeBuilderExtensions.ToTable(entity, tu.chtf(4640016));
                entity.HasIndex(tu.chtf(4640034));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(entity.Property<ulong>(tu.chtf(4640059)), tu.chtf(4640079));
                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(entity.Property<int>(tu.chtf(4640015)));
                RelationalPropertyBuilderExtensions.HasColumnType<int?>(entity.Property<int?>(tu.chtf(4640034)), tu.chtf(4640012));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4640083)).IsRequired(true).HasMaxLength(tx.chtl(142)), tu.chtf(4640086));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4640098)).IsRequired(true).HasMaxLength(tx.chtl(177)), tu.chtf(4640101));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(entity.Property<ulong>(tu.chtf(4640112)), tu.chtf(4640079));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4640126)), tu.chtf(4640012));
                entity.HasKey(tu.chtf(4640015));
                entity.HasIndex(tu.chtf(4640126));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4640140)).HasMaxLength(tx.chtl(178)), tu.chtf(4640158));
                RelationalPropertyBuilderExtensions.HasColumnType<ulong>(entity.Property<ulong>(tu.chtf(4640170)), tu.chtf(4640079));
            }

            internal void BuildEntity2(EntityTypeBuilder entity)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4640176)).ValueGeneratedOnAdd(), tu.chtf(4640181));
                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(entity.Property<int>(tu.chtf(4640176)));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4640185)).HasMaxLength(tx.chtl(142)), tu.chtf(4640211));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(entity.Property<double>(tu.chtf(4640223)), tu.chtf(4640230));
                RelationalEntityTypeBuilderExtensions.ToTable(entity, tu.chtf(4640239));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(entity.Property<double>(tu.chtf(4640248)), tu.chtf(4640230));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(entity.Property<double>(tu.chtf(4639238)), tu.chtf(4640230));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639259)).HasMaxLength(tx.chtl(142)), tu.chtf(4640211));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(entity.Property<bool>(tu.chtf(4639267)), tu.chtf(4639291));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639296)).HasMaxLength(tx.chtl(178)), tu.chtf(4639311));
                entity.HasKey(tu.chtf(4640176));
                RelationalPropertyBuilderExtensions.HasColumnType<double>(entity.Property<double>(tu.chtf(4639323)), tu.chtf(4640230));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639336)).HasMaxLength(tx.chtl(177)), tu.chtf(4639348));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639367)).HasMaxLength(tx.chtl(220)), tu.chtf(4639372));
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(entity.Property<byte[]>(tu.chtf(4639391)).IsRequired(true).HasMaxLength(tx.chtl(173)), tu.chtf(4639400));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639418)).HasMaxLength(tx.chtl(179)), tu.chtf(4639425));
            }

            internal void BuildEntity3(EntityTypeBuilder entity)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4639443)).ValueGeneratedOnAdd(), tu.chtf(4639440));
                RelationalPropertyBuilderExtensions.HasColumnType<byte[]>(entity.Property<byte[]>(tu.chtf(4639444)).IsRequired(true).HasMaxLength(tx.chtl(173)), tu.chtf(4639455));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639465)).IsRequired(true).HasMaxLength(tx.chtl(177)), tu.chtf(4639472));
                RelationalEntityTypeBuilderExtensions.ToTable(entity, tu.chtf(4639491));
                RelationalKeyBuilderExtensions.HasName(entity.HasAlternateKey(tu.chtf(4639496)), tu.chtf(4639511));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4639523)), tu.chtf(4639440));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639496)).IsRequired(true).HasMaxLength(tx.chtl(178)), tu.chtf(4639539));
                RelationalPropertyBuilderExtensions.HasColumnType<DateTime>(entity.Property<DateTime>(tu.chtf(4639551)), tu.chtf(4639568));
                entity.HasKey(tu.chtf(4639443));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639580)).HasMaxLength(tx.chtl(179)), tu.chtf(4639599));
                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(entity.Property<int>(tu.chtf(4639443)));
                entity.HasIndex(tu.chtf(4639523));
            }

            internal void BuildEntity4(EntityTypeBuilder entity)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4639609)).ValueGeneratedOnAdd(), tu.chtf(4639614));
                RelationalEntityTypeBuilderExtensions.ToTable(entity, tu.chtf(4639618));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(entity.Property<bool>(tu.chtf(4639645)), tu.chtf(4639666));
                entity.HasKey(tu.chtf(4639609));
                MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<int>(entity.Property<int>(tu.chtf(4639609)));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639679)), tu.chtf(4639689));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4639696)), tu.chtf(4639614));
                RelationalPropertyBuilderExtensions.HasColumnType<bool>(entity.Property<bool>(tu.chtf(4639708)), tu.chtf(4639666));
                entity.HasIndex(tu.chtf(4639696));
            }

            internal void BuildSeededEntity(EntityTypeBuilder entity)
            {
                RelationalPropertyBuilderExtensions.HasColumnType<int>(entity.Property<int>(tu.chtf(4639728)), tu.chtf(4639733));
                entity.HasKey(tu.chtf(4639728));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(entity.Property<string>(tu.chtf(4639737)).IsRequired(true).HasMaxLength(tx.chtl(177)), tu.chtf(4639740));
                RelationalEntityTypeBuilderExtensions.ToTable(entity, tu.chtf(4638735));
                entity.HasData(new object[]
                {
                    new dd<int, string>(0, tu.chtf(4638751)),
                    new dd<int, string>(1, tu.chtf(4638756)),
                    new dd<int, string>(2, tu.chtf(4638768)),
                    new dd<int, string>(3, tu.chtf(4638783)),
                    new dd<int, string>(4, tu.chtf(4638789))
                });
            }

            internal void BuildRelationships1(EntityTypeBuilder entity)
            {
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4638799), tu.chtf(4638846)).WithMany(tu.chtf(4638871)).HasForeignKey(tu.chtf(4638892)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4638923));
                entity.Navigation(tu.chtf(4638846));
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4638960), tu.chtf(4639005)).WithMany(tu.chtf(4638871)).HasForeignKey(tu.chtf(4639020)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4639041));
                entity.Navigation(tu.chtf(4639005));
            }

            internal void BuildRelationships2(EntityTypeBuilder entity)
            {
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4639077), tu.chtf(4639129)).WithMany(tu.chtf(4639159)).HasForeignKey(tu.chtf(4639191)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4639219));
                entity.Navigation(tu.chtf(4639129));
            }

            internal void BuildRelationships3(EntityTypeBuilder entity)
            {
                entity.HasOne(tu.chtf(4642341), tu.chtf(4642384)).WithMany(tu.chtf(4642405)).HasForeignKey(tu.chtf(4642432)).OnDelete(DeleteBehavior.Cascade).IsRequired(true);
                entity.Navigation(tu.chtf(4642384));
            }

            internal void BuildRelationships4(EntityTypeBuilder entity)
            {
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4642459), tu.chtf(4642509)).WithOne(tu.chtf(4642526)).HasForeignKey(tu.chtf(4642562), tu.chtf(4642620)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4642643));
                entity.Navigation(tu.chtf(4642509));
            }

            internal void BuildRelationships5(EntityTypeBuilder entity)
            {
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4642698), tu.chtf(4642748)).WithOne(tu.chtf(4642765)).HasForeignKey(tu.chtf(4642802), tu.chtf(4641837)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4641852));
                entity.Navigation(tu.chtf(4642748));
                RelationalForeignKeyBuilderExtensions.HasConstraintName(entity.HasOne(tu.chtf(4641908), tu.chtf(4641960)).WithMany(tu.chtf(4641990)).HasForeignKey(tu.chtf(4642026)).OnDelete(DeleteBehavior.Cascade).IsRequired(true), tu.chtf(4642054));
                entity.Navigation(tu.chtf(4641960));
            }
            #endregion
        }
    }
}
