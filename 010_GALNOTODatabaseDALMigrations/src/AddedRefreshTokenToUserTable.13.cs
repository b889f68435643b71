/*
 * Configures foreign-key relationships and navigations for a set of device, building, floor, room
 * and light-group entities on an Entity Framework Core entity type builder passed in by the
 * caller, naming every entity and navigation by string rather than by CLR type. The methods of the
 * nested class ph share no state: each takes one builder and either declares relationships with
 * HasOne, or only looks up navigations with Navigation. A navigation can only be looked up once
 * the relationship that creates it has been configured, so the lookup-only methods rely on the
 * relationship-defining methods having run first. Every relationship but one uses
 * DeleteBehavior.Restrict, so a referenced row cannot be deleted until the rows pointing at it are
 * gone.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedRefreshTokenToUserTable : Migration
    {
        private sealed partial class ph
        {
            /// <summary>
            /// Gives the dependent entity two required links: many rows may share one API input,
            /// but the enum input link is one-to-one.
            /// </summary>
            internal void bdqc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // IsRequired makes API_VALUE_ID non-nullable, so a row cannot be saved without an
                // API input; HasConstraintName sets the database name of the constraint instead of
                // the FK_ name EF Core would derive by convention.
                b.HasOne("YOUVI.Database.DAL.Models.DalAPIInput", "DeviceValueAPINavigation").
                WithMany("DalDeviceValues").
                HasForeignKey("API_VALUE_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("FK_el_value_api");
                // In a one-to-one link either side could hold the key, so HasForeignKey names the
                // dependent type; here DalDeviceValue holds ENUM_VALUE_ID, and EF Core also makes
                // that key unique, so each enum input backs at most one device value.
                b.HasOne("YOUVI.Database.DAL.Models.DalEnumInput", "DeviceValueEnumNavigation").
                WithOne("DalDeviceValue").
                HasForeignKey("YOUVI.Database.DAL.Models.DalDeviceValue", "ENUM_VALUE_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("FK_el_value_enum");
                // Navigation only returns a builder for a navigation that already exists, so these
                // calls must follow the HasOne calls above that create them.
                b.Navigation("DeviceValueAPINavigation");
                b.Navigation("DeviceValueEnumNavigation");
            }

            /// <summary>
            /// Required one-to-one link to a light type, with the foreign key on DalLightGroup; no
            /// constraint name is set, so the database gets EF Core's conventional name.
            /// </summary>
            internal void bdqd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.LightType", "LampTypeNavigation").
                WithOne("DalLightGroup").
                HasForeignKey("YOUVI.Database.DAL.Models.DalLightGroup", "LIGHT_TYPE_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired();
                b.Navigation("LampTypeNavigation");
            }

            internal void bdqe(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // A floor must have a building; its room (see the next relationship) is optional,
                // because a room in turn must have a floor, set up further down. Both links are
                // restricted, so neither row can be deleted while the other still references it.
                b.HasOne("YOUVI.Database.DAL.Models.DalBuilding", "DalBuilding").
                WithMany("DalFloors").
                HasForeignKey("BUILDING_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("fk_floor_building"); ;
                // Because ROOM_ID is nullable the circular link can be filled in: insert the floor
                // with ROOM_ID null, then a room pointing at that floor, then set ROOM_ID. If both
                // keys were required, neither row could be inserted first.
                b.HasOne("YOUVI.Database.DAL.Models.DalRoom", "DalRoom").
                WithMany("DalFloors").
                HasForeignKey("ROOM_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired(false).
                HasConstraintName("fk_floor_room");
                b.Navigation("DalBuilding");
                b.Navigation("DalRoom");
            }

            /// <summary>
            /// A room needs both a building and a floor; the two keys are separate columns, each
            /// checked only against its own table.
            /// </summary>
            internal void bdqf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DalBuilding", "DalBuilding").
                WithMany("DalRoom").
                HasForeignKey("BUILDING_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("fk_room_building");  ;
                b.HasOne("YOUVI.Database.DAL.Models.DalFloor", "DalFloor").
                WithMany("DalRoom").
                HasForeignKey("FLOOR_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("fk_room_floor");
                b.Navigation("DalBuilding");
                b.Navigation("DalFloor");
            }

            internal void bdqg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Neither IsRequired nor a constraint name is given, so whether ROOM_ID may be
                // null follows from how that property is declared, and the constraint name is EF
                // Core's default.
                b.HasOne("YOUVI.Database.DAL.Models.DalRoom", "DalRoom").
                WithMany("DalDevices").
                HasForeignKey("ROOM_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict);
                // Every device needs a commission-setting row, and that row cannot be deleted
                // while any device still references it.
                b.HasOne("YOUVI.Database.DAL.Models.CpDevCatCommissionSetting", "CpDevCatCommissionSettings").
                WithMany("DalDevices").
                HasForeignKey("CP_DEV_CAT_COMMISSION_SETTINGS_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired();
                b.Navigation("DalRoom");
                b.Navigation("CpDevCatCommissionSettings");
            }

            internal void bdqh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DalRoom", "DalRoom").
                WithMany("DalLightgroups").
                HasForeignKey("ROOM_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired();
                // No OnDelete is set, so EF Core's default applies: cascade if the relationship
                // ends up required, otherwise ClientSetNull, which clears the key only on tracked
                // entities.
                b.HasOne("YOUVI.Database.DAL.Models.DalLightGroup", "DalLightGroup").
                WithMany("DalLightgroups").
                HasForeignKey("LIGHT_GROUP_ID");
                b.Navigation("DalRoom");
                b.Navigation("DalLightGroup");
            }

            /// <summary>
            /// Deleting a device fails while hardware component rows still reference it, so those
            /// rows have to be removed first.
            /// </summary>
            internal void bdqi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DalDevice", "DalDevice").
                WithMany("DalRsHwComponent").
                HasForeignKey("DEVICE_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired().
                HasConstraintName("FK_RSHWCOMP_DEV");
                b.Navigation("DalDevice");
            }

            /// <summary>
            /// Same restricted, required link to a device as in bdqi, but without an explicit
            /// constraint name.
            /// </summary>
            internal void bdqj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.HasOne("YOUVI.Database.DAL.Models.DalDevice", "DalDevice").
                WithMany("DalDeviceState").
                HasForeignKey("DEVICE_ID").
                OnDelete(Microsoft.EntityFrameworkCore.DeleteBehavior.Restrict).
                IsRequired();
                b.Navigation("DalDevice");
            }

            /// <summary>
            /// From here on the methods only look up navigations. Each name must already exist on
            /// the entity passed in, created by a relationship configured from the other side, such
            /// as the DalDevices collection that bdqg declares with WithMany; Navigation throws if
            /// the name is not found.
            /// </summary>
            internal void bdqk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("CpDevCatCommissionSettings");
            }

            /// <summary>
            /// The lookup is the same as in bdqk; which entity it applies to is decided by the
            /// builder the caller passes, not by the method.
            /// </summary>
            internal void bdql(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("CpDevCatCommissionSettings");
            }

            internal void bdqm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalBuilding");
            }

            /// <summary>
            /// Three navigations on one entity; the order of these calls does not matter, since
            /// each only looks up an existing navigation.
            /// </summary>
            internal void bdqn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDecomDevice");
                b.Navigation("DalDecomGrpDev");
                b.Navigation("CpDevCatCommissionSettings");
            }

            internal void bdqo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDecomGrpDev");
            }

            internal void bdqp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalRsHwComponent");
            }

            internal void bdqq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDevice");
            }

            /// <summary>
            /// DalDevices is the inverse name used by both WithMany calls in bdqg.
            /// </summary>
            internal void bdqr(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDevices");
            }

            /// <summary>
            /// Both names are also used as inverse collections in this class, in bdqc and bdqj
            /// respectively.
            /// </summary>
            internal void bdqs(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDeviceValues");
                b.Navigation("DalDeviceState");
            }

            internal void bdqt(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalFloors");
            }

            internal void bdqu(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalLightgroups");
            }

            /// <summary>
            /// DalDevices and DalLightgroups match the collections that bdqg and bdqh attach to a
            /// room; DalData is declared by no relationship in this class.
            /// </summary>
            internal void bdqv(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalData");
                b.Navigation("DalDevices");
                b.Navigation("DalLightgroups");
            }

            internal void bdqw(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalRoom");
            }

            /// <summary>
            /// Two group-device collections on the passed entity, looked up without further
            /// configuration.
            /// </summary>
            internal void bdqx(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalGroupDevices");
                b.Navigation("DalDecommissionGrpDevices");
            }

            internal void bdqy(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalDevice");
                b.Navigation("LCDevice");
            }

            internal void bdqz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("CpDevCategories");
            }

            /// <summary>
            /// Mixes a light-group navigation with a scene-action collection; both must already be
            /// defined by relationships.
            /// </summary>
            internal void bdra(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalLightGroup");
                b.Navigation("ScDalActionOneDevGrps");
            }

            /// <summary>
            /// Shares ScDalActionOneDevGrps with bdra, so those two builders need a navigation of
            /// that name.
            /// </summary>
            internal void bdrb(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("ScDalActionTwoDevGrps");
                b.Navigation("ScDalActionOneDevGrps");
            }

            internal void bdrc(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalListLightGroups");
            }

            /// <summary>
            /// Three light-group-related navigations; each lookup fails if its relationship has not
            /// yet been configured.
            /// </summary>
            internal void bdrd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalLightGroups");
                b.Navigation("ListGroups");
                b.Navigation("LgListLightGroups");
            }

            internal void bdre(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalParameter");
            }

            internal void bdrf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DalLightGroup");
            }

            internal void bdrh(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("ScDalActionTwoDevGrps");
            }

            internal void bdri(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("CpDevCategories");
                b.Navigation("DalDecomGroupDevices");
            }

            internal void bdrj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("CpDevCategories");
            }

            /// <summary>
            /// Twenty-three device-state navigations on one entity, each looked up and left as
            /// configured by its relationship; adding a state type means adding its relationship
            /// before its lookup here.
            /// </summary>
            internal void bdrk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceStateActions");
                b.Navigation("DeviceStateAppBtn");
                b.Navigation("DeviceStateAreaAppBtn");
                b.Navigation("DeviceStateAreaAppBtns");
                b.Navigation("DeviceStateAreaBtnLight");
                b.Navigation("DeviceStateBtn");
                b.Navigation("DeviceStateHWOBTN");
                b.Navigation("DeviceStateLMDim");
                b.Navigation("DeviceStateLMLight");
                b.Navigation("DeviceStateLMLowBat");
                b.Navigation("DeviceStateLMSwitch");
                b.Navigation("DeviceStateLampDim");
                b.Navigation("DeviceStateLampRgb");
                b.Navigation("DeviceStateRC");
                b.Navigation("DeviceStateRCArea");
                b.Navigation("DeviceStateSEtstc");
                b.Navigation("DeviceStateSGw");
                b.Navigation("DeviceStateSMlt");
                b.Navigation("DeviceStateSOil");
                b.Navigation("DeviceStateSPr");
                b.Navigation("DeviceStateSRain");
                b.Navigation("DeviceStateSTemp");
                b.Navigation("DeviceStateSWind");
            }

            /// <summary>
            /// Three value-change navigations, looked up the same way as the device-state ones
            /// above.
            /// </summary>
            internal void bdrm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Navigation("DeviceValueChangeActions");
                b.Navigation("DeviceValueChangeButton");
                b.Navigation("DeviceValueChangePBTN");
            }
        }
    }
}
