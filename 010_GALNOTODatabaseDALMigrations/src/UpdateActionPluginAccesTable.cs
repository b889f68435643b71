/*
 * Describes the entity model as Entity Framework Core sees it once the
 * UpdateActionPluginAccesTable migration is applied. Later migrations compare against this model
 * to work out what changed. It declares five access-control child tables. Each table keys on
 * ActionPlugin_AccessControl_ID together with one value column, so an ID can own many distinct
 * rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220705134743_UpdateActionPluginAccesTable")]
    partial class UpdateActionPluginAccesTable
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The identifier length annotation of 128 caps the names of generated tables, keys and
            // indexes.
            modelBuilder
                .HasAnnotation("ProductVersion", "2.2.6-servicing-10079")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Entities are named by type-name strings rather than CLR types, so this model does
            // not depend on the current model classes.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionPlugin_AccessControl_Channel", b =>
                {
                    b.Property<int>("ActionPlugin_AccessControl_ID");

                    // Channel is recorded here as byte, whereas the table-creating migration above
                    // declared it as int.
                    b.Property<byte>("Channel");

                    // As in the other four tables, the pair forms the key, so a channel cannot
                    // repeat for the same ID.
                    b.HasKey("ActionPlugin_AccessControl_ID", "Channel");

                    b.ToTable("ActionPlugin_AccessControl_Channel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionPlugin_AccessControl_Message", b =>
                {
                    b.Property<int>("ActionPlugin_AccessControl_ID");

                    // Nr is a byte, so each ID can hold at most 256 distinct messages, numbered 0
                    // to 255.
                    b.Property<byte>("Nr");

                    b.HasKey("ActionPlugin_AccessControl_ID", "Nr");

                    b.ToTable("ActionPlugin_AccessControl_Message");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionPlugin_AccessControl_Pattern", b =>
                {
                    b.Property<int>("ActionPlugin_AccessControl_ID");

                    b.Property<byte>("Nr");

                    b.HasKey("ActionPlugin_AccessControl_ID", "Nr");

                    b.ToTable("ActionPlugin_AccessControl_Pattern");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionPlugin_AccessControl_Place", b =>
                {
                    b.Property<int>("ActionPlugin_AccessControl_ID");

                    b.Property<int>("Value");

                    b.HasKey("ActionPlugin_AccessControl_ID", "Value");

                    b.ToTable("ActionPlugin_AccessControl_Place");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ActionPlugin_AccessControl_UUID", b =>
                {
                    b.Property<int>("ActionPlugin_AccessControl_ID");

                    // UUID is held as an int rather than a GUID, so values must fit in 32 bits.
                    b.Property<int>("UUID");

                    b.HasKey("ActionPlugin_AccessControl_ID", "UUID");

                    b.ToTable("ActionPlugin_AccessControl_UUID");
                });
        }
    }
}
