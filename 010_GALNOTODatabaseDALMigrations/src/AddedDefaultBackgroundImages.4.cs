/*
 * Defines an EF Core migration for a MySQL database that reshapes the custom image table. Up drops
 * one column, renames two others to ImageData and MIMEType, and widens ImageData from varchar(256)
 * to longtext. Down first deletes a fixed list of image rows by ImageID, then restores the old
 * names and narrower type, and re-adds the dropped column. BuildTargetModel records the whole
 * model as it stands after Up, including seed rows for the image table and three device bulk
 * tables, so the tooling can compare it with later model changes. The DbContext and Migration
 * attributes bind the class to its context type and to the identifier EF Core writes to its
 * history table once Up has run.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    public partial class AddedDefaultBackgroundImages : Migration
    {
        /// <inheritdoc />
        protected override void Up(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards everything it held. Down re-creates it only as an empty
            // nullable column, so the data cannot be recovered by rolling back.
            migrationBuilder.DropColumn(
                name: "Minio_Image",
                table: "youvi_customimages");

            // Renaming keeps the stored values in place, so right after Up the ImageData column
            // holds whatever the old column held. The AlterColumn below refers to the new name
            // ImageData, so this rename must run before it or the provider would look for a column
            // that does not exist yet.
            migrationBuilder.RenameColumn(
                name: "Minio_ImageLightDesign",
                table: "youvi_customimages",
                newName: "ImageData");

            // The second rename works the same way: existing values move with the column under the
            // name MIMEType. No later step in Up touches this column again.
            migrationBuilder.RenameColumn(
                name: "Minio_ImageDarkDesign",
                table: "youvi_customimages",
                newName: "MIMEType");

            // Changes the type from varchar(256) to longtext so the column can hold values far
            // longer than 256 characters. The old type, length and nullability are passed so the
            // provider can build the ALTER statement, and the column stays nullable on both sides.
            // The utf8mb4 character set annotation appears as both new and old, so only the type
            // changes, not the encoding.
            migrationBuilder.AlterColumn<string>(
                name: "ImageData",
                table: "youvi_customimages",
                type: "longtext",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(256)",
                oldMaxLength: 256,
                oldNullable: true)
                .Annotation("MySQL:CharSet", "utf8mb4")
                .OldAnnotation("MySQL:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(global::Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Down removes these rows before any schema change, so the deletes run against the
            // table as Up left it, with ImageData still longtext. Because the rows are gone before
            // ImageData is narrowed further down, their values never have to fit into
            // varchar(256). Each call issues one DELETE matched on a single ImageID.
            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 76);

            // Key values are fixed literals. A row whose ImageID is not in this list stays in the
            // table after rollback, whatever it contains.
            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 77);

            // The list does not cover ImageID 1 or 2, so the two rows declared with HasData in the
            // target model below are not removed by these calls.
            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 79);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 80);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 81);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 82);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 83);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 84);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 85);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 86);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 87);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 88);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 89);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 90);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 91);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 92);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 93);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 94);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 95);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 96);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 97);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 98);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 99);

            // Each call stands alone and targets exactly one key. Adding or removing a call here
            // changes which image rows a rollback removes, and nothing else in Down depends on
            // these rows being gone.
            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 100);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 101);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 102);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 103);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 104);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 105);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 106);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 107);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 108);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 109);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 110);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 111);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 112);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 113);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 114);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 115);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 116);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 117);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 118);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 119);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 120);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 121);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 122);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 123);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 124);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 125);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 126);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 127);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 128);

            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 129);

            // This is the last deletion. From here Down reverts the schema in its own order: both
            // renames first, then the type change under the restored name, and finally the
            // re-added column.
            migrationBuilder.DeleteData(
                table: "youvi_customimages",
                keyColumn: "ImageID",
                keyValue: 130);

            // Restores the original name. The AlterColumn below names Minio_ImageLightDesign, so
            // this rename has to happen first or the type change would refer to a column that does
            // not exist.
            migrationBuilder.RenameColumn(
                name: "ImageData",
                table: "youvi_customimages",
                newName: "Minio_ImageLightDesign");

            // MIMEType gets its old name back. Down changes only its name, just as Up did, so its
            // type is left as it is.
            migrationBuilder.RenameColumn(
                name: "MIMEType",
                table: "youvi_customimages",
                newName: "Minio_ImageDarkDesign");

            // Narrows the column back from longtext to varchar(256). Any row still in the table
            // whose value is longer than 256 characters cannot fit, and depending on the MySQL
            // server's SQL mode the statement either fails or shortens those values. The deletes
            // above remove the listed rows beforehand, but any other long values would still be
            // affected.
            migrationBuilder.AlterColumn<string>(
                name: "Minio_ImageLightDesign",
                table: "youvi_customimages",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true)
                .OldAnnotation("MySQL:CharSet", "utf8mb4");

            // Re-creates the dropped column as nullable varchar(256). Every existing row gets NULL
            // in it, because the values Up discarded are not restored.
            migrationBuilder.AddColumn<string>(
                name: "Minio_Image",
                table: "youvi_customimages",
                type: "varchar(256)",
                maxLength: 256,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The snapshot starts with model-wide annotations: utf8mb4 as the default character
            // set, the EF Core version that produced it, and a 64-character identifier limit. That
            // limit matches MySQL's maximum length for table, column and index names, so generated
            // names longer than 64 characters get shortened.
            modelBuilder
                .HasAnnotation("MySQL:Charset", "utf8mb4")
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Applies the MySQL provider's auto-increment setting across the model. It governs how
            // properties marked ValueGeneratedOnAdd below get their values from the database.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Describes the image table as it must look after Up: ImageData is longtext and
            // Minio_Image is gone. If this snapshot and Up disagree, the next generated migration
            // will try to apply the difference again. Entities are named by strings rather than
            // CLR types, so the snapshot keeps compiling even when model classes are renamed or
            // removed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.CustomImage", b =>
                {
                    // ImageID is assigned by the database on insert. The seed rows below still set
                    // it explicitly, because HasData needs a key value for every row in order to
                    // track it across migrations.
                    b.Property<int>("ImageID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    // Description is the only required text column in this entity, so an insert
                    // with a null Description is rejected. It shares the 178-character limit with
                    // Name, which, unlike Description, may be null.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // ImageData has no length limit and maps to longtext, matching the widened
                    // column from Up. Both seed rows leave it null.
                    b.Property<string>("ImageData")
                        .HasColumnType("longtext");

                    // MIMEType is capped at 10 characters, so any value longer than 10 characters
                    // will not fit in this column. Both seed rows leave it null.
                    b.Property<string>("MIMEType")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)");

                    b.Property<string>("Name")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // tinyint(1) is MySQL's usual storage for a boolean: true is stored as 1 and
                    // false as 0. Both seed rows set Protected to true.
                    b.Property<bool>("Protected")
                        .HasColumnType("tinyint(1)");

                    b.Property<int>("Theme")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INT");

                    // The key property here is ImageID, and Down deletes by that column.
                    b.HasKey("ImageID");

                    // The index on Theme speeds up filtering images by that column. The two seed
                    // rows use Theme 0 and 1, one row each.
                    b.HasIndex("Theme");

                    // Passing a null schema leaves the table in the connection's default database.
                    // The explicit name fixes the table name regardless of what the entity is
                    // called.
                    b.ToTable("youvi_customimages", (string)null);

                    // Seed rows are compared with the previous snapshot. Any change to them makes
                    // the next generated migration emit InsertData, UpdateData or DeleteData for
                    // the difference. These two rows have the same Name and Description and differ
                    // only in ImageID and Theme.
                    b.HasData(
                        new
                        {
                            ImageID = 1,
                            Description = "Default background for youvi dashboard",
                            ImageData = (string)null,
                            MIMEType = (string)null,
                            Name = "Default background image",
                            Protected = true,
                            Theme = 0
                        },
                        new
                        {
                            ImageID = 2,
                            Description = "Default background for youvi dashboard",
                            ImageData = (string)null,
                            MIMEType = (string)null,
                            Name = "Default background image",
                            Protected = true,
                            Theme = 1
                        });
                });

            // The three device bulk entities share one column layout: a ulong key, InBulkTransfer,
            // LocalTimestamp, MacAddress, TimestampInData and typeidx. This one has no source_idx
            // column, which the two following tables add.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataInBulk", b =>
                {
                    // bigint unsigned matches the ulong CLR type, so IDs range from 0 to 2^64−1
                    // and cannot be negative.
                    b.Property<ulong>("ID")
                        .HasColumnType("bigint unsigned");

                    // InBulkTransfer is a plain int. The index declared below is on this column,
                    // and every seed row sets it to 3.
                    b.Property<int>("InBulkTransfer")
                        .HasColumnType("int");

                    // The property is a string in the model but maps to a TIMESTAMP(3) column,
                    // which keeps three fractional digits, that is, millisecond precision. The
                    // explicit column name pins the mapping even if the property is renamed.
                    b.Property<string>("LocalTimestamp")
                        .HasColumnType("TIMESTAMP(3)")
                        .HasColumnName("LocalTimestamp");

                    // varchar(18) has room for a MAC address written as six two-digit hex pairs
                    // separated by colons: 6 × 2 + 5 = 17 characters, the length of every seed
                    // value.
                    b.Property<string>("MacAddress")
                        .HasColumnType("varchar(18)");

                    // binary(6) is a fixed six-byte column, and every seed array has exactly six
                    // bytes. MySQL pads shorter binary values with zero bytes up to the full
                    // width.
                    b.Property<byte[]>("TimestampInData")
                        .HasColumnType("binary(6)")
                        .HasColumnName("TimestampInData");

                    b.Property<int>("typeidx")
                        .HasColumnType("int");

                    // ID is the only key column, so two rows may share every other value, as most
                    // seed rows here do.
                    b.HasKey("ID");

                    // The index on InBulkTransfer speeds up queries that filter on it. All ten
                    // seed rows carry the same value, 3.
                    b.HasIndex("InBulkTransfer");

                    b.ToTable("youvi_devicedatainbulk", (string)null);

                    // Ten seed rows with IDs 1 to 10. They share InBulkTransfer, LocalTimestamp
                    // and typeidx and differ in MacAddress. Row 4 also differs in its
                    // TimestampInData bytes.
                    b.HasData(
                        new
                        {
                            ID = 1uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 2uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 3uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 4uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 245, 26, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 5uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 6uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 7uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 8uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 9uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        },
                        new
                        {
                            ID = 10uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            typeidx = 3
                        });
                });

            // This entity has the same layout as the previous one plus source_idx, and its own
            // table name. Its seed rows repeat the previous rows with source_idx set to 1.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataValueHistoryInBulk", b =>
                {
                    b.Property<ulong>("ID")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("InBulkTransfer")
                        .HasColumnType("int");

                    b.Property<string>("LocalTimestamp")
                        .HasColumnType("TIMESTAMP(3)")
                        .HasColumnName("LocalTimestamp");

                    b.Property<string>("MacAddress")
                        .HasColumnType("varchar(18)");

                    b.Property<byte[]>("TimestampInData")
                        .HasColumnType("binary(6)")
                        .HasColumnName("TimestampInData");

                    // source_idx is the column the first bulk table lacks. Every seed row in this
                    // table and the next sets it to 1.
                    b.Property<int>("source_idx")
                        .HasColumnType("int");

                    b.Property<int>("typeidx")
                        .HasColumnType("int");

                    // As in the previous table, ID alone is the key, and the index below is again
                    // on InBulkTransfer.
                    b.HasKey("ID");

                    b.HasIndex("InBulkTransfer");

                    b.ToTable("youvi_devicedatavaluehistoryinbulk", (string)null);

                    // These ten rows match the previous table's rows field by field, apart from
                    // the added source_idx and the TimestampInData bytes of row 7. Row 4 differs
                    // from the other rows in the same way as in the previous table.
                    b.HasData(
                        new
                        {
                            ID = 1uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 2uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 3uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 4uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 245, 26, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 5uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 6uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 7uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 66, 192, 94, 27, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 8uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 9uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 10uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        });
                });

            // This entity matches the history entity column for column: same types, the same key
            // and the same index. Only the table name differs.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceDataValueNowInBulk", b =>
                {
                    b.Property<ulong>("ID")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("InBulkTransfer")
                        .HasColumnType("int");

                    b.Property<string>("LocalTimestamp")
                        .HasColumnType("TIMESTAMP(3)")
                        .HasColumnName("LocalTimestamp");

                    b.Property<string>("MacAddress")
                        .HasColumnType("varchar(18)");

                    b.Property<byte[]>("TimestampInData")
                        .HasColumnType("binary(6)")
                        .HasColumnName("TimestampInData");

                    b.Property<int>("source_idx")
                        .HasColumnType("int");

                    b.Property<int>("typeidx")
                        .HasColumnType("int");

                    b.HasKey("ID");

                    // The same index as in the other two bulk tables. Dropping it from one entity
                    // but not the others would surface in the next generated migration as a change
                    // to that table only.
                    b.HasIndex("InBulkTransfer");

                    // The table name is the only point in this entity's mapping where it differs
                    // from the history entity.
                    b.ToTable("youvi_devicedatavaluenowinbulk", (string)null);

                    // These seed rows are identical to the history table's rows, including the
                    // differing TimestampInData bytes in rows 4 and 7. Editing one set without the
                    // other makes the two tables diverge in the next migration.
                    b.HasData(
                        new
                        {
                            ID = 1uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 2uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 3uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 4uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "30:30:30:30:30:30",
                            TimestampInData = new byte[] { 0, 67, 192, 245, 26, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 5uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 6uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 7uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 66, 192, 94, 27, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 8uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 9uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        },
                        new
                        {
                            ID = 10uL,
                            InBulkTransfer = 3,
                            LocalTimestamp = "12.04.2023 11:01:56.582",
                            MacAddress = "00:0A:0E:00:0D:91",
                            TimestampInData = new byte[] { 0, 67, 192, 149, 35, 0 },
                            source_idx = 1,
                            typeidx = 3
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
