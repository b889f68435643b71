/*
 * Describes to Entity Framework Core the whole database model as it stands once the
 * RemovedShlDeviceIdFromHistoryDataTables migration has been applied, for a MySQL database tied to
 * the GalnotoEntities context. BuildTargetModel first sets model-wide annotations and the
 * auto-increment convention, then declares each entity's columns, key, indexes, table name and
 * seed rows by string name. After that it adds the foreign-key relationships between those
 * entities, and last the collection navigations on the principal side. The order matters: a
 * relationship block can only refer to entities and properties the builder already knows about. EF
 * compares this target model with the next model change to decide which schema operations a later
 * migration needs.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230621083835_RemovedShlDeviceIdFromHistoryDataTables")]
    public partial class RemovedShlDeviceIdFromHistoryDataTables : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // utf8mb4 becomes the default character set of the generated tables, and 64 caps the
            // length of names EF derives for keys, indexes and constraints, so longer derived
            // names get shortened to fit.
            modelBuilder
                .HasAnnotation("MySql:CharSet", "utf8mb4")
                .HasAnnotation("ProductVersion", "8.0.0-rc.1.23421.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Applies the MySQL provider's convention that turns database-generated integer keys
            // into AUTO_INCREMENT columns; each key below with ValueGeneratedOnAdd is affected.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entities are addressed by their full type name as a string, so this model is built
            // from names and column types alone and doesn't read the current CLR classes.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // The database assigns this key on insert; with the convention above it
                    // becomes an AUTO_INCREMENT int.
                    b.Property<int>("DeviceValueChangeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ArrivalSequenceNumber")
                        .HasColumnType("int");

                    // ulong maps to an unsigned 64-bit column, so the full range from 0 to
                    // 18446744073709551615 fits without sign loss.
                    b.Property<ulong>("ClientId")
                        .HasColumnType("bigint unsigned");

                    b.Property<double?>("HorizontalAccuracy")
                        .HasColumnType("double");

                    // HasMaxLength and the varchar type agree on 179 characters; under utf8mb4 one
                    // character can take up to four bytes.
                    b.Property<string>("Location")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("MessageSendingInterval")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReceivingTime")
                        .HasColumnType("datetime");

                    b.Property<int>("SensorId")
                        .HasColumnType("int");

                    // Same unsigned bigint type as ShlClient.KeyTag, but no relationship in this
                    // model links the two columns.
                    b.Property<ulong>("ShlClientKeyTag")
                        .HasColumnType("bigint unsigned");

                    b.Property<DateTime>("TimeStamp")
                        .HasColumnType("datetime");

                    // IsRequired makes the column NOT NULL; string columns without it, such as
                    // Location above, stay nullable.
                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<double?>("VerticalAccuracy")
                        .HasColumnType("double");

                    // Note that DeviceValueChange declares no ShlDeviceId column in this model,
                    // matching the migration name; rows are tied to a client through the shadow
                    // key added further down.
                    b.HasKey("DeviceValueChangeId");

                    // A plain, non-unique index, so many value changes may share one TimeStamp.
                    b.HasIndex("TimeStamp");

                    // The null schema argument leaves the table without a schema qualifier; table
                    // names are written in lower case.
                    b.ToTable("devicevaluechange", (string)null);
                });

            // IconConversion rows each belong to one IconDomain through IconDomainId, configured
            // in the relationship section below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconConversion", b =>
                {
                    b.Property<int>("IconConversionId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("CategoryFlattened")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    b.Property<string>("GuiName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Required int foreign key to IconDomain; the cascade rule below deletes a
                    // conversion when its domain is deleted.
                    b.Property<int>("IconDomainId")
                        .HasColumnType("int");

                    // Nullable unsigned 64-bit values; both interface id columns may be left
                    // empty.
                    b.Property<ulong?>("InterfaceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("NamespaceFlattened")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<ulong?>("ReclassInterfaceId")
                        .HasColumnType("bigint unsigned");

                    b.Property<string>("Unit")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("IconConversionId");

                    // Non-unique index on GuiName, so lookups by GUI name are indexed but
                    // duplicate names are allowed.
                    b.HasIndex("GuiName");

                    b.ToTable("iconconversion", (string)null);
                });

            // IconDomain rows hang off a ShlDevice through ShlDeviceId and own the collection
            // JsonIconConversions.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconDomain", b =>
                {
                    b.Property<int>("IconDomainId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("GuiName")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Name")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    // Non-nullable int, so a row can't be stored with this column empty; the
                    // relationship below marks it required and cascades deletes from ShlDevice.
                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("IconDomainId");

                    b.HasIndex("GuiName");

                    b.ToTable("icondomain", (string)null);

                    // Seed rows with fixed keys 1 to 3; on each migration EF inserts, updates or
                    // deletes rows so the table matches this list. Only the key and GuiName are
                    // given here.
                    b.HasData(
                        new { IconDomainId = 1, GuiName = "robotron" },
                        new { IconDomainId = 2, GuiName = "pixelpoint" },
                        new { IconDomainId = 3, GuiName = "galnoto_wepy" }
                    );
                });

            // JsonApp holds one placed element of a JSON page: free-form text columns for styling
            // and content plus optional size and position.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonApp", b =>
                {
                    b.Property<int>("JsonAppId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // longtext columns carry no length limit in this model and all of them are
                    // nullable.
                    b.Property<string>("Alignment")
                        .HasColumnType("longtext");

                    b.Property<string>("BackgroundColor")
                        .HasColumnType("longtext");

                    b.Property<string>("Config")
                        .HasColumnType("longtext");

                    b.Property<string>("Data")
                        .HasColumnType("longtext");

                    b.Property<string>("FontColor")
                        .HasColumnType("longtext");

                    b.Property<string>("FontFamily")
                        .HasColumnType("longtext");

                    b.Property<string>("FontSize")
                        .HasColumnType("longtext");

                    b.Property<string>("FontStyle")
                        .HasColumnType("longtext");

                    b.Property<string>("FontWeight")
                        .HasColumnType("longtext");

                    b.Property<int?>("Height")
                        .HasColumnType("int");

                    // Plain int here, while JsonPage and JsonProject use an unsigned int for their
                    // ordering numbers.
                    b.Property<int>("JsonOrderingNumber")
                        .HasColumnType("int");

                    b.Property<int>("JsonPageId")
                        .HasColumnType("int");

                    b.Property<string>("Link")
                        .HasColumnType("longtext");

                    b.Property<string>("Padding")
                        .HasColumnType("longtext");

                    // Title is the only required text column of JsonApp and is bounded to 177
                    // characters.
                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("TitlePosition")
                        .HasColumnType("longtext");

                    b.Property<string>("TitleSize")
                        .HasColumnType("longtext");

                    b.Property<int?>("Width")
                        .HasColumnType("int");

                    b.Property<int?>("X")
                        .HasColumnType("int");

                    b.Property<int?>("Y")
                        .HasColumnType("int");

                    b.HasKey("JsonAppId");

                    b.ToTable("jsonapp", (string)null);
                });

            // JsonPage sits between JsonProject and JsonApp and also belongs to a ShlDevice; both
            // parents are set up as required below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonPage", b =>
                {
                    b.Property<int>("JsonPageId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // uint maps to "int unsigned", so ordering numbers range from 0 to 4294967295
                    // and can't be negative.
                    b.Property<uint>("JsonOrderingNumber")
                        .HasColumnType("int unsigned");

                    b.Property<int>("JsonProjectId")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("JsonPageId");

                    // Indexes the device foreign key; the relationship below also uses ShlDeviceId
                    // for cascading deletes.
                    b.HasIndex("ShlDeviceId");

                    b.ToTable("jsonpage", (string)null);
                });

            // JsonProject is the top of the project, page and app chain.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonProject", b =>
                {
                    b.Property<int>("JsonProjectId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<uint>("JsonOrderingNumber")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("JsonProjectId");

                    b.ToTable("jsonproject", (string)null);

                    // One seeded project with key 1 and ordering number 1; the u suffix makes the
                    // value a uint to match the column's unsigned type.
                    b.HasData(
                        new { JsonProjectId = 1, JsonOrderingNumber = 1u, Name = "default JSON project" }
                    );
                });

            // ShlCategory rows are looked up by Name through the non-unique index below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCategory", b =>
                {
                    b.Property<int>("ShlCategoryId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("FriendlyName")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    // Int column holding a device id, but no relationship for ShlCategory is
                    // configured in this model, so it gets no foreign-key constraint from here.
                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.HasKey("ShlCategoryId");

                    b.HasIndex("Name");

                    b.ToTable("shlcategory", (string)null);
                });

            // ShlCategoryProperty stores one required value per row and refers to a category only
            // through the ShlCategoryId column.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCategoryProperty", b =>
                {
                    b.Property<int>("ShlCategoryPropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ShlCategoryId")
                        .HasColumnType("int");

                    b.Property<string>("Value")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ShlCategoryPropertyId");

                    b.ToTable("shlcategoryproperty", (string)null);
                });

            // ShlClient is the principal of DeviceValueChange; deleting a client cascades to its
            // value changes.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlClient", b =>
                {
                    b.Property<int>("ShlClientId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<long>("Ankles")
                        .HasColumnType("int");

                    // Unsigned 64-bit tag; other tables such as DeviceValueChange keep a value of
                    // the same type.
                    b.Property<ulong>("KeyTag")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("ShlClientId");

                    b.ToTable("shlclient", (string)null);
                });

            // ShlDevice is the principal for IconDomain and JsonPage; deleting a device cascades
            // to both and, through them, to IconConversion and JsonApp rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Unsigned int; each seeded device below sets it to 0.
                    b.Property<uint>("Addressing")
                        .HasColumnType("int unsigned");

                    b.Property<string>("Domain")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("HardwareAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("IpAddress")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("KnxProductId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("KnxProgramId")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("ProductType")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("SystemBroadcast")
                        .HasColumnType("longtext");

                    b.Property<string>("UniqueHardwareId")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.Property<string>("UserData")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.HasKey("ShlDeviceId");

                    // UniqueHardwareId is indexed but the index is not declared unique, so the
                    // database doesn't reject repeated values.
                    b.HasIndex("UniqueHardwareId");

                    b.ToTable("shldevice", (string)null);

                    // Nine seed rows with fixed keys 1 to 9; each sets Addressing and every string
                    // column except SystemBroadcast, which stays null. Several rows repeat Domain
                    // or IpAddress values, which the schema allows since none of those columns is
                    // unique.
                    b.HasData(
                        new { ShlDeviceId = 1, Addressing = 0u, Domain = "QUBE,CORE,DIN,FLOOR,771,HVAC-BRD,CO2-BRD,10.1.6.x,c2", HardwareAddress = "000000000000", IpAddress = "10.1.6.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_CONTROL", UniqueHardwareId = "00:00:00:00:00:00 - 771 - TS_HVAC_CONTROL", UserData = "Robotron HTS-000001" },
                        new { ShlDeviceId = 2, Addressing = 0u, Domain = "QUBE,CORE,Supply,v1.0.0,s,10.1.4.x,d6", HardwareAddress = "000000000000", IpAddress = "10.1.4.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "ROBOTRON_SP_10", UniqueHardwareId = "00:00:00:00:00:00 - Supply - ROBOTRON_SP_10", UserData = "Robotron ROBOTRON_SP_10-0000001" },
                        new { ShlDeviceId = 3, Addressing = 0u, Domain = "QUBE,CORE,DIN,REGION,771,HVAC-BRD,CO2-BRD,10.1.7.x,c1", HardwareAddress = "001111111111", IpAddress = "10.1.7.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_REGION", UniqueHardwareId = "00:11:11:11:11:11 - 771 - TS_HVAC_REGION", UserData = "Robotron HTR-000001" },
                        new { ShlDeviceId = 4, Addressing = 0u, Domain = "QUBE,CORE,DIN,ROOM,771,HVAC-BRD,CO2-BRD,10.1.8.x,a1", HardwareAddress = "002222222222", IpAddress = "10.1.8.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_ROOM", UniqueHardwareId = "00:22:22:22:22:22 - 771 - TS_HVAC_ROOM", UserData = "Robotron HTA-000001" },
                        new { ShlDeviceId = 5, Addressing = 0u, Domain = "QUBE,CORE,CloudDevice,None,10.1.2.1", HardwareAddress = "000000000000", IpAddress = "10.1.2.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "ROBOTRON_CLOUD", UniqueHardwareId = "00:00:00:00:00:00 - cloud", UserData = "Wepy cloud" },
                        new { ShlDeviceId = 6, Addressing = 0u, Domain = "QUBE,CORE,DIN,ROOM,771,HVAC-BRD,CO2-BRD,10.1.8.x,a1", HardwareAddress = "005555555555", IpAddress = "10.1.8.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_ROOM", UniqueHardwareId = "00:55:55:55:55:55 - 771 - TS_HVAC_ROOM", UserData = "Robotron HTA-000001" },
                        new { ShlDeviceId = 7, Addressing = 0u, Domain = "QUBE,CORE,DIN,ROOM,771,HVAC-BRD,CO2-BRD,10.1.8.x,a1", HardwareAddress = "007777777777", IpAddress = "10.1.8.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_ROOM", UniqueHardwareId = "00:77:77:77:77:77 - 771 - TS_HVAC_ROOM", UserData = "Robotron HTA-000001" },
                        new { ShlDeviceId = 8, Addressing = 0u, Domain = "QUBE,CORE,DIN,REGION,771,HVAC-BRD,CO2-BRD,10.1.7.x,c1", HardwareAddress = "009999999999", IpAddress = "10.1.7.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_REGION", UniqueHardwareId = "00:99:99:99:99:99 - 771 - TS_HVAC_REGION", UserData = "Robotron HTR-000001" },
                        new { ShlDeviceId = 9, Addressing = 0u, Domain = "QUBE,CORE,DIN,ROOM,771,HVAC-BRD,CO2-BRD,10.1.8.x,a1", HardwareAddress = "004444444444", IpAddress = "10.1.8.1", KnxProductId = "0x0,0x0", KnxProgramId = "0x0,0x0", ProductType = "TS_HVAC_ROOM", UniqueHardwareId = "00:44:44:44:44:44 - 771 - TS_HVAC_ROOM", UserData = "Robotron HTA-000001" }
                    );
                });

            // ShlSensor has no relationships configured in this model; its id columns are plain
            // ints with no foreign-key constraints from here.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSensor", b =>
                {
                    b.Property<int>("ShlSensorId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("IconData")
                        .HasColumnType("longtext");

                    b.Property<string>("Location")
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("SensorGroup")
                        .HasMaxLength(178)
                        .HasColumnType("varchar(178)");

                    // The only nullable id column in ShlSensor, so a sensor may have no category.
                    b.Property<int?>("ShlCategoryId")
                        .HasColumnType("int");

                    // Required ints, so every sensor row must carry a client id and a device id
                    // even though no constraint checks them.
                    b.Property<int>("ShlClientId")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    b.Property<string>("Type")
                        .IsRequired()
                        .HasMaxLength(177)
                        .HasColumnType("varchar(177)");

                    b.Property<string>("Unit")
                        .HasMaxLength(179)
                        .HasColumnType("varchar(179)");

                    b.HasKey("ShlSensorId");

                    b.HasIndex("Address");

                    b.ToTable("shlsensor", (string)null);
                });

            // The key is named ShlSettingSceneAssignmentsId; ShlSettingSceneId points at
            // ShlSettingSceneProperty through the relationship below.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneAssignment", b =>
                {
                    b.Property<int>("ShlSettingSceneAssignmentsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("GroupOrAddressAddress")
                        .HasColumnType("int");

                    b.Property<int>("ShlDeviceId")
                        .HasColumnType("int");

                    // Unsigned 64-bit tag stored per assignment.
                    b.Property<ulong>("ShlServerTag")
                        .HasColumnType("bigint unsigned");

                    b.Property<int>("ShlSettingSceneId")
                        .HasColumnType("int");

                    b.HasKey("ShlSettingSceneAssignmentsId");

                    b.ToTable("shlsettingsceneassignment", (string)null);
                });

            // The key of this entity is also the column that ShlSettingSceneAssignment uses as its
            // foreign key.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneProperty", b =>
                {
                    // Unlike the other keys, no ValueGeneratedOnAdd is set here, so this model
                    // doesn't mark the key as generated by the database.
                    b.Property<int>("ShlSettingSceneId")
                        .HasColumnType("int");

                    b.Property<int>("SetSceneAssignment")
                        .HasColumnType("int");

                    // SetSceneAssignment, indexed below, is this entity's foreign key back to
                    // ShlSettingSceneAssignment.
                    b.HasKey("ShlSettingSceneId");

                    b.HasIndex("SetSceneAssignment");

                    b.ToTable("shlsettingsceneproperty", (string)null);
                });

            // Relationships are declared in a second pass, after all entities and their properties
            // exist in the builder.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // ShlClientId is not among DeviceValueChange's declared properties, so EF adds
                    // it as a shadow property of the principal's key type, int. HasOne with null
                    // means the dependent has no navigation property, WithMany() without a name
                    // means the principal has none either, and IsRequired makes the column NOT
                    // NULL. Deleting a client deletes its value changes.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlClient", null)
                        .WithMany()
                        .HasForeignKey("ShlClientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Example of the cascade chain: deleting the seeded IconDomain with key 2 removes
            // every IconConversion whose IconDomainId is 2.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconConversion", b =>
                {
                    // The string names the collection navigation on IconDomain that is declared
                    // again in the navigation section below.
                    b.HasOne("GALNOTO.Database.DAL.Models.IconDomain", null)
                        .WithMany("JsonIconConversions")
                        .HasForeignKey("IconDomainId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Deleting a ShlDevice deletes its IconDomain rows, which in turn delete their
            // IconConversion rows.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconDomain", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Deleting a page deletes its apps; the Apps collection on JsonPage holds them.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonApp", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.JsonPage", null)
                        .WithMany("Apps")
                        .HasForeignKey("JsonPageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // JsonPage has two required parents, so removing either the project or the device
            // deletes the page.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonPage", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.JsonProject", null)
                        .WithMany("Pages")
                        .HasForeignKey("JsonProjectId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Example: deleting the project with key 1 removes its pages and then their
                    // apps; deleting a device removes that device's pages and their apps in the
                    // same way.
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", null)
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Links an assignment to the ShlSettingSceneProperty row whose key equals its
            // ShlSettingSceneId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneAssignment", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlSettingSceneProperty", null)
                        .WithMany("ShlAssignmemnts")
                        .HasForeignKey("ShlSettingSceneId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // Together with the relationship above, each of the two tables holds a required,
            // cascading foreign key into the other.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneProperty", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlSettingSceneAssignment", null)
                        .WithMany("ShlSceneProperties")
                        .HasForeignKey("SetSceneAssignment")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                });

            // This last section tells EF which named collections exist on the principal types;
            // each name matches a WithMany string above.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.IconDomain", b =>
                {
                    b.Navigation("JsonIconConversions");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonPage", b =>
                {
                    b.Navigation("Apps");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.JsonProject", b =>
                {
                    b.Navigation("Pages");
                });

            // Declares the collections ShlSceneProperties and ShlAssignmemnts, the two sides of
            // the mutual links between assignments and scene properties.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneAssignment", b =>
                {
                    b.Navigation("ShlSceneProperties");
                });

            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlSettingSceneProperty", b =>
                {
                    b.Navigation("ShlAssignmemnts");
                });
#pragma warning restore 612, 618
        }
    }
}
