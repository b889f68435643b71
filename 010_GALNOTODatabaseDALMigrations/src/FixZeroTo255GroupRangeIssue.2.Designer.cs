namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    /// <summary>
    /// FixZeroTo255GroupRange
    /// </summary>
    [DbContext(typeof(YouviEntities))]
    [Migration("20201118095109_FixZeroTo255GroupRangeIssue")]
    public partial class FixZeroTo255GroupRangeIssue : Migration
    {
        /// <summary>
        /// BuildModelBuildingDeviceCapabilityBuilding
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelBuildingDeviceCapabilityBuilding(EntityTypeBuilder b)
        {
            b.Property<int>("Id").ValueGeneratedOnAdd();
            b.Property<string>("Capability").IsRequired().HasMaxLength(400);
            b.Property<string>("UserProvidedName").IsRequired().HasMaxLength(400);
            b.Property<byte[]>("Value").IsRequired().HasMaxLength(1000);
            b.ToTable("HomeBuildingDeviceCapability");
            b.HasKey("Id");
            b.HasAlternateKey("Capability", "UserProvidedName").HasName("_dta_index_HomeBuildingDeviceCapability_7_173047312__K2_K3_5_1_4");
        }

        /// <summary>
        /// BuildModelBuildingDeviceCapabilityValueBuilding
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelBuildingDeviceCapabilityValueBuilding(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ModeGroup", "ModeGroup").WithMany("DeviceCapabilities").HasForeignKey("ModeGroupId").HasConstraintName("FK__HomeBuild__ModeG__272AB2D3").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.SceneGroup", "SceneGroup").WithMany("DeviceCapabilities").HasForeignKey("SceneGroupId").HasConstraintName("FK__HomeBuild__Scene__281EF70C").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelIdentificationDeviceConnectionIdentificationBuilding
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelIdentificationDeviceConnectionIdentificationBuilding(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.IdentificationSegment", "IdentificationSegment").WithMany("DeviceConnectionIdentifications").HasForeignKey("IdentificationSegmentId").HasConstraintName("FK_HomeBuildingDeviceConnectionIdenti_IdentificationSegment").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelIdentificationDeviceValueChangeIdentificationBuilding
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelIdentificationDeviceValueChangeIdentificationBuilding(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.IdentificationSegment", "IdentificationSegment").WithOne("DeviceValueChangeIdentification").HasForeignKey("YOUVI.Database.DAL.Models.DeviceValueChangeIdentification", "IdentificationSegmentId").HasConstraintName("FK_HomeBuildingDeviceValueChangeIdentifi_IdentificationSegment").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelSchedulingScheduleEntryBuilding
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelSchedulingScheduleEntryBuilding(EntityTypeBuilder b)
        {
            b.HasOne("YOUVI.Database.DAL.Models.ActivityGroup", "ActivityGroup").WithOne("ScheduleEntry").HasForeignKey("YOUVI.Database.DAL.Models.ScheduleEntry", "ActivityGroupId").HasConstraintName("FK__HomeBuild__Activ__45159C46").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("YOUVI.Database.DAL.Models.IdentificationSegment", "IdentificationSegment").WithMany("ScheduleEntries").HasForeignKey("IdentificationSegmentId").HasConstraintName("FK__HomeBuild__Ident__46098E7F").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet06Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet06Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet07Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet07Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet08Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet08Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet09Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet09Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet10Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet10Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet11Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet11Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet12Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet12Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet13Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet13Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithOne("").HasForeignKey("", "").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet14Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet14Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet15Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet15Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet16Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet16Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet17Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet17Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet18Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet18Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet19Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet19Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet20Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet20Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithOne("").HasForeignKey("", "").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet21Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet21Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("");
        }

        /// <summary>
        /// BuildModelRelationSet22Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet22Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("").HasConstraintName("").OnDelete(DeleteBehavior.Cascade);
        }

        /// <summary>
        /// BuildModelRelationSet23Building
        /// </summary>
        /// <param name="b">das b</param>
        private void BuildModelRelationSet23Building(EntityTypeBuilder b)
        {
            b.HasOne("", "").WithMany("").HasForeignKey("").OnDelete(DeleteBehavior.Cascade);
            b.HasOne("", "").WithMany("").HasForeignKey("");
        }
    }
}
