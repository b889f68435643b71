/*
 * Declares foreign-key relationships for an EF Core model, naming every entity type, navigation,
 * key property and constraint through string constants instead of CLR types. Each method takes an
 * EntityTypeBuilder and chains HasOne, then WithMany or WithOne, then HasForeignKey, sometimes
 * HasConstraintName, and usually OnDelete onto it. The methods share no fields and do not call
 * each other, so they can run in any order. Each one only needs the builder whose entity is the
 * dependent side of its many-to-one relationships. Every relationship except the last one in
 * ConfigureRelationshipsY restricts deletes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FixBooleanFields : Migration
    {
        private sealed partial class RelationshipConfigurations
        {
            #region Methods

            /// <summary>
            /// Adds three many-to-one relationships from b's entity to three different principal
            /// types, and all three name the same inverse collection. Each principal type therefore
            /// gets its own collection navigation under that one name, all pointing back to b's
            /// entity.
            /// </summary>
            internal void ConfigureRelationshipsA(EntityTypeBuilder b)
            {
                // Passing a type name and a navigation name to HasOne makes b's entity the
                // dependent. It holds the listed foreign-key property and a reference to the
                // principal. Restrict means the database refuses to delete a principal row while
                // dependent rows still reference it, and EF Core does not cascade that delete.
                b.HasOne(Constants.AAUAIG_GILLIG, Constants.AAUAIA_DDK)
                    .WithMany(Constants.AAUAIA_JOB_EVAL_RESULT)
                    .HasForeignKey(new[] { Constants.AAUAIA_JOB_RESULT })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.RELATED_TYPE_1, Constants.NAVIGATION_1)
                    .WithMany(Constants.AAUAIA_JOB_EVAL_RESULT)
                    .HasForeignKey(new[] { Constants.FOREIGN_KEY_1 })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.RELATED_TYPE_2, Constants.NAVIGATION_2)
                    .WithMany(Constants.AAUAIA_JOB_EVAL_RESULT)
                    .HasForeignKey(new[] { Constants.FOREIGN_KEY_2 })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// This is a one-to-one relationship. WithOne does not tell EF Core which side holds
            /// the key, so HasForeignKey takes the dependent type name first and its key properties
            /// after it. That dependent need not be b's entity.
            /// </summary>
            internal void ConfigureRelationshipsB(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIA_KPI, Constants.AAUAIA_NIX)
                    .WithOne(Constants.AAUAIA_UPD)
                    .HasForeignKey(Constants.AAUAIA_VIEW_GROUP, new[] { Constants.AAUAIA_ID_SYSTEM_PREF })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            internal void ConfigureRelationshipsC(EntityTypeBuilder b)
            {
                // The single-element array binds to the params string[] overload, so the foreign
                // key has exactly one column.
                b.HasOne(Constants.AAUAIA_MAP_VIEW_GROUP, Constants.AAUAIA_MAP)
                    .WithMany(Constants.COLLECTION_1)
                    .HasForeignKey(new[] { Constants.AAUAIA_ID_MAP })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Two many-to-one relationships collect into the same inverse navigation on their
            /// respective principal types. Only the second one fixes its database constraint name.
            /// </summary>
            internal void ConfigureRelationshipsD(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUA_IGG, Constants.AAUA_IBS)
                    .WithMany(Constants.AAUA_AIA)
                    .HasForeignKey(new[] { Constants.AAUA_K_U_IP })
                    .OnDelete(DeleteBehavior.Restrict);

                // HasConstraintName replaces the constraint name EF Core would generate by
                // convention. Migrations that later drop or alter this foreign key must use
                // exactly this name.
                b.HasOne(Constants.AAUAI_AG, Constants.AAUAI_ASK)
                    .WithMany(Constants.AAUA_AIA)
                    .HasForeignKey(new[] { Constants.AAUA_IR })
                    .HasConstraintName(Constants.AAUA_IGA)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Two many-to-one relationships that share one inverse collection name, each with its
            /// own single-column foreign key and restricted delete.
            /// </summary>
            internal void ConfigureRelationshipsE(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_IBK, Constants.AAUAIAG_AU)
                    .WithMany(Constants.AAUAIAG_OIG)
                    .HasForeignKey(new[] { Constants.AAUAIAG_ARBAG })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAG_JG, Constants.AAUAIAG_AG)
                    .WithMany(Constants.AAUAIAG_OIG)
                    .HasForeignKey(new[] { Constants.AAUAIAG_AJI })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both relationships name the same inverse collection but use different foreign-key
            /// properties on b's entity. Each one therefore maps to its own column and its own
            /// constraint.
            /// </summary>
            internal void ConfigureRelationshipsF(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUG_GILLIG, Constants.NAVIGATION_3)
                    .WithMany(Constants.AAUAIGA_GILLIG)
                    .HasForeignKey(new[] { Constants.AAUAIG_ID_JOB_EVAL_RESULT })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIGG_GILLIG, Constants.AAUAIAG_GILLIG)
                    .WithMany(Constants.AAUAIGA_GILLIG)
                    .HasForeignKey(new[] { Constants.AAUAIG_ID_JOB_ORDER })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Adds one many-to-one relationship with a convention-named constraint and a
            /// restricted delete.
            /// </summary>
            internal void ConfigureRelationshipsG(EntityTypeBuilder b)
            {
                b.HasOne(Constants.ZIAGK_IBILGGG, Constants.NAVIGATION_4)
                    .WithMany(Constants.AAUISKGA_GIL)
                    .HasForeignKey(new[] { Constants.ASKIAS_AIGA })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            internal void ConfigureRelationshipsH(EntityTypeBuilder b)
            {
                // Passing one string instead of an array binds to the same params overload and
                // produces the same single-column key.
                b.HasOne(Constants.AAUAIGAG_GILLIG, Constants.AAUAIGAGG_BVGIL)
                    .WithMany(Constants.AAUAIGAG_ISGGILG)
                    .HasForeignKey(Constants.AAUAIGA_ASKLUGB)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both relationships set explicit constraint names and point to different inverse
            /// collections. Renaming either constant changes the constraint that later migrations
            /// must target.
            /// </summary>
            internal void ConfigureRelationshipsI(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAGAA_I, Constants.KSUGIG_IUBGIGASKYG)
                    .WithMany(Constants.KJHAOI_ASD)
                    .HasForeignKey(Constants.IUG_ASKAJSG)
                    .HasConstraintName(Constants.AAUAGI_ASIGLASK)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.BASILUGB_ASILYHAGIS, Constants.AAUASKA_IGLKG)
                    .WithMany(Constants.COLLECTION_2)
                    .HasForeignKey(Constants.AAUASKQ_GIIGLAKSFG)
                    .HasConstraintName(Constants.AASS_AIGKASG)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Adds three named-constraint relationships. The first and third share an inverse
            /// collection, and the middle one uses a separate collection.
            /// </summary>
            internal void ConfigureRelationshipsJ(EntityTypeBuilder b)
            {
                // The foreign-key property here uses the same constant as in
                // ConfigureRelationshipsH. Whether the two calls touch the same column depends on
                // which builders are passed in.
                b.HasOne(Constants.AAUAIGKA_U, Constants.QWETUIGGUGASGKI_AIFG)
                    .WithMany(Constants.KLJJKAI_IGGI)
                    .HasForeignKey(Constants.AAUAIGA_ASKLUGB)
                    .HasConstraintName(Constants.AAUAIGA_AGSA)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.RELATED_TYPE_3, Constants.NAVIGATION_5)
                    .WithMany(Constants.COLLECTION_3)
                    .HasForeignKey(Constants.FOREIGN_KEY_3)
                    .HasConstraintName(Constants.CONSTRAINT_1)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.RELATED_TYPE_4, Constants.NAVIGATION_6)
                    .WithMany(Constants.KLJJKAI_IGGI)
                    .HasForeignKey(Constants.FOREIGN_KEY_4)
                    .HasConstraintName(Constants.CONSTRAINT_2)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Two many-to-one relationships that share one inverse collection name. Each uses its
            /// own foreign-key property and the convention-generated constraint name.
            /// </summary>
            internal void ConfigureRelationshipsK(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_ISTIUGG, Constants.PZOOIUI_SGI)
                    .WithMany(Constants.KLASIGG_IASSABF)
                    .HasForeignKey(Constants.ASK_UAGBSGAISK)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.YTHAF_IUQTT, Constants.AIAF_IFUG)
                    .WithMany(Constants.KLASIGG_IASSABF)
                    .HasForeignKey(Constants.IA_STFBKCABO)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Sets up one one-to-one relationship, with the dependent type named explicitly in
            /// HasForeignKey.
            /// </summary>
            internal void ConfigureRelationshipsL(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAAAIGIF_YASUAGS, Constants.IGFIU_AGFIUG)
                    .WithOne(Constants.AKSFUIASG_IFUA)
                    .HasForeignKey(Constants.A_KUASGKIU_IFUH, new[] { Constants.ISGBIA_GASIGU })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Mixes a relationship with a fixed constraint name and one that uses the generated
            /// name, both feeding the same inverse collection.
            /// </summary>
            internal void ConfigureRelationshipsM(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_ASKIG, Constants.AAUAIAG_IAB)
                    .WithMany(Constants.AAUAIAG_ISG)
                    .HasForeignKey(Constants.AAUAIAG_ISK)
                    .HasConstraintName(Constants.AKSF_IAGU)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAG_IWORKAF, Constants.ASUIGF_IWIS)
                    .WithMany(Constants.AAUAIAG_ISG)
                    .HasForeignKey(new[] { Constants.AAUAIAG_ISTICGSA })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Adds one many-to-one relationship. Its single foreign-key property is passed as a
            /// plain string.
            /// </summary>
            internal void ConfigureRelationshipsN(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAAAIAF_GIASGU, Constants.NAVIGATION_7)
                    .WithMany(Constants.COLLECTION_4)
                    .HasForeignKey(Constants.A_KUWGSUIK_GWEIFU)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Three relationships collect into the same inverse collection name, and only the
            /// third fixes its constraint name.
            /// </summary>
            internal void ConfigureRelationshipsO(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAKWG_ASIFI, Constants.AAUAIA_DDKASGKG)
                    .WithMany(Constants.AAUA_BASKFG)
                    .HasForeignKey(Constants.OSAD_IBUSAKG)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAEWWG_UIASUIGSAF, Constants.NAVIGATION_8)
                    .WithMany(Constants.AAUA_BASKFG)
                    .HasForeignKey(new[] { Constants.JSAIG_UIGOPAS })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.RELATED_TYPE_5, Constants.NAVIGATION_9)
                    .WithMany(Constants.AAUA_BASKFG)
                    .HasForeignKey(new[] { Constants.FOREIGN_KEY_5 })
                    .HasConstraintName(Constants.CONSTRAINT_3)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Pairs a named-constraint many-to-one relationship with a one-to-one relationship
            /// whose dependent type is given explicitly.
            /// </summary>
            internal void ConfigureRelationshipsP(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIG_GILL, Constants.KLSAGAS_UIGASGAS)
                    .WithMany(Constants.COLLECTION_5)
                    .HasForeignKey(Constants.AJSGFA_GYKAS)
                    .HasConstraintName(Constants.CONSTRAINT_4)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.IFPA_GIASGA, Constants.AGASKGA_IBKILG)
                    .WithOne(Constants.AFAIOGOA_AGKFA)
                    .HasForeignKey(Constants.KIJAIUGA_ASFBUG, new[] { Constants.ASFAIOUG_UGSDUIG })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// The first two relationships target the same principal type.
            /// </summary>
            internal void ConfigureRelationshipsQ(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_AJHKIG, Constants.QWEGI_AKFG)
                    .WithMany(Constants.COLLECTION_6)
                    .HasForeignKey(Constants.FOREIGN_KEY_6)
                    .OnDelete(DeleteBehavior.Restrict);

                // This call names different navigations on both ends than the previous one. EF
                // Core therefore keeps it as a separate relationship between the same two types,
                // with its own foreign key.
                b.HasOne(Constants.AAUAIAG_AJHKIG, Constants.NAVIGATION_10)
                    .WithMany(Constants.COLLECTION_7)
                    .HasForeignKey(Constants.FOREIGN_KEY_7)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.GIA_SGKAQ_GWKI, Constants.IGIAS_GASIG)
                    .WithMany(Constants.AAUAIAG_GIL)
                    .HasForeignKey(Constants.ASGA_SGILGAI)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Combines a one-to-one relationship with a many-to-one relationship. The principal
            /// type of the second one is also used in ConfigureRelationshipsX.
            /// </summary>
            internal void ConfigureRelationshipsR(EntityTypeBuilder b)
            {
                b.HasOne(Constants.ASG_IAGS, Constants.ASD_SADA)
                    .WithOne(Constants.ASF_SGFSAG)
                    .HasForeignKey(Constants.AAUAIAG_ASD, new[] { Constants.AAUAIAG_ASD_ASD_ASD })
                    .OnDelete(DeleteBehavior.Restrict);

                // WithMany and HasForeignKey sit on one line here, but the chain is the same as
                // elsewhere: collection, key, then delete behavior.
                b.HasOne(Constants.AAUAIAG_ASG, Constants.AAUAIAG_ADSA)
                    .WithMany(Constants.AAUAIAG_ASDAS).HasForeignKey(Constants.AAUAIAG_ASD_ASD)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// The one-to-one relationship names its dependent explicitly. The many-to-one
            /// relationship fixes its constraint name.
            /// </summary>
            internal void ConfigureRelationshipsS(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_WQEQW, Constants.WQEQWE_WQE)
                    .WithOne(Constants.AAUAIAG_ASDA)
                    .HasForeignKey(Constants.AASIO_ASOJISD, new[] { Constants.ASIDGIO_SJIDG })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAG_AIDG, Constants.AAUAIAG_ISDGI)
                    .WithMany(Constants.AAUAIAG_AIGI)
                    .HasForeignKey(Constants.IGAIJSID_IGSAJDG)
                    .HasConstraintName(Constants.AAUAG_ILBGASKLFAS)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Again a one-to-one relationship with an explicit dependent, plus a many-to-one
            /// relationship with a named constraint.
            /// </summary>
            internal void ConfigureRelationshipsT(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAOASIUG_GILL, Constants.NAVIGATION_11)
                    .WithOne(Constants.AAUOIIKUOUIUKG_GIL)
                    .HasForeignKey(Constants.AAUAIAG_ITEIUGKIG, new[] { Constants.AAUAIAG_ASKAG })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIGIAI_AIAG, Constants.AAUAIAG_ASIO)
                    .WithMany(Constants.ASDG_AAID)
                    .HasForeignKey(Constants.AAUAIA_GIA)
                    .HasConstraintName(Constants.AAUAIAG_AAIHGA)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Adds a single one-to-one relationship. Its dependent type and key property are given
            /// explicitly because WithOne leaves the direction open.
            /// </summary>
            internal void ConfigureRelationshipsU(EntityTypeBuilder b)
            {
                b.HasOne(Constants.BFF_BSF, Constants.AAUAI_GILL)
                    .WithOne(Constants.BGG_AFKAF)
                    .HasForeignKey(Constants.AAUA_AIG_IAGA_GIA, new[] { Constants.ASF_ASFAG })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// The same pattern as ConfigureRelationshipsT: one one-to-one relationship, then one
            /// many-to-one relationship with a named constraint.
            /// </summary>
            internal void ConfigureRelationshipsV(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAI_AGIAG_ASIAGG, Constants.AAUAI_GILLIGA)
                    .WithOne(Constants.AAUAIA_GILGIAS)
                    .HasForeignKey(Constants.AAUAIGA_ISAGAIG_ASIAG, new[] { Constants.AAUAIAG_ASKAGA })
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAG_AAG, Constants.ASGAG_ASISIAI)
                    .WithMany(Constants.AAUAIAGIAS_IFGIUI)
                    .HasForeignKey(Constants.AAUAIAG_AIGS_ISA)
                    .HasConstraintName(Constants.IGIBOIGFII_AAG)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Adds a single one-to-one relationship with an explicit dependent type and a
            /// restricted delete.
            /// </summary>
            internal void ConfigureRelationshipsW(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AGGDASIGUAKGSAG_SAIG, Constants.AIJAIEFIUYUA)
                    .WithOne(Constants.GYAUIGSAFIGKSFIG)
                    .HasForeignKey(Constants.AAUAIGUAIFGGI, new[] { Constants.AFIUAYUIIUIFE })
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Two different principal types feed one inverse collection name, each through its own
            /// foreign-key property.
            /// </summary>
            internal void ConfigureRelationshipsX(EntityTypeBuilder b)
            {
                b.HasOne(Constants.AAUAIAG_ASG, Constants.AAUAGKJISAIILKG_SAGIG)
                    .WithMany(Constants.AASDBAIUKI_AIU)
                    .HasForeignKey(Constants.AGIAU_AGGIWAGIJ)
                    .OnDelete(DeleteBehavior.Restrict);

                b.HasOne(Constants.AAUAIAGIUG, Constants.IGASJKIOIUGO)
                    .WithMany(Constants.AASDBAIUKI_AIU)
                    .HasForeignKey(Constants.POIOAASIOUIEUIG_ASIG)
                    .OnDelete(DeleteBehavior.Restrict);
            }

            /// <summary>
            /// Both relationships collect into the same inverse collection, but only the first one
            /// sets a delete behavior.
            /// </summary>
            internal void ConfigureRelationshipsY(EntityTypeBuilder b)
            {
                b.HasOne(Constants.UIBKIGYWASUIK, Constants.AAUAIA_DDK)
                    .WithMany(Constants.SUIFUIG_JIASFG)
                    .HasForeignKey(Constants.AAUAIAGG_ASDI)
                    .OnDelete(DeleteBehavior.Restrict);

                // With no OnDelete, EF Core picks the delete behavior by convention. That choice
                // depends on whether the foreign-key property is required, so this relationship
                // does not share the explicit Restrict used by all the others.
                b.HasOne(Constants.ASUGUWIER, Constants.AAUAIA_ASIA)
                    .WithMany(Constants.SUIFUIG_JIASFG)
                    .HasForeignKey(Constants.AAUAAI_SAIGA);
            }

            #endregion
        }
    }
}
