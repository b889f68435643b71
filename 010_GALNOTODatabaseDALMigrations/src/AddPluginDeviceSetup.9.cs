/*
 * Declares relationships on entity builders through EF Core's string-based API, where entity
 * types, navigations and key properties are named by strings rather than CLR types. Each static
 * helper receives one entity builder and adds references with explicit foreign keys, mostly with
 * restricted deletes.
 */
namespace GALNOTO.Database.DAL.Migrations;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

public partial class AddPluginDeviceSetup : Migration
{
    private static void ConfigureDeviceConnectionSetup(EntityTypeBuilder b)
    {
        // A one-to-one reference cannot tell which side holds the key, so HasForeignKey below
        // takes the dependent entity type name first, then its key property names.
        ReferenceReferenceBuilder referenceReferenceBuilder = b.HasOne(tu.chtf(599942), tu.chtf(599982)).WithOne(tu.chtf(599992));
        string foreignKeyPropertyNames = tu.chtf(600013);
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(600056);
        // Restrict makes the database refuse to delete a principal row while a dependent row still
        // references it.
        referenceReferenceBuilder.HasForeignKey(foreignKeyPropertyNames, array).OnDelete(DeleteBehavior.Restrict);
    }

    private static void ConfigurePluginSetup(EntityTypeBuilder b)
    {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(599048), tu.chtf(599092)).WithMany(tu.chtf(599115));
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(599128);
        referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Restrict);
        // Both references pass the same inverse navigation argument to WithMany.
        ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(599149), tu.chtf(599190)).WithMany(tu.chtf(599115));
        string[] array2 = new string[tx.chtl(1)];
        array2[tx.chtl(0)] = tu.chtf(599201);
        referenceCollectionBuilder2.HasForeignKey(array2).OnDelete(DeleteBehavior.Restrict);
    }

    private static void ConfigurePluginDeviceSetup(EntityTypeBuilder b)
    {
        ReferenceCollectionBuilder referenceCollectionBuilder = b.HasOne(tu.chtf(599218), tu.chtf(599256)).WithMany(tu.chtf(599272));
        string[] array = new string[tx.chtl(1)];
        array[tx.chtl(0)] = tu.chtf(599290);
        referenceCollectionBuilder.HasForeignKey(array).OnDelete(DeleteBehavior.Restrict);
        ReferenceCollectionBuilder referenceCollectionBuilder2 = b.HasOne(tu.chtf(599304), tu.chtf(599345)).WithMany(tu.chtf(599272));
        string[] array2 = new string[tx.chtl(1)];
        array2[tx.chtl(0)] = tu.chtf(599364);
        // With no OnDelete call, EF Core's convention decides: cascade for a required key, client
        // set-null for an optional one.
        referenceCollectionBuilder2.HasForeignKey(array2);
    }
}
