/*
 * Declares how the entities of this migration's target model reference each other. Each method
 * receives an EntityTypeBuilder and adds one or two relationships (three in
 * ConfigureRelationships06), each given by full type name, navigation name and foreign-key
 * property. One-to-many links pair WithMany with a foreign-key property. One-to-one links pair
 * WithOne with HasForeignKey, which names the dependent type that carries the key. All but one
 * relationship deletes dependents with Cascade, so removing a TaldalorServer, Location,
 * RebootableServer or similar principal can delete chains of rows. HasConstraintName pins a key's
 * database name; where it is absent, EF Core derives the name by convention.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class MigrateDoorintercomData : Migration
    {
        /// <summary>
        /// Holds no fields, so each call depends only on the builder passed in and on the named
        /// types, navigations and properties existing in the model. An unknown navigation name
        /// makes model building throw, while an unknown foreign-key name is quietly created as a
        /// shadow property.
        /// </summary>
        private sealed class RelationshipConfigurations
        {
            internal void ConfigureRelationships01(EntityTypeBuilder b)
			{
				// With Cascade, deleting a TaldalorServer removes its access control systems; the
				// constraint name has to match the existing database constraint or the migration
				// diff will try to rename it.
				b.HasOne("GALNOTO.Database.DAL.Models.TaldalorServer", "TaldalorServer").WithMany("AccessControlSystems").HasForeignKey("TaldalorServerId").HasConstraintName("FK_Server_sc_AccessControlSystem").OnDelete(DeleteBehavior.Cascade);
				// HasForeignKey names the dependent type explicitly because WithOne alone does not
				// tell EF Core which side holds the key. Example: AccessControlSystemLocation has
				// AccessControlSystemId = 7, so deleting Location 7 deletes that row.
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithOne("AccessControlSystemLocation").HasForeignKey("GALNOTO.Database.DAL.Models.AccessControlSystemLocation", "AccessControlSystemId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships02(EntityTypeBuilder b)
			{
				// Same shape as the access control system pair above, applied to access devices.
				// TaldalorServerId ties many devices to one server, and AccessDevice2NdLocation
				// carries AccessDeviceId as its one-to-one key to Location.
				b.HasOne("GALNOTO.Database.DAL.Models.TaldalorServer", "TaldalorServer").WithMany("AccessDevices").HasForeignKey("TaldalorServerId").HasConstraintName("FK_Server_sc_AccessDevice").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithOne("AccessDevice2NdLocation").HasForeignKey("GALNOTO.Database.DAL.Models.AccessDevice2NdLocation", "AccessDeviceId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships03(EntityTypeBuilder b)
			{
				// The device row has two independent principals. Deleting either its
				// ConfigurationData or its FT12Connection removes the row, whichever is deleted
				// first.
				b.HasOne("GALNOTO.Database.DAL.Models.ConfigurationData", "ConfigurationData").WithMany("AccessDeviceConfigrationDataDevices").HasForeignKey("AccessDeviceConfgirgurationDataConfigurationId").HasConstraintName("FK_ConfigurationData_AccessDevice").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.FT12Connection", "FT12Connection").WithMany("AccessDeviceFT12Connections").HasForeignKey("FT12ConnectionId").HasConstraintName("FK_FT12Connection_AccessDevice").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships04(EntityTypeBuilder b)
			{
				// The Location link is one-to-one, with AudioId on AudioLocation. The Address link
				// is one-to-many through AddressId and keeps the constraint name given here.
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithOne("AudioLocation").HasForeignKey("GALNOTO.Database.DAL.Models.AudioLocation", "AudioId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Address", "Address").WithMany("Persons").HasForeignKey("AddressId").HasConstraintName("FK_Audio_IsConnected").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships05(EntityTypeBuilder b)
			{
				// An AudioSpeaker row is deleted when either its Audio (matched through AudioId)
				// or its AudioZone (matched through AudioZoneId) is deleted.
				b.HasOne("GALNOTO.Database.DAL.Models.Audio", "Audio").WithOne("SpeakerAudio").HasForeignKey("GALNOTO.Database.DAL.Models.AudioSpeaker", "AudioId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.AudioZone", "AudioZone").WithMany("Speaker").HasForeignKey("AudioZoneId").HasConstraintName("FK_AudioZone_IsConnected").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships06(EntityTypeBuilder b)
			{
				// Airplay is principal twice, and AirplayId and SecondaryAirplayId tell the two
				// links apart. Deleting an Airplay removes rows that reference it through either
				// column, and deleting the AudioZone removes them too.
				b.HasOne("GALNOTO.Database.DAL.Models.Airplay", "Airplay").WithMany("AudioLocations").HasForeignKey("AirplayId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Airplay", "SecondaryAirplay").WithMany("SecondaryAudioLocations").HasForeignKey("SecondaryAirplayId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.AudioZone", "AudioZone").WithMany("AudioLocations").HasForeignKey("AudioZoneId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships07(EntityTypeBuilder b)
			{
				// The dependent is Location_BrandmeldeanlageLocation, keyed by
				// Location_BrandmeldeanlageId. Deleting the matching Location deletes it.
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithOne("Location_BrandmeldeanlageLocation").HasForeignKey("GALNOTO.Database.DAL.Models.Location_BrandmeldeanlageLocation", "Location_BrandmeldeanlageId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships08(EntityTypeBuilder b)
			{
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithOne("CallLocation").HasForeignKey("GALNOTO.Database.DAL.Models.CallLocation", "CallId").OnDelete(DeleteBehavior.Cascade);
				// No HasConstraintName here, so EF Core names the key by its convention: the
				// dependent table, then the principal table, then PasswordId.
				b.HasOne("GALNOTO.Database.DAL.Models.Password", "Password").WithMany("Call_pass_numbers").HasForeignKey("PasswordId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships09(EntityTypeBuilder b)
			{
				// The UserInterface link is one-to-one, with the key on
				// CentralUnit_Intruder_AlarmUserInterface. The AlarmArea link lets one area own
				// many alarm rows through AlarmAreaId.
				b.HasOne("GALNOTO.Database.DAL.Models.UserInterface", "UserInterface").WithOne("CentralUnit_Intruder_AlarmUserInterface").HasForeignKey("GALNOTO.Database.DAL.Models.CentralUnit_Intruder_AlarmUserInterface", "CentralUnit_Intruder_AlarmId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.AlarmArea", "AlarmArea").WithMany("CentralUnitIntruderAlarms").HasForeignKey("AlarmAreaId").HasConstraintName("FK_CentralUnit_Intruder_Alarm_AlarmArea").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships10(EntityTypeBuilder b)
			{
				// Only the external relationship uses the navigation name "Location"; the internal
				// link has no dependent navigation. The two are told apart by
				// TempInternalChannelId and TempExternalChannelId.
				b.HasOne("GALNOTO.Database.DAL.Models.Location", null).WithMany("Location_Heating_Sensor_THSLocation1s").HasForeignKey("TempInternalChannelId").HasConstraintName("FK_Location_Heating_Sensor_TH_InternalTemperature").OnDelete(DeleteBehavior.Cascade);
				// Example: a row with TempInternalChannelId = 3 and TempExternalChannelId = 8 is
				// deleted when Location 3 or Location 8 is deleted. Only the second row is
				// reachable through the Location navigation.
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithMany("Location_Heating_Sensor_TH").HasForeignKey("TempExternalChannelId").HasConstraintName("FK_Location_Heating_Sensor_TH_ExternalTemperature").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships11(EntityTypeBuilder b)
			{
				// The second-channel row ties one CommunicationObject to itself one-to-one through
				// RgbwChannel2NdRgbwcontrollerId. It also belongs to a controller through
				// RgbwcontrollerId.
				b.HasOne("GALNOTO.Database.DAL.Models.CommunicationObject", "CommunicationObject").WithOne("RGBWController_RGBWChannel2NdRGBWControllerCommunicationObject").HasForeignKey("GALNOTO.Database.DAL.Models.RGBWController_RGBWChannel2NdRGBWControllerCommunicationObject", "RgbwChannel2NdRgbwcontrollerId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.RGBWController", "RGBWController").WithMany("RGBWController_RGBWChannel2").HasForeignKey("RgbwcontrollerId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships12(EntityTypeBuilder b)
			{
				// For the first channel, the communication-object link and the controller link are
				// set up by separate methods, this one and ConfigureRelationships13.
				// ConfigureRelationships11 sets up both for the second channel in one call.
				b.HasOne("GALNOTO.Database.DAL.Models.CommunicationObject", "CommunicationObject").WithOne("RGBWController_RGBWChannelRGBWControllerCommunicationObject").HasForeignKey("GALNOTO.Database.DAL.Models.RGBWController_RGBWChannelRGBWControllerCommunicationObject", "RgbwcontrollerRgbwchannelId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships13(EntityTypeBuilder b)
			{
				b.HasOne("GALNOTO.Database.DAL.Models.RGBWController", "RGBWController").WithMany("RGBWController_RGBWChannel").HasForeignKey("RgbwcontrollerId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships14(EntityTypeBuilder b)
			{
				// UserId on User_pass_numberPassword is the one-to-one key to Password. TagId lets
				// one Tag own many pass-number rows.
				b.HasOne("GALNOTO.Database.DAL.Models.Password", "Password").WithOne("User_pass_numberPassword").HasForeignKey("GALNOTO.Database.DAL.Models.User_pass_numberPassword", "UserId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Tag", "Tag").WithMany("User_pass_number").HasForeignKey("TagId").HasConstraintName("FK_User_pass_number_Tag").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships15(EntityTypeBuilder b)
			{
				// TaldalorServerRebootableServer carries TaldalorServerId as its one-to-one key.
				// Deleting the server removes it.
				b.HasOne("GALNOTO.Database.DAL.Models.TaldalorServer", "TaldalorServer").WithOne("TaldalorServerRebootableServer").HasForeignKey("GALNOTO.Database.DAL.Models.TaldalorServerRebootableServer", "TaldalorServerId").OnDelete(DeleteBehavior.Cascade);
				// Deleting a RebootableServer cascades to its linked TaldalorServer rows, and from
				// there to their dependents configured above.
				b.HasOne("GALNOTO.Database.DAL.Models.RebootableServer", "RebootableServer").WithMany("TaldalorServer").HasForeignKey("RebootableServerId").HasConstraintName("FK_RebootableServer_sc_TaldaLorServer").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships16(EntityTypeBuilder b)
			{
				// The BluetoothConnection link is one-to-one through IndoorBluetoothId. The
				// Location link is one-to-many through Location_ReferenceId, so many indoor
				// Bluetooth rows may share one Location.
				b.HasOne("GALNOTO.Database.DAL.Models.BluetoothConnection", "BluetoothConnection").WithOne("IndoorBluetoothBluetoothConnection").HasForeignKey("GALNOTO.Database.DAL.Models.IndoorBluetoothBluetoothConnection", "IndoorBluetoothId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Location", "Location").WithMany("IndoorBluetooth2NdLocation").HasForeignKey("Location_ReferenceId").HasConstraintName("FK_Indoor_Bluetooth_2nd_Location").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships17(EntityTypeBuilder b)
			{
				// The key KM200Gateway_WDNId lives on KM200GatewayExternalDevice, and deleting the
				// ExternalDevice removes that row.
				b.HasOne("GALNOTO.Database.DAL.Models.ExternalDevice", "ExternalDevice").WithOne("KM200GatewayExternalDevice").HasForeignKey("GALNOTO.Database.DAL.Models.KM200GatewayExternalDevice", "KM200Gateway_WDNId").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships18(EntityTypeBuilder b)
			{
				// A mapping rule joins one gateway and one device. Deleting either side removes
				// the rule, so no rule is left pointing at a missing gateway or device.
				b.HasOne("GALNOTO.Database.DAL.Models.KM200GatewayLocation", "Kmgateway").WithMany("KmdeviceMappingRules").HasForeignKey("KmgatewayId").HasConstraintName("FK_KM200Gateway").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.KMDeviceLocation", "Kmdevice").WithMany("KmdeviceMappingRules").HasForeignKey("KmdeviceId").HasConstraintName("FK_KM200Device").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships19(EntityTypeBuilder b)
			{
				// The key is KMDeviceId on KMDeviceLocationExternalDevice, under the explicit
				// constraint name FK_KMDevice.
				b.HasOne("GALNOTO.Database.DAL.Models.ExternalDevice", "ExternalDevice").WithOne("KMDeviceLocationExternalDevice").HasForeignKey("GALNOTO.Database.DAL.Models.KMDeviceLocationExternalDevice", "KMDeviceId").HasConstraintName("FK_KMDevice").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships20(EntityTypeBuilder b)
			{
				// The navigation ForAccessDevice is typed as Server, and its one-to-one key
				// KMDeviceId lives on KMDeviceLocationForAccessDevice. The gateway link is
				// one-to-many through KmgatewayId.
				b.HasOne("GALNOTO.Database.DAL.Models.KM200GatewayLocation", "Kmgateway").WithMany("KmdeviceWorkflowRule").HasForeignKey("KmgatewayId").HasConstraintName("wc_KM_Device_KM200GatewayId").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.Server", "ForAccessDevice").WithOne("KMDeviceLocationForAccessDevice").HasForeignKey("GALNOTO.Database.DAL.Models.KMDeviceLocationForAccessDevice", "KMDeviceId").HasConstraintName("FK_KMDevice_ForAccessDevice").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships21(EntityTypeBuilder b)
			{
				// Many limit rows hang off one TaldalorServerLightSensor through
				// TaldalorServerLightSensorId, and they are deleted along with it.
				b.HasOne("GALNOTO.Database.DAL.Models.TaldalorServerLightSensor", "TaldalorServerLightSensor").WithMany("LightSensorLimit").HasForeignKey("TaldalorServerLightSensorId").HasConstraintName("FK_enIndicator").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships22(EntityTypeBuilder b)
			{
				// Both relationships use Bluetooth_Key as the foreign key. Where both constraints
				// exist, a row's single key value must match a row in OutdoorBluetooth and also
				// one in TerminalUnit, and deleting either match removes the row.
				b.HasOne("GALNOTO.Database.DAL.Models.OutdoorBluetooth", "ForAudio").WithMany("Location_BluetoothLocationForAudios").HasForeignKey("Bluetooth_Key").OnDelete(DeleteBehavior.Cascade);
				b.HasOne("GALNOTO.Database.DAL.Models.TerminalUnit", "ForAudioZone").WithMany("Location_BluetoothLocationForAudioZones").HasForeignKey("Bluetooth_Key").OnDelete(DeleteBehavior.Cascade);
			}
            internal void ConfigureRelationships23(EntityTypeBuilder b)
			{
				// The same shared Bluetooth_Key pattern as above, with IndoorBluetooth and
				// IndoorBluetooth2 as the two principals.
				b.HasOne("GALNOTO.Database.DAL.Models.IndoorBluetooth", "ForAudio").WithMany("Location_BluetoothLocationForAudios").HasForeignKey("Bluetooth_Key").OnDelete(DeleteBehavior.Cascade);
				// No OnDelete is set, so EF Core's default applies: Cascade if Bluetooth_Key is
				// required, ClientSetNull if it is nullable.
				b.HasOne("GALNOTO.Database.DAL.Models.IndoorBluetooth2", "ForAudioZone").WithMany("Location_BluetoothLocationForAudioZones").HasForeignKey("Bluetooth_Key");
			}
        }
    }
}
