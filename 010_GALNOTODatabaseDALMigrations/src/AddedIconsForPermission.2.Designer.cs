using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedIconsForPermission : Migration
    {
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "8.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.Property<int>("Index")
                        .HasColumnType("int");

                    b.Property<ulong>("Value")
                        .HasColumnType("bigint unsigned");

                    b.HasKey("Index");

                    b.ToTable("devicevaluechange");

                    b.HasData(
                        new
                        {
                            Index = 139,
                            Value = 0UL
                        },
                        new
                        {
                            Index = 158,
                            Value = 0UL
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.PermissionBlock", b =>
                {
                    b.Property<int>("PermissionBlockId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Color")
                        .HasMaxLength(25)
                        .HasColumnType("varchar(25)");

                    b.Property<string>("Description")
                        .HasColumnType("varchar(500)");

                    b.Property<string>("PermissionBlockName")
                        .HasColumnType("varchar(100)");

                    b.HasKey("PermissionBlockId");

                    b.ToTable("permissionblock");

                    b.HasData(
                        new
                        {
                            PermissionBlockId = 1,
                            Color = "#B0E0E6",
                            Description = "Provides Devices/Visualisation, Calender",
                            PermissionBlockName = "Standard"
                        },
                        new
                        {
                            PermissionBlockId = 2,
                            Color = "#8FBC8B",
                            Description = "Enables user to create user/ set user rights / set features per building",
                            PermissionBlockName = "Administration"
                        },
                        new
                        {
                            PermissionBlockId = 3,
                            Color = "#d7ee9d",
                            Description = "Provides User Management",
                            PermissionBlockName = "User"
                        },
                        new
                        {
                            PermissionBlockId = 4,
                            Color = "#FDFD96",
                            Description = "Provides Building Management",
                            PermissionBlockName = "Buildings"
                        },
                        new
                        {
                            PermissionBlockId = 5,
                            Color = "#C8BFE7",
                            Description = "Provides Floor/Room/Device Rights Management",
                            PermissionBlockName = "Rights"
                        },
                        new
                        {
                            PermissionBlockId = 6,
                            Color = "#C8BFE6",
                            Description = "Provides Enable/Disable Setting and Features management",
                            PermissionBlockName = "Settings"
                        },
                        new
                        {
                            PermissionBlockId = 7,
                            Color = "#02aab0",
                            Description = "Provides to handle low level commands (onewire ports)",
                            PermissionBlockName = "Low Level"
                        },
                        new
                        {
                            PermissionBlockId = 8,
                            Color = "#40E0D0",
                            Description = "Provides to enable Network devices in the building",
                            PermissionBlockName = "Netzwork"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.Permissions", b =>
                {
                    b.Property<int>("PermissionsId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int>("ParentPermissionId")
                        .HasColumnType("int");

                    b.Property<int>("PermissionBlockId")
                        .HasColumnType("int");

                    b.Property<string>("PermissionName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)");

                    b.HasKey("PermissionsId");

                    b.HasIndex("ParentPermissionId");

                    b.HasIndex("PermissionBlockId");

                    b.ToTable("permissions");

                    b.HasData(
                        new
                        {
                            PermissionsId = 1,
                            ParentPermissionId = 1,
                            PermissionBlockId = 1,
                            PermissionName = "Visualisation"
                        },
                        new
                        {
                            PermissionsId = 2,
                            ParentPermissionId = 2,
                            PermissionBlockId = 1,
                            PermissionName = "Device"
                        },
                        new
                        {
                            PermissionsId = 3,
                            ParentPermissionId = 3,
                            PermissionBlockId = 1,
                            PermissionName = "Calendar"
                        },
                        new
                        {
                            PermissionsId = 4,
                            ParentPermissionId = 4,
                            PermissionBlockId = 1,
                            PermissionName = "Full Control"
                        },
                        new
                        {
                            PermissionsId = 5,
                            ParentPermissionId = 5,
                            PermissionBlockId = 2,
                            PermissionName = "Client"
                        },
                        new
                        {
                            PermissionsId = 6,
                            ParentPermissionId = 5,
                            PermissionBlockId = 2,
                            PermissionName = "General"
                        },
                        new
                        {
                            PermissionsId = 7,
                            ParentPermissionId = 5,
                            PermissionBlockId = 3,
                            PermissionName = "User Change"
                        },
                        new
                        {
                            PermissionsId = 8,
                            ParentPermissionId = 5,
                            PermissionBlockId = 4,
                            PermissionName = "Storey Change"
                        },
                        new
                        {
                            PermissionsId = 9,
                            ParentPermissionId = 5,
                            PermissionBlockId = 4,
                            PermissionName = "Building Select"
                        },
                        new
                        {
                            PermissionsId = 10,
                            ParentPermissionId = 5,
                            PermissionBlockId = 5,
                            PermissionName = "Settings"
                        },
                        new
                        {
                            PermissionsId = 11,
                            ParentPermissionId = 5,
                            PermissionBlockId = 4,
                            PermissionName = "Building Rights"
                        },
                        new
                        {
                            PermissionsId = 12,
                            ParentPermissionId = 5,
                            PermissionBlockId = 5,
                            PermissionName = "User Rights"
                        },
                        new
                        {
                            PermissionsId = 13,
                            ParentPermissionId = 5,
                            PermissionBlockId = 2,
                            PermissionName = "Functions"
                        },
                        new
                        {
                            PermissionsId = 14,
                            ParentPermissionId = 5,
                            PermissionBlockId = 4,
                            PermissionName = "My Building Rights"
                        },
                        new
                        {
                            PermissionsId = 30,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Devices"
                        },
                        new
                        {
                            PermissionsId = 31,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Device Command"
                        },
                        new
                        {
                            PermissionsId = 32,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Devices table"
                        },
                        new
                        {
                            PermissionsId = 33,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Rule"
                        },
                        new
                        {
                            PermissionsId = 34,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Building alert"
                        },
                        new
                        {
                            PermissionsId = 35,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Device Create"
                        },
                        new
                        {
                            PermissionsId = 36,
                            ParentPermissionId = 5,
                            PermissionBlockId = 5,
                            PermissionName = "Device Right"
                        },
                        new
                        {
                            PermissionsId = 37,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Setting"
                        },
                        new
                        {
                            PermissionsId = 38,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Phue"
                        },
                        new
                        {
                            PermissionsId = 39,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Rain sensor"
                        },
                        new
                        {
                            PermissionsId = 40,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Item Select"
                        },
                        new
                        {
                            PermissionsId = 41,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Restart"
                        },
                        new
                        {
                            PermissionsId = 42,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Standby"
                        },
                        new
                        {
                            PermissionsId = 43,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Delete Device"
                        },
                        new
                        {
                            PermissionsId = 44,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Refresh"
                        },
                        new
                        {
                            PermissionsId = 45,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Decouple by clock"
                        },
                        new
                        {
                            PermissionsId = 46,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Turn off in Percentage"
                        },
                        new
                        {
                            PermissionsId = 47,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Bluetooth"
                        },
                        new
                        {
                            PermissionsId = 48,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Scene3D"
                        },
                        new
                        {
                            PermissionsId = 49,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Script"
                        },
                        new
                        {
                            PermissionsId = 50,
                            ParentPermissionId = 5,
                            PermissionBlockId = 5,
                            PermissionName = "Floor Right"
                        },
                        new
                        {
                            PermissionsId = 51,
                            ParentPermissionId = 5,
                            PermissionBlockId = 5,
                            PermissionName = "Room Right"
                        },
                        new
                        {
                            PermissionsId = 52,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Create Device"
                        },
                        new
                        {
                            PermissionsId = 53,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Drag to move"
                        },
                        new
                        {
                            PermissionsId = 54,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Delete room"
                        },
                        new
                        {
                            PermissionsId = 89,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Add Room"
                        },
                        new
                        {
                            PermissionsId = 90,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Trigger Scene"
                        },
                        new
                        {
                            PermissionsId = 91,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Scene"
                        },
                        new
                        {
                            PermissionsId = 92,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Scene Properties"
                        },
                        new
                        {
                            PermissionsId = 93,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Scene Rule"
                        },
                        new
                        {
                            PermissionsId = 94,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Delete Scene"
                        },
                        new
                        {
                            PermissionsId = 95,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Master Style"
                        },
                        new
                        {
                            PermissionsId = 96,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Color Selection"
                        },
                        new
                        {
                            PermissionsId = 97,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Iconset"
                        },
                        new
                        {
                            PermissionsId = 98,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Canvas"
                        },
                        new
                        {
                            PermissionsId = 99,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Upload floor logo"
                        },
                        new
                        {
                            PermissionsId = 100,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Floor Properties(Settings)"
                        },
                        new
                        {
                            PermissionsId = 101,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Change ID"
                        },
                        new
                        {
                            PermissionsId = 102,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Remote Control"
                        },
                        new
                        {
                            PermissionsId = 103,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Building Settings"
                        },
                        new
                        {
                            PermissionsId = 104,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Canvas settings"
                        },
                        new
                        {
                            PermissionsId = 105,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Device Create"
                        },
                        new
                        {
                            PermissionsId = 106,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Room ID"
                        },
                        new
                        {
                            PermissionsId = 108,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Auto adjust"
                        },
                        new
                        {
                            PermissionsId = 110,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Script Properties"
                        },
                        new
                        {
                            PermissionsId = 114,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Routines"
                        },
                        new
                        {
                            PermissionsId = 118,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Status"
                        },
                        new
                        {
                            PermissionsId = 121,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Script settings"
                        },
                        new
                        {
                            PermissionsId = 123,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "User settings"
                        },
                        new
                        {
                            PermissionsId = 126,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Timer settings"
                        },
                        new
                        {
                            PermissionsId = 129,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Program"
                        },
                        new
                        {
                            PermissionsId = 130,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Port management"
                        },
                        new
                        {
                            PermissionsId = 131,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Assign setting"
                        },
                        new
                        {
                            PermissionsId = 132,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Setting Settings"
                        },
                        new
                        {
                            PermissionsId = 133,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Create Setting"
                        },
                        new
                        {
                            PermissionsId = 134,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Configuration"
                        },
                        new
                        {
                            PermissionsId = 135,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Pairing"
                        },
                        new
                        {
                            PermissionsId = 136,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Port Settings"
                        },
                        new
                        {
                            PermissionsId = 137,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Restart device"
                        },
                        new
                        {
                            PermissionsId = 138,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Settings"
                        },
                        new
                        {
                            PermissionsId = 139,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Wind active"
                        },
                        new
                        {
                            PermissionsId = 140,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Wind level"
                        },
                        new
                        {
                            PermissionsId = 141,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Rain active"
                        },
                        new
                        {
                            PermissionsId = 142,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Rain level"
                        },
                        new
                        {
                            PermissionsId = 143,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Temperature level"
                        },
                        new
                        {
                            PermissionsId = 144,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Lock level"
                        },
                        new
                        {
                            PermissionsId = 145,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Choose DEC port"
                        },
                        new
                        {
                            PermissionsId = 146,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Save Settings"
                        },
                        new
                        {
                            PermissionsId = 147,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Ch1,Ch2,Ch3 - SSID"
                        },
                        new
                        {
                            PermissionsId = 148,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Name"
                        },
                        new
                        {
                            PermissionsId = 149,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Status Off - SSID"
                        },
                        new
                        {
                            PermissionsId = 150,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Assign DEC Devices"
                        },
                        new
                        {
                            PermissionsId = 151,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Password"
                        },
                        new
                        {
                            PermissionsId = 152,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Confirm password"
                        },
                        new
                        {
                            PermissionsId = 153,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Option"
                        },
                        new
                        {
                            PermissionsId = 154,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Light"
                        },
                        new
                        {
                            PermissionsId = 155,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Select DEC Device"
                        },
                        new
                        {
                            PermissionsId = 156,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Option"
                        },
                        new
                        {
                            PermissionsId = 157,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Automatic Shade"
                        },
                        new
                        {
                            PermissionsId = 158,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Shade"
                        },
                        new
                        {
                            PermissionsId = 159,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Binding"
                        },
                        new
                        {
                            PermissionsId = 160,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Enable Natural"
                        },
                        new
                        {
                            PermissionsId = 161,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Frost protector"
                        },
                        new
                        {
                            PermissionsId = 162,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Delay Seconds"
                        },
                        new
                        {
                            PermissionsId = 163,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Timer Devices"
                        },
                        new
                        {
                            PermissionsId = 164,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Select device"
                        },
                        new
                        {
                            PermissionsId = 165,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Timer"
                        },
                        new
                        {
                            PermissionsId = 166,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Method name"
                        },
                        new
                        {
                            PermissionsId = 167,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Method properties"
                        },
                        new
                        {
                            PermissionsId = 168,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Workplace profiles"
                        },
                        new
                        {
                            PermissionsId = 169,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Schedule profiles"
                        },
                        new
                        {
                            PermissionsId = 170,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Status profiles"
                        },
                        new
                        {
                            PermissionsId = 171,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Electricity Settings"
                        },
                        new
                        {
                            PermissionsId = 172,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Temperature Settings"
                        },
                        new
                        {
                            PermissionsId = 173,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Devices Settings"
                        },
                        new
                        {
                            PermissionsId = 174,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Sensors Settings"
                        },
                        new
                        {
                            PermissionsId = 175,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Energy"
                        },
                        new
                        {
                            PermissionsId = 176,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Request Interval"
                        },
                        new
                        {
                            PermissionsId = 177,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Request Value"
                        },
                        new
                        {
                            PermissionsId = 178,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Interval"
                        },
                        new
                        {
                            PermissionsId = 179,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Day's Count"
                        },
                        new
                        {
                            PermissionsId = 180,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Tariff1 Rate"
                        },
                        new
                        {
                            PermissionsId = 181,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Tariff2 Rate"
                        },
                        new
                        {
                            PermissionsId = 182,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Account Name"
                        },
                        new
                        {
                            PermissionsId = 183,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Tariff2 Days"
                        },
                        new
                        {
                            PermissionsId = 184,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Tariff2 Days"
                        },
                        new
                        {
                            PermissionsId = 185,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Main SSID"
                        },
                        new
                        {
                            PermissionsId = 186,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Inner Heat Valves"
                        },
                        new
                        {
                            PermissionsId = 187,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Outer Heat Valves"
                        },
                        new
                        {
                            PermissionsId = 188,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Input Water"
                        },
                        new
                        {
                            PermissionsId = 189,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Permanence"
                        },
                        new
                        {
                            PermissionsId = 190,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Assigned DEC Valves"
                        },
                        new
                        {
                            PermissionsId = 191,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Inner Cool Valves"
                        },
                        new
                        {
                            PermissionsId = 192,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Outer Cool Valves"
                        },
                        new
                        {
                            PermissionsId = 193,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Inner light"
                        },
                        new
                        {
                            PermissionsId = 194,
                            ParentPermissionId = 30,
                            PermissionBlockId = 1,
                            PermissionName = "Outer Light"
                        });
                });
        }
    }
}
