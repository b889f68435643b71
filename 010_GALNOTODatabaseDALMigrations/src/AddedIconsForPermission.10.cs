/*
 * Declares foreign-key relationships for several entity types, one method per type, each taking an
 * untyped EntityTypeBuilder and naming related types, navigations and key columns as strings. In
 * each chain, HasOne names the related type and this side's navigation, WithMany or WithOne names
 * the inverse, and HasForeignKey names the key column. Most relationships are required with
 * ClientSetNull delete behavior, so EF nulls keys on tracked dependents instead of relying on a
 * database cascade. Each Navigation call comes after the HasOne that creates its navigation,
 * because Navigation only configures a navigation that already exists. The methods share no state
 * and touch only the builder passed in.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIconsForPermission : Migration
    {
        /// <summary>
        /// Has no fields, so every method here depends only on its builder argument.
        /// </summary>
        [Serializable]
        private sealed class pz
        {
            internal void bphf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Parent and Vorlage pass no inverse navigation to WithMany and set neither
                // OnDelete nor IsRequired, so these two links keep EF's defaults.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Parent").WithMany()
                            .HasForeignKey("ParentId");
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Vorlage").WithMany()
                            .HasForeignKey("VorlageId");
                // A one-to-one link does not show which side holds the key, so HasForeignKey names
                // the dependent type: IconId sits on Berechtigung, not on Icon.
                b.HasOne("YOUVI.Database.DAL.Models.Icon", "Icon").WithOne("Berechtigung")
                            .HasForeignKey("YOUVI.Database.DAL.Models.Berechtigung", "IconId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Icon");
                b.Navigation("Vorlage");
                b.Navigation("Parent");
            }
            internal void bphg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key column is GruppenId1, and the constraint name is set explicitly rather
                // than left to EF's generated name.
                b.HasOne("YOUVI.Database.DAL.Models.Gruppe", "Gruppe").WithMany("HatAenderungsRechtAufMessages")
                            .HasForeignKey("GruppenId1")
                            .HasConstraintName("FK_GruppeAenderung_Gruppe_auf_Message")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                // Both links use the inverse collection HatAenderungsRechtAufMessages on their
                // principal, so each row ties one Gruppe to one Message and shows up from both
                // sides.
                b.HasOne("YOUVI.Database.DAL.Models.Message", "Message").WithMany("HatAenderungsRechtAufMessages")
                            .HasForeignKey("MessageId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Message");
                b.Navigation("Gruppe");
            }
            internal void bphh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The principal type comes from another namespace and is named by its full string.
                // This is the only relationship this builder configures.
                b.HasOne("TaldaLor.Interface.Model.TaldaLor.Interface.Message", "MailMessage").WithMany("Gruppes")
                                .HasForeignKey("MailMessageId")
                                .OnDelete(DeleteBehavior.ClientSetNull)
                                .IsRequired();
                b.Navigation("MailMessage");
            }
            internal void bphi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Gruppe", "Menuepunkts").WithMany("HatZugriffsrechtAufMessages")
                            .HasForeignKey("GruppenId")
                            .HasConstraintName("FK_GruppeHat_Gruppe_von_Zugriffsrecht")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                // UserId lives on Gruppe, making Gruppe the dependent, and as a one-to-one key EF
                // treats it as unique, so a Person maps to at most one Gruppe this way.
                b.HasOne("YOUVI.Database.DAL.Models.Person", "User").WithOne("Gruppe")
                    .HasForeignKey("YOUVI.Database.DAL.Models.Gruppe", "UserId")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .IsRequired();
                b.Navigation("Menuepunkts");
                b.Navigation("User");
            }
            internal void bphj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The three links below each use the inverse collection name
                // GruppeHatZugriffsrechts on a different principal type. Each one is paired with
                // its Navigation call right after it.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Menuepunkte").WithMany("GruppeHatZugriffsrechts")
                            .HasForeignKey("MenuepunkteId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Menuepunkte");
                b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevices").WithMany("GruppeHatZugriffsrechts")
                            .HasForeignKey("ShlDevicesId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("ShlDevices");
                // Only this link gets an explicit constraint name. The other two keep EF's default
                // names.
                b.HasOne("YOUVI.Database.DAL.Models.Gruppe", "Gruppen").WithMany("GruppeHatZugriffsrechts")
                            .HasForeignKey("GruppenId")
                            .HasConstraintName("HatZugriffsrecht")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Gruppen");
            }
            internal void bphk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.Gruppe", "Gruppe").WithMany("HatAenderungsrechtAufZugriffsrechts")
                            .HasForeignKey("GruppenId")
                            .HasConstraintName("FK_GruppeAenderung_Gruppe_auf_Zugriffsrecht1")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                // MenuepunkteId is declared on GruppeAenderungsrechtAufZugriffsrecht, so a
                // Menuepunkt has at most one such row through AenderungsrechtAufZugriffsrecht.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Menuepunkte").WithOne("AenderungsrechtAufZugriffsrecht")
                            .HasForeignKey("YOUVI.Database.DAL.Models.GruppeAenderungsrechtAufZugriffsrecht", "MenuepunkteId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Menuepunkte");
                b.Navigation("Gruppe");
            }
            internal void bphl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key column is Menuepunkt.Id, so the dependent's primary key also serves as
                // its foreign key, and one-to-one rows share the same key value.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "HasEntwicklerRecht").WithOne("IsReachableByDeveloperOnly").HasForeignKey("YOUVI.Database.DAL.Models.Menuepunkt", "Id")
                .OnDelete(DeleteBehavior.ClientSetNull)
                .IsRequired();
                b.Navigation("HasEntwicklerRecht");
                // Unlike the Parent link configured elsewhere here, this one is required, has an
                // inverse collection and has a named constraint.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Parent").WithMany("MenuePunkt")
                            .HasForeignKey("ParentId")
                            .HasConstraintName("FK_Menuepunkt_Parent")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Parent");
            }
            internal void bphm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Same shared-key pattern as the developer-access link: Menuepunkt.Id is both its
                // primary key and the foreign key.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Ueberordnung").WithOne("Ueberordnet").HasForeignKey("YOUVI.Database.DAL.Models.Menuepunkt", "Id")
                .OnDelete(DeleteBehavior.ClientSetNull)
                .IsRequired();
                // The inverse collection on Gruppe is also called Ueberordnet, the same name used
                // on Menuepunkt's side of the one-to-one above.
                b.HasOne("YOUVI.Database.DAL.Models.Gruppe", "Gruppe").WithMany("Ueberordnet")
                            .HasForeignKey("GruppenId")
                            .HasConstraintName("FK_Ueberordnung_Gruppe")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.Navigation("Gruppe");
                b.Navigation("Ueberordnung");
            }
            internal void bphn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // MessageTrigger is referenced twice, through MessageTriggerId and FollowsId. The
                // distinct inverse collections Versenders and FollowedBy let EF keep the two
                // relationships apart rather than pairing them.
                b.HasOne("TaldaLor.Interface.Model.TaldaLor.Interface.MessageTrigger", "MessageTrigger").WithMany("Versenders")
                                .HasForeignKey("MessageTriggerId")
                                .OnDelete(DeleteBehavior.ClientSetNull)
                                .IsRequired();
                // The navigation to Profile is named PropertyName, and its key column is
                // ProfileId.
                b.HasOne("YOUVI.Database.DAL.Models.Profile", "PropertyName").WithMany("Versenders")
                            .HasForeignKey("ProfileId")
                            .OnDelete(DeleteBehavior.ClientSetNull)
                            .IsRequired();
                b.HasOne("TaldaLor.Interface.Model.TaldaLor.Interface.MessageTrigger", "Follows").WithMany("FollowedBy")
                                .HasForeignKey("FollowsId")
                                .OnDelete(DeleteBehavior.ClientSetNull)
                                .IsRequired();
                b.Navigation("Follows");
                b.Navigation("MessageTrigger");
                b.Navigation("PropertyName");
            }
            internal void bpho(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key is Id on RegisterGroup_Information, so that type is the dependent and
                // takes its primary key value from the row on this builder's side.
                b.HasOne("OpenPEAK.Common.Messaging.ScriptEditorMessages.RegisterGroup_Information", "Information").WithOne("RegisterGroup_Information_Group")
                        .HasForeignKey("OpenPEAK.Common.Messaging.ScriptEditorMessages.RegisterGroup_Information", "Id")
                        .OnDelete(DeleteBehavior.ClientSetNull)
                        .IsRequired();
                b.Navigation("Information");
            }
            internal void bphp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // MenueartDefinition is the many side: one definition can be shared by many
                // MenuepunktMenueart rows.
                b.HasOne("YOUVI.Database.DAL.Models.MenueartDefinition", "MenueartDefinition").WithMany("MenuepunktMenueart")
                    .HasForeignKey("MenueartId")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .IsRequired();
                // MenuepunktId is declared on MenuepunktMenueart, so each Menuepunkt has at most
                // one Menueart row.
                b.HasOne("YOUVI.Database.DAL.Models.Menuepunkt", "Menuepunkt").WithOne("Menueart")
                    .HasForeignKey("YOUVI.Database.DAL.Models.MenuepunktMenueart", "MenuepunktId")
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .IsRequired();
                b.Navigation("MenueartDefinition");
                b.Navigation("Menuepunkt");
            }
        }
    }
}
