/*
 * Defines an Entity Framework Core migration for the GalnotoEntities context, and the attributes
 * register it under its migration id. The nested helper holds one method per table. Each method
 * takes the builder for one entity and sets its properties, key, indexes, table name and, for most
 * tables, seed rows through HasData. The methods share no state and do not call each other. Within
 * a method, EF builds the model from all of the builder's calls together, so the order of those
 * calls does not change the result.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210201132238_AddNumericSensorDevice")]
    public partial class AddNumericSensorDevice : Migration
    {
        [Serializable]
        private sealed partial class mb
        {
        #pragma warning disable
        /// <summary>
        /// CviId is set as generated on add, yet the seed rows give explicit keys 1 to 3.
        /// HasConversion&lt;string&gt; stores the short CavId as text in a varchar(32) column, so
        /// CavId 1 is written as "1".
        /// </summary>
        internal void qeb(EntityTypeBuilder b) { b.Property<Int32>("CviId").ValueGeneratedOnAdd();b.Property<short>("CavId").HasColumnType("varchar(32)").HasConversion<string>();b.HasData(new { CviId = 1, CavId = (short)1, CvtIdent = "NUM_OFFBOARD"},new { CviId = 2, CavId = (short)1, CvtIdent = "LIMIT_MANTLE_POSITION"},new { CviId = 3, CavId = (short)1, CvtIdent = "LIMIT_POLISHED_ROD_FULLY_UP"});b.Property<string>("CvtIdent").IsRequired().HasMaxLength(64);b.HasKey("CviId");b.ToTable("ClbVarIdentificator");}

        #pragma warning disable
        /// <summary>
        /// DeviceType is seeded with ids 0 to 4. Because id 0 is a seeded value, inserts must
        /// supply explicit ids that do not collide with these rows.
        /// </summary>
        internal void qed(EntityTypeBuilder b) { b.Property<Int32>("DetyId");b.HasData(new { DetyId = 0, DetyIdent = "PRESSURE_SENSOR"},new { DetyId = 1, DetyIdent = "CHAIN_LENGTH_MEASURE_CM"},new { DetyId = 2, DetyIdent = "VIBRO_SENSOR"},new { DetyId = 3, DetyIdent = "TEMPERATURE_MOTOR_SENSOR"},new { DetyId = 4, DetyIdent = "POSITION_SENSOR_REF"});b.Property<string>("DetyIdent").IsRequired().HasMaxLength(180);b.HasKey("DetyId");b.ToTable("DeviceType");}

        #pragma warning disable
        /// <summary>
        /// DeviceConfiguration has no seed rows. It indexes DetyId and DeviceId separately, so
        /// lookups by either column alone can use an index.
        /// </summary>
        internal void qee(EntityTypeBuilder b) { b.Property<Int32>("DvceId");b.HasIndex( "DetyId");b.HasIndex( "DeviceId");b.HasKey("DvceId");b.ToTable("DeviceConfiguration");b.Property<Int32>("DeviceId");b.Property<Int32>("DetyId");}

        #pragma warning disable
        /// <summary>
        /// Creates the prefilter-mode lookup with three required idents, stored under ids 0 to 2.
        /// </summary>
        internal void qef(EntityTypeBuilder b) { b.Property<Int32>("DvafId");b.HasKey("DvafId");b.HasData(new { DvafId = 0, AfrmIdent = "PREFILTER_MODE_0"},new { DvafId = 1, AfrmIdent = "PREFILTER_MODE_1"},new { DvafId = 2, AfrmIdent = "PREFILTER_MODE_2"});b.ToTable("DevTypeAnaPreFilremode");b.Property<string>("AfrmIdent").IsRequired().HasMaxLength(180);}

        #pragma warning disable
        /// <summary>
        /// Seeds ids 0 to 7. Only DvafId is the key and DvafIdent has no unique index, so several
        /// ids can carry the same ident.
        /// </summary>
        internal void qeg(EntityTypeBuilder b) { b.Property<Int32>("DvafId");b.HasKey("DvafId");b.HasData(new { DvafId = 0, DvafIdent = "FILTERMODE_AVERAGE"},new { DvafId = 1, DvafIdent = "FILTERMODE_AVERAGE"},new { DvafId = 2, DvafIdent = "FILTERMODE_AVERAGE"},new { DvafId = 3, DvafIdent = "FILTERMODE_AVERAGE_OBEY_THRESHOLD"},new { DvafId = 4, DvafIdent = "FILTERMODE_AVERAGE_OBEY_THRESHOLD"},new { DvafId = 5, DvafIdent = "FILTERMODE_HIGHEST_VALUE"},new { DvafId = 6, DvafIdent = "FILTERMODE_LOWEST_VALUE"},new { DvafId = 7, DvafIdent = "FILTERMODE_OVERFLOW_BUFFER"});b.Property<string>("DvafIdent").IsRequired().HasMaxLength(180);b.ToTable("DevTypeAnaPreFilremodeRef");}

        #pragma warning disable
        /// <summary>
        /// DveaText here is an optional text column with no length limit. It is a separate table
        /// from the required, 180-character DveaText of DevValEventTxt.
        /// </summary>
        internal void qeh(EntityTypeBuilder b) { b.Property<Int32>("DveaId");b.Property<string>("DveaText").HasColumnType("text");b.HasKey("DveaId");b.ToTable("DeviceVsEventAction");}

        #pragma warning disable
        /// <summary>
        /// Seeds the texts Normal, High and Low with ids 1 to 3, so id 0 is not seeded.
        /// </summary>
        internal void qei(EntityTypeBuilder b) { b.Property<Int32>("DveaId");b.HasKey("DveaId");b.HasData(new { DveaId = 1, DveaText = "Normal"},new { DveaId = 2, DveaText = "High"},new { DveaId = 3, DveaText = "Low"});b.Property<string>("DveaText").IsRequired().HasMaxLength(180);b.ToTable("DevValEventTxt");}

        #pragma warning disable
        /// <summary>
        /// The text limit here is 170, unlike the 180 used by the other lookups.
        /// </summary>
        internal void qej(EntityTypeBuilder b) { b.Property<Int32>("DvdvId");b.HasKey("DvdvId");b.HasData(new { DvdvId = 0, DvdvText = "NORMAL"},new { DvdvId = 1, DvdvText = "TOLERANCE"});b.Property<string>("DvdvText").IsRequired().HasMaxLength(170);b.ToTable("DeviceValidState");}

        #pragma warning disable
        /// <summary>
        /// Seeds id 0 as a placeholder row alongside two numbered entities.
        /// </summary>
        internal void qek(EntityTypeBuilder b) { b.Property<Int32>("EntityId");b.HasKey("EntityId");b.HasData(new { EntityId = 0, EntityIdent = "DUMMY"},new { EntityId = 1, EntityIdent = "ENTITY_1"},new { EntityId = 2, EntityIdent = "ENTITY_2"});b.Property<string>("EntityIdent").IsRequired().HasMaxLength(180);b.ToTable("Entity");}

        #pragma warning disable
        /// <summary>
        /// ExtvIdent is optional, and EntityId is indexed so that ids can be looked up per entity.
        /// </summary>
        internal void qel(EntityTypeBuilder b) { b.Property<Int32>("ExtvId");b.HasIndex( "EntityId");b.Property<string>("ExtvIdent").HasMaxLength(180);b.HasKey("ExtvId");b.ToTable("ExternalId");b.Property<Int32>("EntityId");}

        #pragma warning disable
        /// <summary>
        /// MoreDecimals is the key. The short UnitOfMeasure is stored as text in char(10), so both
        /// seeded rows hold "0".
        /// </summary>
        internal void qem(EntityTypeBuilder b) { b.Property<Int32>("MoreDecimals");b.Property<short>("UnitOfMeasure").HasColumnType("char(10)").HasConversion<string>();b.HasKey("MoreDecimals");b.HasData(new { MoreDecimals = 1, UnitOfMeasure = (short)0},new { MoreDecimals = 2, UnitOfMeasure = (short)0});b.ToTable("UnitsMeasure");}

        #pragma warning restore
        }
    }
}
