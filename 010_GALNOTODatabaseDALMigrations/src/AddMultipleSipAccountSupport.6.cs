/*
 * Describes, for the migration's target model, two tables: Sipaccount with an int key, a required
 * realm string and five seeded rows, and Sendermask with an int key and a short type column stored
 * as a database enum.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMultipleSipAccountSupport : Migration
    {
        private sealed partial class TargetModelBuilders
        {
            internal void ConfigureSipaccount(EntityTypeBuilder b)
            {
                b.Property<int>(nameof(Sipaccount.SipaccountId));
                b.HasKey(nameof(Sipaccount.SipaccountId));
                // The table name comes from the class name through nameof, so renaming the model
                // class changes the mapped table name.
                b.ToTable(nameof(Sipaccount));
                b.Property<string>(nameof(Sipaccount.SipaccountRealm)).IsRequired().HasMaxLength(255);
                // Seed rows are matched by SipaccountId, so listing id 4 before id 3 does not
                // matter. Each realm here must be non-null and at most 255 characters.
                b.HasData(
                    new { SipaccountId = 1, SipaccountRealm = "endpoint" },
                    new { SipaccountId = 2, SipaccountRealm = "remote" },
                    new { SipaccountId = 4, SipaccountRealm = "app" },
                    new { SipaccountId = 3, SipaccountRealm = "telephony" },
                    new { SipaccountId = 5, SipaccountRealm = "test" }
                    );
            }
            internal void ConfigureSendermask(EntityTypeBuilder b)
            {
                b.Property<int>(nameof(Sendermask.SendermaskId));
                b.HasKey(nameof(Sendermask.SendermaskId));
                b.ToTable(nameof(Sendermask));
                // The column type text is passed to the provider as written, replacing the default
                // mapping for a short.
                b.Property<short>(nameof(Sendermask.SendermaskType)).HasColumnType("enum('number','ip','username','anonymous')");
            }
        }
    }
}
