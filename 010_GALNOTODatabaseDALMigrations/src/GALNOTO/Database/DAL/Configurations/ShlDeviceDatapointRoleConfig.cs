/*
 * Seeds the lookup table of device datapoint roles through EF Core model configuration, so the
 * rows become part of the model and reach the database through migrations. Configure makes one
 * HasData call per role, each with a fixed integer Id and a Name, and as its last step hands the
 * same builder to ShlDeviceDatapointRoleEnumSeed.AddMissing. HasData seeds are compared against
 * the model snapshot when a migration is scaffolded, so an edit here changes the database only
 * after a new migration is added and applied. The Ids are listed in no particular order, and EF
 * Core keys each seed row by its Id, not by where it appears in this method.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    using GALNOTO.Database.DAL.Models;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using TaldaLor.Common;


    /// <summary>
    /// Being internal, other assemblies cannot name this type; its seeds take effect only once
    /// something applies it to a ModelBuilder while the context's model is built.
    /// </summary>
    internal class ShlDeviceDatapointRoleConfig : IEntityTypeConfiguration<ShlDeviceDatapointRole>
    {
        /// <summary>
        /// Runs while EF Core builds the model, which happens once per context type and is then
        /// cached, so these seeds are fixed for the life of the process and add nothing to each
        /// query. Every entry must carry an explicit Id, because HasData needs the key set even
        /// where the database could generate one, and two entries with the same Id make model
        /// building throw.
        /// </summary>
        public void Configure(EntityTypeBuilder<ShlDeviceDatapointRole> builder)
        {
            // Changing any seeded Id later makes the next scaffolded migration emit a DeleteData
            // for the old key and an InsertData for the new one rather than an update, so any rows
            // that reference the old key would no longer match a role.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 0,
                Name = "Role0"
            });
            // Name changes are tracked by key: renaming "State" here and adding a migration yields
            // an UpdateData for key 155 only, so its Id and anything pointing at it stay intact.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 155,
                Name = "State"
            });
            // Entries are not grouped by Id, and 20 sits between 155 and 165, so checking whether
            // an Id is already taken means searching the whole method rather than only the
            // neighbouring blocks.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 20,
                Name = "SetBridgingMode"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 165,
                Name = "StatusAlarmDeviceFailure"
            });
            // 165 and 166 share the StatusAlarm prefix with 236, 238, 239 and 240 further down;
            // related names are spread across the method rather than kept together, so edits to
            // one family have to look at all of them.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 166,
                Name = "StatusAlarmSupplyVoltage"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 143,
                Name = "B_Announcement"
            });
            // The low Ids 1, 4, 13 and 15 to 25 are spread over this method; 22 and 23 appear near
            // the end under the names Role22 and Role23 rather than next to 21 and 24.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 1,
                Name = "StatusSupplyVoltage"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 4,
                Name = "StatusHwError"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 13,
                Name = "StatusOverload"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 16,
                Name = "StatusEmergencyMode"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 17,
                Name = "StatusEmergencyLightInstalled"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 18,
                Name = "StatusSoftwareVersion"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 21,
                Name = "StatusBridgingModeText"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 24,
                Name = "StatusEmergencyModeJP"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 15,
                Name = "StatusBridgingIndirectLossLimit"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 19,
                Name = "StatusAutoStart"
            });
            // Names starting with StatusCommunicationError also appear under Ids 208, 213, 248,
            // 249, 250, 251 and 252, each as its own row with its own key.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 25,
                Name = "StatusCommunicationError"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 161,
                Name = "StatusSoftwareVersionText"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 134,
                Name = "StatusMacAddressText"
            });
            // Names beginning with B_ (141, 143 and 150) are seeded exactly like the Status
            // entries; nothing in this configuration treats any prefix specially.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 150,
                Name = "B_StopCurrent"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 162,
                Name = "StatusMacAddressText"
            });
            // Most Ids from 203 to 273 carry Status names, many of them variants of one base name
            // with suffixes such as Hmi, Modbus or Text, each variant being a separate row.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 245,
                Name = "StatusBridingLossLimitHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 133,
                Name = "StatusTempStop"
            });
            // 242 to 244 come before 203 to 205 in this list although their Ids are higher; that
            // order has no effect on which rows exist, since EF Core matches seed rows only by
            // key.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 242,
                Name = "StatusEmergencyModeModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 243,
                Name = "StatusBridgingLossLimitHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 244,
                Name = "StatusBridingLossLimitModbus"
            });
            // 203, 204 and 205 give one base name with Hmi, HmiModbus and Modbus suffixes on
            // consecutive Ids, and 218 to 220 and 221 to 222 follow the same pattern for other
            // base names, so a new variant needs a free Id rather than one inside these runs.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 203,
                Name = "StatusBridgingModeHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 204,
                Name = "StatusBridgingModeHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 205,
                Name = "StatusBridgingModeModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 208,
                Name = "StatusCommunicationErrorModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 213,
                Name = "StatusCommunicationErrorText"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 214,
                Name = "StatusDHCPModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 215,
                Name = "StatusDeviceFailure"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 216,
                Name = "StatusDeviceFailureModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 217,
                Name = "StatusDeviceFailureText"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 218,
                Name = "StatusEmergencyLightInstalledHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 219,
                Name = "StatusEmergencyLightInstalledHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 220,
                Name = "StatusEmergencyLightInstalledModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 221,
                Name = "StatusEmergencyModeHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 222,
                Name = "StatusEmergencyModeHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 223,
                Name = "StatusEmergencyModeText"
            });
            // 223, 224 and 225 carry the same base name with Text, TextEN and TextJP suffixes;
            // this configuration does not link them, so each is looked up on its own Id.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 224,
                Name = "StatusEmergencyModeTextEN"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 225,
                Name = "StatusEmergencyModeTextJP"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 226,
                Name = "StatusHighEmergencyLightCurrentHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 227,
                Name = "StatusHighEmergencyLightCurrentHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 228,
                Name = "StatusHighEmergencyLightCurrentModbus"
            });
            // 229 to 234 alternate an Hmi name and a Modbus name for three base names in turn,
            // IPAddress, Subnetmask and Gateway, using one Id each.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 229,
                Name = "StatusIPAddressHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 230,
                Name = "StatusIPAddressModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 231,
                Name = "StatusSubnetmaskHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 232,
                Name = "StatusSubnetmaskModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 233,
                Name = "StatusGatewayHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 234,
                Name = "StatusGatewayModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 235,
                Name = "StatusAutoStartHmi"
            });
            // Ids are not always consecutive within a family: StatusAutoStartHmi is 235 but
            // StatusAutoStartModbus is 237, while 236 is used further down by
            // StatusAlarmDeviceFailureModbus.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 237,
                Name = "StatusAutoStartModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 141,
                Name = "B_EmergencyModeSwitchOff"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 236,
                Name = "StatusAlarmDeviceFailureModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 239,
                Name = "StatusAlarmSupplyVoltageHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 246,
                Name = "StatusBridingLossLimitHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 238,
                Name = "StatusAlarmMainScanning"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 240,
                Name = "StatusAlarmSupplyVoltageModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 241,
                Name = "StatusBridgingLossLimitModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 247,
                Name = "StatusBridingLossLimitModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 248,
                Name = "StatusCommunicationErrorHmi"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 251,
                Name = "StatusCommunicationErrorModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 249,
                Name = "StatusCommunicationErrorHmiModbus"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 252,
                Name = "StatusCommunicationErrorText"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 250,
                Name = "StatusCommunicationErrorJP"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 255,
                Name = "StatusEmergencyOff"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 258,
                Name = "StatusEmergencyOn"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 259,
                Name = "StatusFunctionTestFailed"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 260,
                Name = "StatusFunctionTestPassed"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 261,
                Name = "StatusFunctionTestRunning"
            });
            // 262 to 265 seed four numbered parts of one name as four separate rows; nothing here
            // combines them, so each part stays a role of its own.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 262,
                Name = "StatusIPAddressPart1"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 263,
                Name = "StatusIPAddressPart2"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 264,
                Name = "StatusIPAddressPart3"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 265,
                Name = "StatusIPAddressPart4"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 266,
                Name = "StatusMacAddressPart1"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 267,
                Name = "StatusMacAddressPart2"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 270,
                Name = "StatusMacAddressPart5"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 271,
                Name = "StatusMacAddressPart6"
            });
            // 272 and 273 are the highest Ids in this method, so no explicit entry here takes an
            // Id above 273; whether the AddMissing call at the end uses such Ids is decided inside
            // that helper.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 272,
                Name = "StatusToggleEmergencyLightGroups"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 273,
                Name = "StatusButtonSimulation"
            });
            // From here on, names are made of "Role" and a number, and the number usually equals
            // the Id, as with Role153 at Id 153; nothing in this configuration derives one from
            // the other, so both are written out by hand in every block.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 153,
                Name = "Role153"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 176,
                Name = "Role176"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 154,
                Name = "Role154"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 137,
                Name = "Role137"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 142,
                Name = "Role142"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 202,
                Name = "Role202"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 144,
                Name = "Role144"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 170,
                Name = "Role170"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 169,
                Name = "Role169"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 168,
                Name = "Role168"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 145,
                Name = "Role145"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 175,
                Name = "Role175"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 198,
                Name = "Role198"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 197,
                Name = "Role197"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 174,
                Name = "Role174"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 173,
                Name = "Role144"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 172,
                Name = "Role170"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 171,
                Name = "Role174"
            });
            // Ids in this block are interleaved with no ordering, for example 211, 200 and 212 one
            // after another, so a new entry can go anywhere in the method as long as its Id is not
            // already used.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 211,
                Name = "Role211"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 200,
                Name = "Role200"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 212,
                Name = "Role212"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 157,
                Name = "Role157"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 178,
                Name = "Role178"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 140,
                Name = "Role140"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 185,
                Name = "Role185"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 191,
                Name = "Role191"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 192,
                Name = "Role192"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 164,
                Name = "Role164"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 195,
                Name = "Role195"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 210,
                Name = "Role210"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 201,
                Name = "Role201"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 207,
                Name = "Role207"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 206,
                Name = "Role206"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 160,
                Name = "Role160"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 147,
                Name = "Role147"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 135,
                Name = "Role135"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 189,
                Name = "Role189"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 188,
                Name = "Role188"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 187,
                Name = "Role187"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 159,
                Name = "Role159"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 190,
                Name = "Role190"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 186,
                Name = "Role186"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 184,
                Name = "Role184"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 132,
                Name = "Role132"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 183,
                Name = "Role183"
            });
            // Role22 and Role23 take Ids 22 and 23, which lie between the low Status Ids 21 and 24
            // seeded near the top of the method.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 22,
                Name = "Role22"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 23,
                Name = "Role23"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 209,
                Name = "Role209"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 196,
                Name = "Role196"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 199,
                Name = "Role199"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 136,
                Name = "Role136"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 152,
                Name = "Role152"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 139,
                Name = "Role139"
            });
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 151,
                Name = "Role151"
            });
            // Id 158 is the last explicit entry; everything above is declared directly, and only
            // the call below can add further seeds.
            builder.HasData(new ShlDeviceDatapointRole()
            {
                Id = 158,
                Name = "Role158"
            });
            // AddMissing gets the same builder only after every explicit HasData call, so any
            // seeds it adds join the ones above in one model; if it seeded an Id already used
            // here, model building would throw on the duplicate key, so this list and that helper
            // cannot both claim the same Id.
            ShlDeviceDatapointRoleEnumSeed.AddMissing(builder);
        }
    }
}
