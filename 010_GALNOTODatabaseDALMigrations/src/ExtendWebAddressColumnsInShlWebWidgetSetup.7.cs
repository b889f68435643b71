/*
 * Describes, for Entity Framework Core with the MySQL provider, the shape of seven tables in this
 * migration's model. Each internal method receives the EntityTypeBuilder for one entity and sets
 * explicit MySQL column types, maximum lengths, required flags, keys, indexes, identity columns
 * and the table name; three of them also seed fixed rows. The methods use no state besides the
 * builder passed in and do not call each other. The builder accumulates settings, so where ToTable
 * or HasKey falls among the property calls does not change the resulting mapping.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendWebAddressColumnsInShlWebWidgetSetup : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps the menu entity to Visu_Menu, with an auto-increment int key, an indexed name
            /// and a creation timestamp.
            /// </summary>
            internal void ConfigureVisuMenu(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd means the database, not the caller, supplies VisuMenuId on
                // insert; UseMySqlIdentityColumn below turns it into an AUTO_INCREMENT column.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("VisuMenuId").ValueGeneratedOnAdd(), "int(11)");

                b.HasKey(new global::System.String[] { "VisuMenuId" });

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("LibraryFunctionId"), "int(11)");

                // HasMaxLength and the varchar length are kept equal at 256; changing one without
                // the other would leave the model's length check and the real column out of step.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("Name").HasMaxLength(256), "varchar(256)");

                // A non-unique index, so duplicate menu names are allowed; Name has no IsRequired,
                // so with nullable checks disabled the column accepts NULL.
                b.HasIndex(new global::System.String[] { "Name" });

                global::Microsoft.EntityFrameworkCore.MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<global::System.Int32>(b.Property<global::System.Int32>("VisuMenuId"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Visu_Menu");

                // This sits after ToTable but still belongs to this entity's columns; DateTime is
                // a value type, so the column is NOT NULL, and datetime(6) keeps microsecond
                // precision.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>("AddDateTime"), "datetime(6)");
            }

            /// <summary>
            /// Maps menu items to Visu_MenuItem; a menu item can point to its menu, to a parent
            /// item and to a page, and each of those links may be empty.
            /// </summary>
            internal void ConfigureVisuMenuItem(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("VisuMenuItemId").ValueGeneratedOnAdd(), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("VisuElementId"), "int(11)");

                // Caption below is required, while Name stays optional and is capped at 178
                // characters.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("Name").HasMaxLength(178), "varchar(178)");

                // Indexes on the three lookup columns speed up finding the children of an item,
                // the items of a menu, and the items that use an element.
                b.HasIndex(new global::System.String[] { "ParentVisuMenuItemId" });

                b.HasIndex(new global::System.String[] { "VisuMenuId" });

                b.HasIndex(new global::System.String[] { "VisuElementId" });

                // The CLR type is UInt64, and the column type string here overrides the provider's
                // default mapping for that type.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.UInt64>(b.Property<global::System.UInt64>("AddUserId"), "int(10) unsigned");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("SortOrder"), "int(11)");

                // Nullable<int> makes these three link columns accept NULL; for example, an item
                // with ParentVisuMenuItemId NULL has no parent item.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.Int32>>(b.Property<global::System.Nullable<global::System.Int32>>("VisuMenuId"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.Int32>>(b.Property<global::System.Nullable<global::System.Int32>>("ParentVisuMenuItemId"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.Int32>>(b.Property<global::System.Nullable<global::System.Int32>>("VisuPageId"), "int(11)");

                // IsRequired makes Caption NOT NULL, so an insert without a caption fails at the
                // database; its length limit is 511.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("Caption").IsRequired().HasMaxLength(511), "varchar(511)");

                b.HasKey(new global::System.String[] { "VisuMenuItemId" });

                // Paired with ValueGeneratedOnAdd above, this gives VisuMenuItemId AUTO_INCREMENT.
                global::Microsoft.EntityFrameworkCore.MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<global::System.Int32>(b.Property<global::System.Int32>("VisuMenuItemId"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Visu_MenuItem");
            }

            /// <summary>
            /// Maps library functions to Visu_LibraryFunction, with a generated Id as key and
            /// default name and size values for each function.
            /// </summary>
            internal void ConfigureVisuLibraryFunction(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("LibraryFunctionId"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("VisuElementTypeId"), "int(11)");

                // DefaultName has no IsRequired, so it may be NULL, and it is limited to 254
                // characters.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("DefaultName").HasMaxLength(254), "varchar(254)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("DefaultWidth"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("DefaultHeight"), "int(11)");

                // Id, not LibraryFunctionId, is the key here; LibraryFunctionId is only indexed,
                // so several rows may share it.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("Id").ValueGeneratedOnAdd(), "int(11)");

                b.HasIndex(new global::System.String[] { "LibraryFunctionId" });

                b.HasIndex(new global::System.String[] { "VisuElementTypeId" });

                b.HasIndex(new global::System.String[] { "DefaultWidth" });

                b.HasKey(new global::System.String[] { "Id" });

                // Gives Id AUTO_INCREMENT, matching ValueGeneratedOnAdd above.
                global::Microsoft.EntityFrameworkCore.MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<global::System.Int32>(b.Property<global::System.Int32>("Id"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Visu_LibraryFunction");
            }

            /// <summary>
            /// Maps web widget types to Visu_WebWidget, with a key the caller supplies and two
            /// seeded rows.
            /// </summary>
            internal void ConfigureVisuWebWidget(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("VisuElementTypeLibraryFunctionId"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("Name").IsRequired().HasMaxLength(178), "varchar(178)");

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Visu_WebWidget");

                // No ValueGeneratedOnAdd or identity call is made for this key, so inserted rows
                // must carry their own key value, as the seeded rows do.
                b.HasKey(new global::System.String[] { "VisuElementTypeLibraryFunctionId" });

                // HasData records seed rows that migrations insert, update or delete to keep the
                // table matching this list. Each row object is of type n, built from an int and a
                // string.
                b.HasData(new global::n<global::System.Int32, global::System.String>(0, "HTML Field"),
                    new global::n<global::System.Int32, global::System.String>(1, "SPW Webservice"));
            }

            /// <summary>
            /// Maps log content codes to Operating_LogContent, a lookup table with a key the caller
            /// supplies and four seeded codes.
            /// </summary>
            internal void ConfigureOperatingLogContent(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("OperatingLogContentId"), "int(11)");

                // ContentCode is NOT NULL and capped at 178 characters; each seeded code below
                // fits within that limit.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("ContentCode").IsRequired().HasMaxLength(178), "varchar(178)");

                b.HasKey(new global::System.String[] { "OperatingLogContentId" });

                // The seeded keys run 0 to 3 without gaps; a new code needs a key that none of
                // these uses, or it collides with the primary key.
                b.HasData(new global::n<global::System.Int32, global::System.String>(0, "Operating.Login.SucceedUserLoggedInMessage.Button_OK"),
                    new global::n<global::System.Int32, global::System.String>(1, "Operating.Login.WrongPasswordMessage.Button_OK"),
                    new global::n<global::System.Int32, global::System.String>(2, "Operating.Login.InvalidUsernameMessage.Button_OK"),
                    new global::n<global::System.Int32, global::System.String>(3, "Operating.Login.UserNotAssociatedWithDomainErrorMessage.Button_OK"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Operating_LogContent");
            }

            /// <summary>
            /// Maps log levels to Operating_LogLevel, a small lookup table of three fixed levels
            /// keyed by a value the caller supplies.
            /// </summary>
            internal void ConfigureOperatingLogLevel(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("OperatingLogLevelId"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("LogLevelText").IsRequired().HasMaxLength(178), "varchar(178)");

                b.HasKey(new global::System.String[] { "OperatingLogLevelId" });

                // Keys 0, 1 and 2 are written as fixed data here, so editing or removing a row
                // changes the seed data that later migrations reconcile.
                b.HasData(new global::n<global::System.Int32, global::System.String>(0, "Error"),
                    new global::n<global::System.Int32, global::System.String>(1, "Warning"),
                    new global::n<global::System.Int32, global::System.String>(2, "Information"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Operating_LogLevel");
            }

            /// <summary>
            /// Maps error records to Operating_Error, with an auto-increment key, an optional
            /// responsible reference and several date columns.
            /// </summary>
            internal void ConfigureOperatingError(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Int32>(b.Property<global::System.Int32>("ErrorId").ValueGeneratedOnAdd(), "int(11)");

                // Nullable, so an error can exist with no value in Responsible; the index further
                // down supports lookups by that column.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Nullable<global::System.Int32>>(b.Property<global::System.Nullable<global::System.Int32>>("Responsible"), "int(11)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.DateTime>(b.Property<global::System.DateTime>("CreateDate"), "datetime(6)");

                // The acknowledge, responsible and reset dates are stored as double, not datetime;
                // as non-nullable doubles the columns are NOT NULL, so every row must carry a
                // number for each.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Double>(b.Property<global::System.Double>("ErrorAcknowledgeDate"), "double");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Double>(b.Property<global::System.Double>("ErrorResponsibleDate"), "double");

                // Message is optional, capped at 256 characters and indexed below, so searches by
                // exact message can use the index.
                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.String>(b.Property<global::System.String>("Message").HasMaxLength(256), "varchar(256)");

                global::Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<global::System.Double>(b.Property<global::System.Double>("ErrorResetDate"), "double");

                b.HasIndex(new global::System.String[] { "Responsible" });

                b.HasIndex(new global::System.String[] { "Message" });

                // Together with the identity call below, this makes ErrorId an AUTO_INCREMENT
                // primary key filled in by the database.
                b.HasKey(new global::System.String[] { "ErrorId" });

                global::Microsoft.EntityFrameworkCore.MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn<global::System.Int32>(b.Property<global::System.Int32>("ErrorId"));

                global::Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, "Operating_Error");
            }
        }
    }
}
