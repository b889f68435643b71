/*
 * Holds three helpers in a migration's nested partial class; each takes an entity type builder,
 * declares an int property by name, and sets its relational column type to int.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDeviceIdIndexGalnotoClientDeviceTable : Migration
    {
        private sealed partial class TargetModelConfigurations
        {
            internal void ConfigureTwoValueLookupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id"), "int");
            /// <summary>
            /// Unlike its neighbours, this maps DeviceValuesId rather than Id; Property&lt;int&gt;
            /// returns that property's builder, adding the property if absent.
            /// </summary>
            internal void ConfigureThreeValueLookupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("DeviceValuesId"), "int");
            /// <summary>
            /// Produces the same mapping as the first helper.
            /// </summary>
            internal void ConfigureFourValueLookupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) => RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>("Id"), "int");
        }
    }
}
