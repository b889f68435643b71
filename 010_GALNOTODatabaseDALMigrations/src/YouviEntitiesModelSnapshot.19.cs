/*
 * Describes to Entity Framework Core migrations the MySQL schema that the YouviEntities context
 * should have after its latest migration. A single BuildModel method builds this model from entity
 * types named by strings. It first sets model-wide annotations, then defines three tables with
 * their columns, keys, indexes and names: app_pref with 121 seed rows, app_key_detail, and
 * pkx_base_api_maintainedvalues_dao. The link from detail rows to the AppKeys type comes last, in
 * its own block. The migrations tooling compares this model with the context's current model to
 * decide what the next migration creates, alters, inserts or deletes, so any edit here changes
 * that output.
 */
#pragma warning disable CS1591

namespace GALNOTO.Database.DAL.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using MySqlConnector;
    using Pomelo.EntityFrameworkCore.MySql.Metadata;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations apply to the whole model rather than to one entity.
            // Relational:MaxIdentifierLength is 64, which matches MySQL's limit on identifier
            // length, so names that EF Core generates for keys, indexes and constraints are
            // shortened to fit. Relational:PropertyAccessMode set to PreferField makes EF Core
            // read and write a property's backing field when it knows one, and go through the
            // property accessors otherwise. ProductVersion only records which EF Core build wrote
            // the snapshot and produces no table or column.
            modelBuilder
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "8.0.1")
                .HasAnnotation("Relational:PropertyAccessMode", PropertyAccessMode.PreferField);

            // The app_pref entity is named by its full type name as a string, so the snapshot
            // compiles without the CLR class. The same string form lets other blocks, such as the
            // relationship at the end, refer to entity types by name. Inside the lambda, b
            // configures this one entity: eight properties, a primary key, two indexes, the table
            // name and the seed rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppPreferences", b =>
                {
                    // Guid is an int despite its name, and it is this table's primary key.
                    // ValueGeneratedOnAdd means EF Core expects the database to supply a value
                    // when a row is inserted without one. The seed rows below still give every key
                    // explicitly, because HasData needs fixed key values to recognise the same row
                    // across migrations. The seeded keys run from 1 to 121, which leaves the rest
                    // of the int range for rows the database generates later.
                    b.Property<int>("Guid")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // UseMySqlIdentityColumn, from the Pomelo provider, maps the generated Guid to
                    // a MySQL AUTO_INCREMENT column. The extension is called in static form on the
                    // builder that b.Property<int>("Guid") returns; calling it with the same name
                    // and type again returns the existing property and adds no second one. The
                    // seed inserts Guid 1 to 121 explicitly, and MySQL moves its counter past the
                    // highest inserted value. So the first later row inserted without a Guid gets
                    // 122 under the default increment of 1.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<int>("Guid"));

                    // BgColor is an unsigned 64-bit value stored as bigint unsigned, so the column
                    // accepts 0 through 18446744073709551615 and rejects negative numbers. Because
                    // ulong is a non-nullable value type, the column is NOT NULL and every row
                    // must carry a value; each seeded row uses 1. An integer column takes no
                    // length or precision, so HasColumnType alone fully describes the stored type.
                    b.Property<ulong>("BgColor")
                        .HasColumnType("bigint unsigned");

                    // BgImage is a nullable string capped at 192 characters. HasMaxLength records
                    // the limit in the model, and HasColumnType gives the matching MySQL
                    // varchar(192) column. MySQL counts varchar length in characters of the
                    // column's character set rather than in bytes, so multibyte text still counts
                    // one per character. No IsRequired call appears, so a row may leave the column
                    // NULL, though all 121 seed rows fill it with the same text.
                    b.Property<string>("BgImage")
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    // IconImage follows the same rules as BgImage: nullable, at most 192
                    // characters, stored as varchar(192). The limit appears twice, once in
                    // HasMaxLength and once inside the HasColumnType string, and both calls
                    // describe the one column. Changing the allowed length means changing both,
                    // because the database column is created from the column type string. Every
                    // seed row holds the same icon text here.
                    b.Property<string>("IconImage")
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    // Id is an ordinary int column, not part of the key, and NOT NULL because int
                    // is a value type. It is not unique. The seed rows use only the values 1, 2
                    // and 3, with many rows sharing each value. For example, Guid 24 through Guid
                    // 48 all carry Id 2, while Guid 49 returns to 1 and Guid 51 holds 3.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // OpKey is a nullable string of at most 44 characters, stored as varchar(44).
                    // OpKey is neither a key nor covered by any index, so the schema lets repeated
                    // values through; Guid 9 and Guid 23, for instance, both hold iamRisk. With no
                    // index on the column, a query filtering on OpKey has to read through app_pref
                    // row by row.
                    b.Property<string>("OpKey")
                        .HasMaxLength(44)
                        .HasColumnType("varchar(44)");

                    // ParentId is a NOT NULL int that holds 0 in every seed row. Nothing here
                    // declares it a foreign key or links it to another table or row. The database
                    // therefore checks its values against nothing, and 0 needs no matching row
                    // anywhere. Its own non-unique index is declared further down.
                    b.Property<int>("ParentId")
                        .HasColumnType("int");

                    // Theme is the last of the three nullable 192-character strings, stored as
                    // varchar(192). Every seed row sets it to the same theme text. As a result,
                    // the seeded rows differ from one another only in Guid, OpKey and Id. BgImage,
                    // BgColor, IconImage, Theme and ParentId hold identical values across all 121
                    // rows.
                    b.Property<string>("Theme")
                        .HasMaxLength(192)
                        .HasColumnType("varchar(192)");

                    // Guid alone forms the primary key, so every app_pref row, seeded or added
                    // later, must have a distinct Guid. The key is also how HasData rows are
                    // matched between the snapshot and the current model. A seed row whose Guid
                    // disappears becomes a delete, a new Guid becomes an insert, and a changed
                    // column under an existing Guid becomes an update in the next migration.
                    b.HasKey("Guid");

                    // A non-unique index on Id lets lookups by Id avoid reading the whole table.
                    // With only three distinct values among the seed rows, it narrows little: a
                    // query for Id = 2 matches a large share of the table, including every row
                    // from Guid 24 through 48. EF Core generates the index name and shortens it if
                    // it would pass the 64-character limit set at the top.
                    b.HasIndex("Id");

                    // ParentId gets its own single-column index. No composite index covers Id and
                    // ParentId together, so each index serves filters on its own column. Because
                    // every seed row has ParentId 0, a lookup for ParentId = 0 matches all 121
                    // seeded rows, and any other value matches none of them.
                    b.HasIndex("ParentId");

                    // ToTable maps the entity to app_pref instead of a name derived from the type
                    // name AppPreferences. The key, both indexes and the seed inserts, updates and
                    // deletes that migrations generate for this entity all target this table name.
                    b.ToTable("app_pref");

                    // HasData seeds 121 rows, with Guid running from 1 to 121 in order. Each row
                    // is an anonymous object, and its member names must match the property names
                    // declared above, because the CLR type is never referenced. BgColor is written
                    // as (ulong)1 so that the member has the same ulong type as the property.
                    // Nullable properties could be left out, but these rows set every column.
                    // Edits to these values reach the database only as data operations in the next
                    // migration, keyed on Guid.
                    b.HasData(
                        new
                        {
                            Guid = 1,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "GrouptypePaging,IndividualtypePaging,factorOfSafety,periodoffailureParameter,nearfaceX,nearfaceZ,farfaceX,farfaceZ,columnLR,columnP,panelwidth,panelLength,angleCutter,rockQuality,angleCoverage,widthRockPillar,shadowZoneROF,standardDevROF,pfClips,installerClipPF,maxDistSpherClips,torqClips,areaClips,minOutDiameterTyp,minOutDiameterTypX,submittedBy,cablebolt,cableBoltClips,plateConPerCB,cbSplicePerCB,standardCurve,maxDeformation,tempHTD,efficiencyHTD,energyStore,energyStoreSBF,forceAmplitude,dampingFactor,dampingBlocks,areaMegaBolt,dynamicSupportDensity,blockMass,ratioC_CDM,powerLawCDM,safeFactorRS,dynamicUtilRatioSC,percentMass,percentVelocity,areaDynCable,standardCurveDyn,boreholes,drillingLength,deviation,aperture,boltCoating,cablesInBH,pfSphericalBlock,pillarR6ContDef,maxBoltsPerRow,maxBoltsPerRowY,maxDevRockbolt,pickCutter,minRockBoltsPerRowX,minRockBoltsPerRowY",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 2,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "RtDrilling",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 3,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Account",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 4,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamJob",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 5,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamHazard",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 6,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamPerson",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 7,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamGenericAction",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 8,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamRProcedure",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 9,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamRisk",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 10,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamTask",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 11,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamHierarchy",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 12,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamAudit",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 13,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamLibrary",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 14,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Application",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 15,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_UI",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 16,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Rockburst",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 17,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Gateroad",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 18,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_SiteC",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 19,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_SiteD",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 20,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_SiteB",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 21,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_SiteA",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 22,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Login",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 23,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "iamRisk",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 24,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Services",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 25,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_MetalMeshDesigner",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 26,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RibbedStiffener",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 27,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_ScalingService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 28,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockfallDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 29,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_CementBackfillService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 30,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_OrthotropicDeckDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 31,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PostPileService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 32,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_UnderReviewService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 33,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PillarCementService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 34,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockSupportDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 35,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_MetalMeshService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 36,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicShotPlanner",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 37,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_HousingRequirement",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 38,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockSlopeDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 39,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Sep3_Service",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 40,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockBoltService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 41,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Vibration_Service",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 42,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PillarDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 43,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_MicroNetService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 44,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_BackCalcBondService",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 45,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_ROF_ShieldBlocks",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 46,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_DriftROB2",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 47,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Rof_BlockCreate",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 48,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Openings",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 49,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "DataChange",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 50,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Expired_Mining_Stability_Footwall_Lab",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 51,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_FSID2_",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 52,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_DHC_FrictionlessRockBolt",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 53,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_CircularOpenings",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 54,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_MSU_UserA",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 55,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_ROFControl",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 56,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "RockburstControlSummary",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 57,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_StateMonitoring_ControlRooms",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 58,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_LinedControlRooms",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 59,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_UnLinedControlRooms",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 60,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockBoltCorrosionEngineering",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 61,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicLab2",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 62,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "MiningStabilityViews",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 63,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Reinforcement",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 64,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Global_Units",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 65,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Project",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 66,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Job",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 67,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_DynamicSurfaceVision",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 68,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Pillar_Stress_Distribution",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 69,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_FailureDrift",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 70,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PillarScale",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 71,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_VolumeInducedStrain",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 72,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_YieldGate",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 73,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_YieldPillarDesign",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 74,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "RockBurstOpenings",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 75,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicMinerModule",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 76,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Global",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 77,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_AEAnalysis",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 78,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Ps3D",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 79,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PressureShells",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 80,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_BackFill",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 81,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PlyWood",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 82,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Backpacking",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 83,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_GroundProperties",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 84,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Reserved",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 85,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Booms",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 86,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PillarLoadCapability",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 87,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_ExposureRatio_Input",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 88,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "RockburstControl",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 89,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "RockburstControlService",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 90,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RockBurstControlResult",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 91,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_RequiredSupportNew",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 92,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "PeakBurstLab",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 93,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Service_PeakBurstLab",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 94,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_StaticSurfaceVision",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 95,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SimpleFaultSlip",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 96,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_StaticSurfaceVision",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 97,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_NumModel_Output",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 98,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "BackfillCureAndStripTimeSim",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 99,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_ExposureRatio_Mining",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 100,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_MiningOutputTemp",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 101,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicWaveTravel",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 102,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_MiningOutput",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 103,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SpectralOuput",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 104,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicModule",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 105,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Concrete",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 106,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Fa",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 107,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Export",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 108,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_Exposure_Pillar_Group",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 109,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_StructureCategoryNew",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 110,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_NumModel_Displacement",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 111,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_DensityNew",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 112,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_NumModelOffsetLimit",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 113,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_NumModelPillarLoad",
                            Id = 2,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 114,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_SeismicCBE",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 115,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_LaggersCBE",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 116,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "DeltaShield_VendorA",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 117,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_FractureZoneCBE",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 118,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_StructureCBE",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 119,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "CBE",
                            Id = 3,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 120,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Expired_PlyConcreteCBE",
                            Id = 1,
                            ParentId = 0
                        },
                        new
                        {
                            Guid = 121,
                            BgImage = "{defaultBackgroundImage}",
                            BgColor = (ulong)1,
                            IconImage = "{defaultIconImage}",
                            Theme = "{defaultTheme}",
                            OpKey = "Pref_Dynamic_Response",
                            Id = 2,
                            ParentId = 0
                        });
                });

            // The detail rows are a separate entity type with their own table and key, so these
            // calls define a second entity rather than adding to the one above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppKeyDetail", b =>
                {
                    // KeyId is the int key of app_key_detail. Unlike Guid above and the key of the
                    // maintained-values table, it carries no ValueGeneratedOnAdd, so the model
                    // does not expect the database to generate it and no AUTO_INCREMENT is
                    // configured. A new row needs its KeyId set before insertion; if it is left at
                    // the int default, 0 is stored, and a second such row collides on the primary
                    // key.
                    b.Property<int>("KeyId")
                        .HasColumnType("int");

                    // AppKeyKey is a nullable string of up to 44 characters, and it is the foreign
                    // key named in the relationship block at the end. Because it is nullable, a
                    // detail row can exist with no related AppKeys row. When it is set, the
                    // database checks it against the principal's key. The column type has to stay
                    // compatible with that principal key, or the constraint cannot be created.
                    b.Property<string>("AppKeyKey")
                        .HasMaxLength(44)
                        .HasColumnType("varchar(44)");

                    // DisplaySequence is a NOT NULL int with no index and no uniqueness rule.
                    // Nothing here limits its values to a range or ties them to an order within
                    // one AppKeyKey, so the schema accepts duplicates, gaps and negative values.
                    // Any ordering it expresses takes effect only in queries that sort on it.
                    b.Property<int>("DisplaySequence")
                        .HasColumnType("int");

                    // KeyId alone is the primary key. Because the key is not generated, EF Core
                    // identifies a new detail entity by the KeyId it already holds. Adding two new
                    // entities with the same KeyId to one context therefore fails during tracking,
                    // before anything reaches the database.
                    b.HasKey("KeyId");

                    // The index on AppKeyKey supports the foreign key. MySQL's InnoDB engine needs
                    // an index on foreign key columns and would create one itself, so declaring it
                    // here keeps its definition in the model. It also speeds up loading all detail
                    // rows for one AppKeys key. The index is non-unique, so many detail rows may
                    // share one AppKeyKey, which fits the one-to-many shape of the relationship.
                    b.HasIndex("AppKeyKey");

                    // The detail rows live in app_key_detail. This entity has no HasData call, so
                    // migrations insert no rows and the table starts empty.
                    b.ToTable("app_key_detail");
                });

            // This entity is configured in the same model as the other two, although its name
            // string has a different namespace, so the same migrations create and alter its table.
            // It has two properties, a key and a table name. It has no indexes, seed rows or
            // relationships.
            modelBuilder.Entity("TaldaLor.API.Model.PKxBaseAPIMaintainedValuesDao", b =>
                {
                    // KeyId is an unsigned 64-bit key stored as bigint unsigned, so it ranges from
                    // 0 to 18446744073709551615. ValueGeneratedOnAdd marks it as generated by the
                    // database on insert. EF Core therefore treats a new entity whose KeyId is
                    // still 0 as having no key yet, and reads the generated value back after
                    // saving.
                    b.Property<ulong>("KeyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint unsigned");

                    // JSON is the only string in the model marked IsRequired. That makes the
                    // column NOT NULL, so inserting a null value fails at the database.
                    // HasMaxLength(99) and varchar(99) cap the value at 99 characters. Under
                    // MySQL's strict SQL mode, longer text is rejected; without strict mode, it is
                    // cut to fit.
                    b.Property<string>("JSON")
                        .IsRequired()
                        .HasMaxLength(99)
                        .HasColumnType("varchar(99)");

                    // KeyId is the single-column primary key. No other index is declared, so a
                    // lookup by anything other than KeyId reads the whole table.
                    b.HasKey("KeyId");

                    // The table name pkx_base_api_maintainedvalues_dao is set explicitly. At 33
                    // characters, it stays well within the 64-character identifier limit annotated
                    // at the top of the model.
                    b.ToTable("pkx_base_api_maintainedvalues_dao");
                });

            // A second block for the detail entity type. Relationships are declared after every
            // entity's properties, so the snapshot can resolve AppKeyKey and the AppKeys type by
            // name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.AppKeyDetail", b =>
                {
                    // HasOne names the principal type AppKeys by string and declares AppKey as the
                    // detail entity's navigation to it. WithMany() with no argument gives AppKeys
                    // no collection pointing back, so the relationship can only be followed from
                    // the detail side. HasForeignKey without HasPrincipalKey targets the
                    // principal's primary key. There is no IsRequired or OnDelete call, so the
                    // relationship is optional and EF Core's default delete behaviour for optional
                    // relationships applies: deleting an AppKeys row does not cascade to its
                    // detail rows.
                    b.HasOne("YOUVI.Database.DAL.Models.AppKeys", "AppKey")
                        .WithMany()
                        .HasForeignKey("AppKeyKey");

                    // Navigation records AppKey as a navigation of the detail entity, matching the
                    // name given to HasOne above. Under the PreferField setting at the top of the
                    // model, EF Core sets this navigation through its backing field when it knows
                    // one. The call adds no column or constraint; the foreign key column and its
                    // constraint come from the relationship call above.
                    b.Navigation("AppKey");
                });
#pragma warning restore 612, 618
        }
    }
}

#pragma warning restore CS1591
