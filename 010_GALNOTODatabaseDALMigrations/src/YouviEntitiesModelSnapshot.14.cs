/*
 * Records the relationship part of the entity model for the YouviEntities context, as an EF Core
 * model snapshot for the Pomelo MySQL provider. When a new migration is added, EF Core compares
 * this recorded model with the current one and emits only the differences, so this file must stay
 * in step with the migrations applied beside it. BuildModel first sets model-wide MySQL settings
 * and then registers foreign keys entity by entity, naming types by string. Delete rules work
 * across blocks: a cascade started from one entity can be stopped by a Restrict relationship
 * declared in another block.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Each entity block calls HasOne with WithMany or WithOne, sets the foreign key and
        /// constraint name, and may set a delete behaviour and IsRequired. A relationship without
        /// IsRequired is optional, so its foreign key may be null. Without an explicit OnDelete, EF
        /// Core's default for optional relationships is ClientSetNull: the database leaves rows
        /// alone, and EF nulls the key only on dependents it is tracking.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MySQL identifiers are limited to 64 characters. EF Core shortens any generated key,
            // index or constraint name that would be longer.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.6")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets the Pomelo value-generation strategy for the whole model, so integer key
            // columns default to MySQL AUTO_INCREMENT unless an entity overrides it.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ChannelFunction", b =>
                {
                    // This key is required and cascades, so deleting a DeviceChannel also deletes
                    // its ChannelFunction rows in the database.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "DeviceChannel")
                        .WithMany("ChannelFunctions")
                        .HasForeignKey("DeviceChannelId")
                        .HasConstraintName("FK_DEVICE_CHANNEL_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceChannel", b =>
                {
                    // Both parents of DeviceChannel cascade. Deleting a DeviceChannelType or a
                    // ShlDevice tries to delete its channels, and those in turn delete their
                    // ChannelFunctions.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannelType", "DeviceChannelType")
                        .WithMany("DeviceChannels")
                        .HasForeignKey("DeviceChannelTypeId")
                        .HasConstraintName("FK_DEVICE_CHANNEL_TYPE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Together with the ShlDeviceType cascade further down, deleting a
                    // ShlDeviceType reaches down through ShlDevice and DeviceChannel to
                    // ChannelFunction.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("DeviceChannels")
                        .HasForeignKey("ShlDeviceId")
                        .HasConstraintName("FK_DEVICE_SHLDEVICE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceChannelType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    // Restrict makes the database reject deleting a DeviceChannel that still has
                    // DeviceValueChange rows. In that case a cascade started from ShlDevice or
                    // DeviceChannelType fails as a whole, and the change rows must be removed
                    // first.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "DeviceChannel")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("DeviceChannelId")
                        .HasConstraintName("FK_DEVICE_CHANNEL_LOG_ID")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("DeviceChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Event", b =>
                {
                    // This is a shared primary key: Event's own Id is also the foreign key to
                    // EventLogic, so an Event can exist only where an EventLogic with the same Id
                    // exists. No IsRequired is set, so the relationship stays optional.
                    b.HasOne("YOUVI.Database.DAL.Models.EventLogic", "EventLogic")
                        .WithOne("Event")
                        .HasForeignKey("YOUVI.Database.DAL.Models.Event", "Id")
                        .HasConstraintName("FK_EVENT_EVENT_LOGIC");

                    b.Navigation("EventLogic");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EventLogic", b =>
                {
                    // This continues the same shared-key chain one level up. For example, a Flow
                    // with Id 7 may have an EventLogic with Id 7, which may have an Event with Id
                    // 7, which may have a ScheduledEvent with Id 7.
                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "Flow")
                        .WithOne("EventLogic")
                        .HasForeignKey("YOUVI.Database.DAL.Models.EventLogic", "Id")
                        .HasConstraintName("FK_EVENT_LOGIC_FLOW");

                    b.Navigation("Flow");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Flow", b =>
                {
                    // WithMany(null) declares a one-to-many relationship with no collection
                    // navigation on Group. Only Flow can move from here to its Group.
                    b.HasOne("YOUVI.Database.DAL.Models.Group", "Group")
                        .WithMany(null)
                        .HasForeignKey("GroupId")
                        .HasConstraintName("FK_FLOW_GROUP");

                    b.Navigation("Group");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlowLink", b =>
                {
                    // FlowLink has three separate optional keys to Flow. Only this one has an
                    // inverse collection, FlowLinks. The source and target links below are
                    // reachable only from the FlowLink side.
                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "Flow")
                        .WithMany("FlowLinks")
                        .HasForeignKey("FlowId")
                        .HasConstraintName("FK_FLINK_FLOW");

                    // Because SourceFlowId and TargetFlowId have no inverse navigation, Flow
                    // entities do not see the links that point at them through these keys.
                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "SourceFlow")
                        .WithMany()
                        .HasForeignKey("SourceFlowId")
                        .HasConstraintName("FK_FLOW_SOURCE");

                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "TargetFlow")
                        .WithMany()
                        .HasForeignKey("TargetFlowId")
                        .HasConstraintName("FK_FLOW_TARGET");

                    b.Navigation("Flow");

                    b.Navigation("SourceFlow");

                    b.Navigation("TargetFlow");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlowLogic", b =>
                {
                    // Unlike FlowLink and FlowPosition, FlowLogic needs a Flow and is removed with
                    // it by the database cascade.
                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "Flow")
                        .WithMany("FlowLogics")
                        .HasForeignKey("FlowId")
                        .HasConstraintName("FK_FLOW_LOGIC_FLOW")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Flow");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.FlowPosition", b =>
                {
                    // This key is optional and has no OnDelete setting, so under the ClientSetNull
                    // default the database does not remove FlowPosition rows when their Flow is
                    // deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.Flow", "Flow")
                        .WithMany("FlowPositions")
                        .HasForeignKey("FlowId")
                        .HasConstraintName("FK_FPOS_FLOW");

                    b.Navigation("Flow");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Image", b =>
                {
                    // Several Image rows may share one ImageData row through this optional key.
                    // The ImageData side exposes them as its Images collection.
                    b.HasOne("YOUVI.Database.DAL.Models.ImageData", "ImageData")
                        .WithMany("Images")
                        .HasForeignKey("ImageDataId")
                        .HasConstraintName("FK_IMAGE_IMAGEDATA");

                    b.Navigation("ImageData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MessageBoxX", b =>
                {
                    // Each MessageBoxX needs a log and is deleted along with it.
                    b.HasOne("YOUVI.Database.DAL.Models.MessageBoxXLog", "MessageBoxXLog")
                        .WithMany("Messages")
                        .HasForeignKey("MessageBoxXLogId")
                        .HasConstraintName("FK_MSG_MBX_LOG_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MessageBoxXLog");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MimicPageAllocation", b =>
                {
                    // MimicPageAllocation links Customium and MimicPage, and both keys are
                    // required and cascade. Deleting either side removes the allocation rows that
                    // reference it, while the other side remains.
                    b.HasOne("YOUVI.Database.DAL.Models.Customium", "Customium")
                        .WithMany("MimicPageAllocations")
                        .HasForeignKey("CustomiumId")
                        .HasConstraintName("FK_MPA_CUSTOMIUM")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.MimicPage", "MimicPage")
                        .WithMany("MimicPageAllocations")
                        .HasForeignKey("MimicPageId")
                        .HasConstraintName("FK_MPA_MIMICPAGE")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Customium");

                    b.Navigation("MimicPage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.MimicPageElement", b =>
                {
                    // The plain channel and the feedback channel are both optional references to
                    // DeviceChannel with no inverse collection. Elements are removed only through
                    // the MimicPage cascade below, not when a channel is deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "DeviceChannel")
                        .WithMany()
                        .HasForeignKey("DeviceChannelId")
                        .HasConstraintName("FK_ELEMENT_DEV_CH");

                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "FeedbackDeviceChannel")
                        .WithMany()
                        .HasForeignKey("FeedbackDeviceChannelId")
                        .HasConstraintName("FK_ELEMENT_DEV_FDB");

                    b.HasOne("YOUVI.Database.DAL.Models.MimicPage", "MimicPage")
                        .WithMany("MimicPageElements")
                        .HasForeignKey("MimicPageId")
                        .HasConstraintName("FK_ELEMENT_PAGE")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("DeviceChannel");

                    b.Navigation("FeedbackDeviceChannel");

                    b.Navigation("MimicPage");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PeriodicDateTimeTelegram", b =>
                {
                    // The telegrams cascade from Event. Since Event shares its key with EventLogic
                    // and Flow, they belong to that shared-key chain.
                    b.HasOne("YOUVI.Database.DAL.Models.Event", "Event")
                        .WithMany("PeriodicDateTimeTelegrams")
                        .HasForeignKey("EventId")
                        .HasConstraintName("FK_PERTIME_EVENT")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PredefinedAlert", b =>
                {
                    // Both this Restrict and the one on ReferencedClimateData and SunProtection
                    // stop a DeviceChannel from being deleted while an alert, climate record or
                    // sun protection still watches it.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "WatchedDeviceChannel")
                        .WithMany()
                        .HasForeignKey("WatchedDeviceChannelId")
                        .HasConstraintName("FK_PREDEF_ALERT_WATCHEDCH")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("WatchedDeviceChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ReferencedClimateData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "WindSpeedDeviceChannel")
                        .WithMany("WindSpeedClimateData")
                        .HasForeignKey("WindSpeedDeviceChannelId")
                        .HasConstraintName("FK_CLIMATE_WIND_CH")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("WindSpeedDeviceChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ScheduledEvent", b =>
                {
                    // ScheduledEvent uses its Id as the key to Event, one to one, so each Event
                    // has at most one ScheduledEvent.
                    b.HasOne("YOUVI.Database.DAL.Models.Event", "Event")
                        .WithOne("ScheduledEvent")
                        .HasForeignKey("YOUVI.Database.DAL.Models.ScheduledEvent", "Id")
                        .HasConstraintName("FK_SCHEVENT_EVENT");

                    b.Navigation("Event");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SceneCommand", b =>
                {
                    // SceneCommand and SceneTemplate refer to each other. Commands need a template
                    // and cascade with it, while the template's own reference back to a command,
                    // in the next block, is optional.
                    b.HasOne("YOUVI.Database.DAL.Models.SceneTemplate", "SceneTemplate")
                        .WithMany(null)
                        .HasForeignKey("SceneTemplateId")
                        .HasConstraintName("FK_SCENECOMMAND_TEMPLATE")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("SceneTemplate");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SceneTemplate", b =>
                {
                    // SetNull clears FadingOutAtSceneOffTimeSceneCommandId when the command it
                    // points to is deleted. The template survives, and the two-way reference does
                    // not block the delete.
                    b.HasOne("YOUVI.Database.DAL.Models.SceneCommand", "FadingOutAtSceneOffTimeSceneCommand")
                        .WithMany(null)
                        .HasForeignKey("FadingOutAtSceneOffTimeSceneCommandId")
                        .HasConstraintName("FK_SCENETEMPLATE_SCENECOMMAND")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("FadingOutAtSceneOffTimeSceneCommand");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    // This is the top of the device cascade. Deleting a ShlDeviceType removes its
                    // ShlDevices and, through them, their DeviceChannels, unless a Restrict
                    // relationship on a channel stops it.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceType", "ShlDeviceType")
                        .WithMany("ShlDevices")
                        .HasForeignKey("ShlDeviceTypeId")
                        .HasConstraintName("FK_DEVICE_SHLDEVICETYPE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlDeviceType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlLoxoneBlock", b =>
                {
                    // No inverse collection is declared on ShlLoxoneBlockType, yet deleting a type
                    // still cascades to its blocks and from there to their states.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlLoxoneBlockType", "ShlLoxoneBlockType")
                        .WithMany()
                        .HasForeignKey("ShlLoxoneBlockTypeId")
                        .HasConstraintName("FK_LOXONE_BLOCK_TYPE_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlLoxoneBlockType");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlLoxoneBlockState", b =>
                {
                    // States need a block and are deleted together with it.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlLoxoneBlock", "ShlLoxoneBlock")
                        .WithMany("ShlLoxoneBlockStates")
                        .HasForeignKey("ShlLoxoneBlockId")
                        .HasConstraintName("FK_LOXONE_STATE_BLOCK_ID")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ShlLoxoneBlock");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SunProtection", b =>
                {
                    // A required Restrict key: every SunProtection needs a wind speed channel, and
                    // that channel cannot be deleted while the SunProtection exists.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "WindSpeedDeviceChannel")
                        .WithMany("SunProtections")
                        .HasForeignKey("WindSpeedDeviceChannelId")
                        .HasConstraintName("FK_SUN_WIND_CH")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("WindSpeedDeviceChannel");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.SunProtectionElement", b =>
                {
                    // The controlled channel is required and Restrict, so an element keeps its
                    // DeviceChannel from being deleted.
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceChannel", "SunProtectionChannel")
                        .WithMany()
                        .HasForeignKey("SunProtectionChannelId")
                        .HasConstraintName("FK_SUN_SUN_CH")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Because this is one to one, EF Core gives TopSunProtectionId a unique index,
                    // so a SunProtection can have at most one top element.
                    b.HasOne("YOUVI.Database.DAL.Models.SunProtection", "TopSunProtection")
                        .WithOne("TopSunProtectionElement")
                        .HasForeignKey("YOUVI.Database.DAL.Models.SunProtectionElement", "TopSunProtectionId")
                        .HasConstraintName("FK_SUNELEM_TOP");

                    // The weather link is optional and one to many, so a SunProtection may list
                    // many elements in SunProtectionElements, apart from its single top element.
                    b.HasOne("YOUVI.Database.DAL.Models.SunProtection", "WeatherSunProtection")
                        .WithMany("SunProtectionElements")
                        .HasForeignKey("WeatherSunProtectionId")
                        .HasConstraintName("FK_SUNELEM_WEATHER");

                    b.Navigation("SunProtectionChannel");

                    b.Navigation("TopSunProtection");
                });
#pragma warning restore 612, 618
        }
    }
}
