/*
 * Two helper methods set up required, cascade-deleting relationships on an entity builder passed
 * in, naming the types by strings: a link to a parent BuildingPart and a one-to-one
 * BuildingPart–TouchPanelDevice link.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateGalnoto_4_5_BuildingPartsIndexes : Migration
    {
        private sealed partial class pn
        {
            internal void ConfigureSubBuildingPartRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Deleting a parent BuildingPart also deletes the rows whose ParentBuildingPartId
                // points to it.
                b.HasOne("LnEmTesterApi.Models.Galnoto4.BuildingPart", "ParentBuildingPart").WithMany("SubBuildingParts").HasForeignKey("ParentBuildingPartId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("ParentBuildingPart");
            }

            internal void ConfigureTouchPanelDeviceRelation(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A one-to-one link cannot show which side holds the key, so the code names
                // TouchPanelDevice as the type holding BuildingPartId.
                b.HasOne("LnEmTesterApi.Models.Galnoto4.BuildingPart", "BuildingPart").WithOne("TouchPanelDevice").HasForeignKey("LnEmTesterApi.Models.Galnoto4.TouchPanelDevice", "BuildingPartId").OnDelete(DeleteBehavior.Cascade).IsRequired();
                b.Navigation("BuildingPart");
            }
        }
    }
}
