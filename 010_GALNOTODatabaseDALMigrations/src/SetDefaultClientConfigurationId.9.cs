/*
 * Records for EF Core what the data model looks like once this migration has been applied. It does
 * not change the database; it only sets metadata on the builder it receives. A model-wide
 * identifier limit is set first. Each entity type is then looked up by its full type name, and its
 * relationships are declared as a foreign key from that dependent to a principal. Most of these
 * relationships cascade on delete. The vendor-identification entity also gets its columns, keys
 * and table mapping here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SetDefaultClientConfigurationId : Migration
    {
        /// <summary>
        /// The Migration base calls this to build its TargetModel. The method only adds
        /// configuration to the builder passed in and returns nothing.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder it)
        {
            // Relational providers shorten generated names, such as constraint and index names,
            // that run past this length, so generated names in this model stay within 64
            // characters.
            it.HasAnnotation("Relational:MaxIdentifierLength", 64);
            it.Entity("GALNOTO.Database.DAL.Models.ClientConfiguration", delegate(EntityTypeBuilder te)
            {
                // There are ten one-to-many relationships, and each is set to cascade, so deleting
                // a principal row also deletes the client configuration rows that point at it. The
                // last three also set the foreign-key constraint name explicitly instead of
                // leaving it to convention.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.ClientConfigurationDevice", delegate(EntityTypeBuilder te)
            {
                // This is a single cascading relationship with a named constraint.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.ClientCert", delegate(EntityTypeBuilder te)
            {
                // A WithOne relationship needs the dependent type named as the first argument of
                // HasForeignKey, because WithOne alone does not say which side holds the key. This
                // entity has two such one-to-one links and two one-to-many links, and all four
                // cascade.
                te.HasOne("", "").WithOne("").HasForeignKey("", new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithOne("").HasForeignKey("", new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.DeviceClass", delegate(EntityTypeBuilder te)
            {
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                // No OnDelete is given here, so this relationship keeps the builder's default
                // delete behavior instead of cascading like the five around it.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" });
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.DeviceClassResponse", delegate(EntityTypeBuilder te)
            {
                // This is one cascading relationship with a conventional constraint name.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.DevicePort", delegate(EntityTypeBuilder te)
            {
                // This is one cascading relationship with an explicit constraint name.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.DevicePortResponse", delegate(EntityTypeBuilder te)
            {
                // This one matches the relationship on the port entity: it cascades and has a
                // named constraint.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.Product", delegate(EntityTypeBuilder te)
            {
                // The first relationship is one-to-one; the rest are one-to-many.
                te.HasOne("", "").WithOne("").HasForeignKey("", new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                // As with the device class, this relationship has no explicit delete behavior, so
                // it keeps the default.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" });
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.ShlConfiguration", delegate(EntityTypeBuilder te)
            {
                // There are three one-to-many relationships, all cascading.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.ShlDevice", delegate(EntityTypeBuilder te)
            {
                // There is one one-to-one link followed by three one-to-many links, and every one
                // of them cascades.
                te.HasOne("", "").WithOne("").HasForeignKey("", new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.ShlFirmware", delegate(EntityTypeBuilder te)
            {
                // Both relationships cascade and carry explicit constraint names.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
            it.Entity("GALNOTO.Database.DAL.Models.VendorIdentification", delegate(EntityTypeBuilder te)
            {
                // The database assigns this key on insert. A new entity whose key is still 0 gets
                // a generated value, while a non-zero key is sent as given.
                te.Property<int>("").ValueGeneratedOnAdd();
                // IsRequired makes the column non-nullable. The maximum length is whatever tx.chtl
                // returns at the moment the model is built.
                te.Property<string>("").IsRequired().HasMaxLength(tx.chtl(177));
                // The binary column is required and has a length limit, which the provider uses
                // when it picks the column type.
                te.Property<byte[]>("").IsRequired().HasMaxLength(tx.chtl(173));
                te.Property<string>("").IsRequired().HasMaxLength(tx.chtl(178));
                te.HasKey(new string[1] { "" });
                // The alternate key adds a unique constraint under the given name. Two rows cannot
                // share this value, and other entities may use it as their principal key.
                te.HasAlternateKey(new string[1] { "" }).HasName("");
                te.ToTable("");
                // This entity is also a dependent: both relationships cascade from their
                // principals and use named constraints.
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
                te.HasOne("", "").WithMany("").HasForeignKey(new string[1] { "" }).HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            });
        }
    }
}
