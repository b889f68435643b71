/*
 * Records the Entity Framework Core model for the YouviEntities context as it stands after the
 * latest migration; EF compares the current model against this snapshot to work out what the next
 * migration must change. BuildModel first sets model-wide annotations. It then declares each
 * relationship from the dependent side, with its foreign key, whether it is required and what
 * happens on delete. A second series of Entity calls adds the collection navigations on the
 * principal side. Entity types are named by string, so the snapshot does not depend on the CLR
 * classes, and repeated Entity calls for the same name add to one entity type rather than replace
 * it.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// The migrations tooling calls BuildModel when it needs the last-known model. Any hand
        /// edit here changes what the next generated migration assumes already exists in the
        /// database.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // This Pomelo extension makes auto-increment the default value generation for integer
            // key columns across the whole model.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Each calc task must belong to a group, and deleting a group deletes its tasks. The
            // inverse collection ShlCalcTasks is declared in the later ShlCalcTaskGroup block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCalcTask", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlCalcTaskGroup", "shl_calctask_group")
                        .WithMany("ShlCalcTasks")
                        .HasForeignKey("shl_calctask_group_calctaskgroup_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_calctask_group");
                });

            // A data node links a device data row to a device tree node. Both keys are required
            // and cascade, so deleting either the data row or the tree node removes the linking
            // node rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceDataNode", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceData", "shl_device_device_data")
                        .WithMany("shl_device_data_node")
                        .HasForeignKey("shl_device_device_data_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceTree", "shl_device_data_node_node")
                        .WithMany("shl_device_data_node")
                        .HasForeignKey("shl_device_data_node_node_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_device_data_node_node");

                    b.Navigation("shl_device_device_data");
                });

            // A BACnet address must belong to an application, and deleting the application deletes
            // its addresses. That delete then cascades on to the addresses' telegrams through the
            // relationship configured below.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BACnet.ShlBacNetAddress", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BACnet.ShlBacNetApplication", "shl_bacnet_address_application")
                        .WithMany("shl_bacnet_address")
                        .HasForeignKey("shl_bacnet_application_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_bacnet_address_application");
                });

            // There is no IsRequired or OnDelete here, so the address key is optional. EF Core's
            // default for optional relationships is ClientSetNull: when an address is deleted
            // through the context, the key on tracked messages is set to null instead of the
            // messages being deleted.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BACnet.ShlBacNetMessage", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BACnet.ShlBacNetAddress", "shl_bac_net_address_message")
                        .WithMany("ShlBacNetMessages")
                        .HasForeignKey("shl_bac_net_address_id");

                    b.Navigation("shl_bac_net_address_message");
                });

            // A telegram must have an address (cascade) and may have a message.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BACnet.ShlBacNetTelegram", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.BACnet.ShlBacNetAddress", "shl_bacnet_address")
                        .WithMany("shl_bacnet_telegrams")
                        .HasForeignKey("shl_bacnet_address_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany() without a name means the message entity has no collection listing
                    // its telegrams; the relationship is navigable only from the telegram.
                    b.HasOne("YOUVI.Database.DAL.Models.BACnet.ShlBacNetMessage", "shl_bacnet_message")
                        .WithMany()
                        .HasForeignKey("shl_bacnet_message_id");

                    b.Navigation("shl_bacnet_address");

                    b.Navigation("shl_bacnet_message");
                });

            // This is an optional link from SDK to a channel value id. Its inverse collection,
            // sdk, is declared in the ShlChannelValId block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SDK", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlChannelValId", "SDK_valid")
                        .WithMany("sdk")
                        .HasForeignKey("ShlChannelValId_ValId");

                    b.Navigation("SDK_valid");
                });

            // Device data has nine optional foreign keys, one for each kind of row it can point
            // at: chmodule, channel, device, calc task, chart, information value, info parameter,
            // script and var. None is required, so a row may set any subset of them, and deleting
            // a referenced row falls under the ClientSetNull default instead of cascading.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceData", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlChModule", "shl_chmodule")
                        .WithMany("ShlDeviceData")
                        .HasForeignKey("shl_chmodule_chmodule_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlChannel", "shl_device_data_channel")
                        .WithMany("shl_device_data")
                        .HasForeignKey("shl_channel_channel_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "shl_device_data_device")
                        .WithMany("shl_device_data")
                        .HasForeignKey("shl_device_device_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlCalcTask", "shl_device_data_info_calctask")
                        .WithMany("shl_device_data_info")
                        .HasForeignKey("shl_calctask_calctask_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceChart", "shl_device_data_info_chart")
                        .WithMany("shl_device_data_info")
                        .HasForeignKey("shl_device_chart_chart_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlParamInformationValue", "shl_device_data_info_information")
                        .WithMany("shl_device_data_info")
                        .HasForeignKey("shl_param_information_values_param_information_id");

                    // As with the BACnet message relationship, WithMany() without a name leaves
                    // ShlDeviceInfoParameter with no collection back to device data.
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceInfoParameter", "shl_device_data_param_device_info")
                        .WithMany()
                        .HasForeignKey("shl_device_data_info_parameter_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceScript", "shl_device_data_script")
                        .WithMany("shl_device_data_script")
                        .HasForeignKey("shl_device_scripts_script_id");

                    b.HasOne("YOUVI.Database.DAL.Models.ShlVar", "shl_device_data_var")
                        .WithMany("shl_device_data_var")
                        .HasForeignKey("shl_var_var_id");

                    // These Navigation calls attach the reference properties named in the HasOne
                    // calls above. Each name must match the property the HasOne call gave.
                    b.Navigation("shl_chmodule");

                    b.Navigation("shl_device_data_channel");

                    b.Navigation("shl_device_data_device");

                    b.Navigation("shl_device_data_info_calctask");

                    b.Navigation("shl_device_data_info_chart");

                    b.Navigation("shl_device_data_info_information");

                    b.Navigation("shl_device_data_param_device_info");

                    b.Navigation("shl_device_data_script");

                    b.Navigation("shl_device_data_var");
                });

            // A reference row ties a device to an info parameter and to its main and secondary
            // parameter groups. All four keys are required and cascade, so deleting the device,
            // either group or the parameter removes every reference row that points at it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlRefDeviceInfoParam", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlDevice", "shl_device_refres_device_info_param_device")
                        .WithMany("shl_device_ref_device_info_param")
                        .HasForeignKey("shl_device_refres_device_info_param_shldevice_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceInfoMainParamGroup", "shl_device_ref_device_info_param_prim_group")
                        .WithMany("shl_dev_ref_dev_inf_para")
                        .HasForeignKey("shl_device_info_main_pargroup_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceInfoParamGroup", "shl_device_refres_device_info_param_sec_group")
                        .WithMany("shl_device_refres_device_info_param")
                        .HasForeignKey("shl_device_refres_device_info_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("YOUVI.Database.DAL.Models.ShlDeviceInfoParameter", "shl_device_ref_device_info_param")
                        .WithMany("ShlRefDeviceInfoParam")
                        .HasForeignKey("shl_device_info_par_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_device_ref_device_info_param");

                    b.Navigation("shl_device_refres_device_info_param_device");

                    b.Navigation("shl_device_ref_device_info_param_prim_group");

                    b.Navigation("shl_device_refres_device_info_param_sec_group");
                });

            // Each telegram detail type (16c, 32, 64, channel, client and client channel) must
            // belong to a receive telegram and is deleted with it. All six use the same key column
            // name, shl_receive_telegram_id, each on its own table.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramBase16c", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "telegram")
                        .WithMany("ShlTelegramBase16c")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramBase32", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "shl_telegram")
                        .WithMany("shl_telegram_base32")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramBase64", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "telegram")
                        .WithMany("shl_telegram_base64")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "telegram")
                        .WithMany("ShlTelegramChannels")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramClient", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "telegram")
                        .WithMany("ShlTelegramClients")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("telegram");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlTelegramClientChannel", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlReceiveTelegram", "telegram")
                        .WithMany("shl_telegram_client_channels")
                        .HasForeignKey("shl_receive_telegram_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("telegram");
                });

            // Each widget must belong to a widget group and is deleted with its group. The inverse
            // ShlWebWidgets collection is declared in the last block.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidget", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.ShlWebWidgetGroup", "shl_web_widget_group")
                        .WithMany("ShlWebWidgets")
                        .HasForeignKey("web_widget_group_widget_group_id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("shl_web_widget_group");
                });

            // From here on, the blocks only add navigations to entities, mostly the principal-side
            // collections that the WithMany calls above refer to by name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlHuaweiIotDevice", b =>
                {
                    b.Navigation("shl_device_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceInfoMainParamGroup", b =>
                {
                    b.Navigation("shl_dev_ref_dev_inf_para");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceTree", b =>
                {
                    b.Navigation("shl_device_data_node");
                });

            // The shl_device_data and shl_device_ref_device_info_param collections on the device
            // are the inverses of the device data and reference-row relationships configured
            // above.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Navigation("HuaweiIotDevice");

                    b.Navigation("shl_device_data");

                    b.Navigation("shl_device_ref_device_info_param");
                });

            // This is a second block for the BACnet address entity, and its configuration merges
            // with the earlier HasOne block. It adds the two collections that the message and
            // telegram relationships name.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.BACnet.ShlBacNetAddress", b =>
                {
                    b.Navigation("ShlBacNetMessages");

                    b.Navigation("shl_bacnet_telegrams");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.BACnet.ShlBacNetApplication", b =>
                {
                    b.Navigation("shl_bacnet_address");
                });

            // This second SDK block names again the SDK_valid navigation already set up with its
            // HasOne; it configures that same navigation rather than creating another.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.SDK", b =>
                {
                    b.Navigation("SDK_valid");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCalcTask", b =>
                {
                    b.Navigation("shl_device_data_info");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlCalcTaskGroup", b =>
                {
                    b.Navigation("ShlCalcTasks");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlChModule", b =>
                {
                    b.Navigation("ShlDeviceData");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlChannel", b =>
                {
                    b.Navigation("shl_device_data");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlChannelValId", b =>
                {
                    b.Navigation("sdk");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceChart", b =>
                {
                    b.Navigation("shl_device_data_info");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceInfoParamGroup", b =>
                {
                    b.Navigation("shl_device_refres_device_info_param");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceInfoParameter", b =>
                {
                    b.Navigation("ShlRefDeviceInfoParam");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDeviceScript", b =>
                {
                    b.Navigation("shl_device_data_script");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlParamInformationValue", b =>
                {
                    b.Navigation("shl_device_data_info");
                });

            // The receive telegram lists its six detail collections. Navigations are matched by
            // name, so each string here must equal the WithMany string above exactly, including
            // its mixed casing (ShlTelegramBase16c next to shl_telegram_base32).
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlReceiveTelegram", b =>
                {
                    b.Navigation("ShlTelegramBase16c");

                    b.Navigation("ShlTelegramChannels");

                    b.Navigation("ShlTelegramClients");

                    b.Navigation("shl_telegram_base32");

                    b.Navigation("shl_telegram_base64");

                    b.Navigation("shl_telegram_client_channels");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlVar", b =>
                {
                    b.Navigation("shl_device_data_var");
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetGroup", b =>
                {
                    b.Navigation("ShlWebWidgets");
                });
#pragma warning restore 612, 618
        }
    }
}
