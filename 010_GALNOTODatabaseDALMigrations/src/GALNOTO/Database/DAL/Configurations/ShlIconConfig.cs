/*
 * Seeds the ShlIcon table with a fixed set of icon rows through Entity Framework Core's HasData,
 * so the rows become part of the model and are written by migrations rather than at runtime.
 * Configure builds each row as a one-element array with an explicit Id, a resource name, a
 * category id and the same three image paths taken from the instance fields. Each row sets
 * IsDefaultIcon to true, and the category ids used are 1, 4 and 13. Seed rows are compared by key
 * between model snapshots, so changing any value here produces update, insert or delete statements
 * in the next generated migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    /// <summary>
    /// Implementing IEntityTypeConfiguration&lt;ShlIcon&gt; lets EF Core pass in the ShlIcon entity
    /// builder when this configuration is applied to the model. The class keeps no state besides
    /// the three path fields, so building the model more than once yields the same seed data each
    /// time.
    /// </summary>
    internal class ShlIconConfig : IEntityTypeConfiguration<ShlIcon>
    {
        /// <summary>
        /// Read only inside Configure, where it is copied into the LightPath property of every
        /// seeded row. Because every row gets this same string, a change here alters all rows at
        /// once, and the next migration will contain an update for each seeded Id.
        /// </summary>
        private string LightPath = "YouviWeb/Assets/Images/shl_icons/25_line.svg";
        /// <summary>
        /// Shared by every row as its DarkPath value. The field and the entity property have the
        /// same name, so in the initializers "DarkPath = DarkPath" assigns the property on the left
        /// from this field on the right.
        /// </summary>
        private string DarkPath = "YouviWeb/Assets/Images/shl_icons/23_line-dark.svg";
        /// <summary>
        /// Supplies the RedPath value for every seeded row. Like the other two paths, it is a
        /// relative string that is stored as given and is not checked or resolved against any file
        /// here.
        /// </summary>
        private string RedPath = "YouviWeb/Assets/Images/shl_icons/24_line-red.svg";

        /// <summary>
        /// Each HasData call adds its rows to the seed set for ShlIcon, so the many separate calls
        /// act like one call with all rows. Seed data needs explicit key values because the
        /// database does not generate them during a migration, which is why every entry sets Id.
        /// The Ids are not in the order of the numbered comments: entry 2, for example, uses Id
        /// 246. Passing "new ShlIcon[]" or "new ShlIcon[1]" with one initializer gives the same
        /// single-element array. If two entries shared an Id, the model would fail to build. If
        /// ShlIconCategoryId is mapped as a foreign key, the categories 1, 4 and 13 must exist
        /// before these rows are inserted.
        /// </summary>
        public void Configure(EntityTypeBuilder<ShlIcon> builder)
        {
            // 1. Door (Tür)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 1, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDoor", ShlIconCategoryId = 1 } });

            // 2. Hand Driable (Langholz)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 246, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHandDrivable", ShlIconCategoryId = 1 } });

            // 3. Lamp
            builder.HasData(new ShlIcon[1] { new ShlIcon { Id = 242, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconLamp", ShlIconCategoryId = 1 } });

            // 4. Heater (Heizung)
            builder.HasData(new ShlIcon[1] { new ShlIcon { Id = 241, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHeater", ShlIconCategoryId = 1 } });

            // 5. Projector
            builder.HasData(new ShlIcon[1] { new ShlIcon { Id = 199, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconProjector", ShlIconCategoryId = 13 } });

            // 6. Cover Roller
            builder.HasData(new ShlIcon[1] { new ShlIcon { Id = 240, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCoverRoller", ShlIconCategoryId = 1 } });

            // 7. Window Sensor
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 229, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWindowSensor", ShlIconCategoryId = 4 } });

            // 8. Window drivable (Fenster-Motor)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 19, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWindowDrivable", ShlIconCategoryId = 1 } });

            // 9. Fan
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 20, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFan", ShlIconCategoryId = 1 } });

            // 10. Vacuum Cleaner
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 21, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconVacuumCleaner", ShlIconCategoryId = 1 } });

            // 11. Coffee Machine (Kaffeemaschine)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 22, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCoffeeMachine", ShlIconCategoryId = 1 } });

            // 12. Music
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 23, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconMusic", ShlIconCategoryId = 1 } });

            // 13. Scene
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 203, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconScene", ShlIconCategoryId = 1 } });

            // 14. Flower
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 160, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFlower", ShlIconCategoryId = 4 } });

            // 15. Water
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 236, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWater", ShlIconCategoryId = 4 } });

            // 16. Fire
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 147, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFire", ShlIconCategoryId = 4 } });

            // 17. Alarm
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 205, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAlarm", ShlIconCategoryId = 4 } });

            // 18. Truck
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 168, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconTruck", ShlIconCategoryId = 1 } });

            // 19. Lightning
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 145, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconLightning", ShlIconCategoryId = 1 } });

            // 20. Start
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 175, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconStart", ShlIconCategoryId = 1 } });

            // 21. Sun
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 143, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSun", ShlIconCategoryId = 4 } });

            // 22. Moon
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 136, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconMoon", ShlIconCategoryId = 4 } });

            // 23. Power Plug (Steckdose)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 150, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPowerPlug", ShlIconCategoryId = 13 } });

            // 24. Magnet
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 249, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconMagnet", ShlIconCategoryId = 4 } });

            // 25. Star
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 162, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconStar", ShlIconCategoryId = 1 } });

            // 26. Sirene
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 248, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSirene", ShlIconCategoryId = 1 } });

            // 27. Siren
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 250, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSiren", ShlIconCategoryId = 4 } });

            // 28. Tilt Opening (Fenster-Kippschalter)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 251, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconTiltOpening", ShlIconCategoryId = 4 } });

            // 29. Heat Pump (Wärmepumpe)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 235, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHeatPump", ShlIconCategoryId = 13 } });

            // 30. State (Zustand)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 227, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconState", ShlIconCategoryId = 13 } });

            // 31. Sun Blind (Sonnenrollo)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 209, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSunBlind", ShlIconCategoryId = 13 } });

            // 32. Tv
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 196, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconTv", ShlIconCategoryId = 1 } });

            // 33. Home Sensor (Haussensor)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 185, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeSensor", ShlIconCategoryId = 1 } });

            // 34. Home Gauge
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 191, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeGauge", ShlIconCategoryId = 4 } });

            // 35. Garage (remote controlled door)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 192, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconGarage", ShlIconCategoryId = 4 } });

            // 36. Calendar
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 133, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCalendar", ShlIconCategoryId = 1 } });

            // 37. Music Ofova
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 228, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconMusicOfov", ShlIconCategoryId = 13 } });

            // 38. Computer
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 212, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconComputer", ShlIconCategoryId = 4 } });

            // 39. Home Alarm
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 213, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeAlarm", ShlIconCategoryId = 4 } });

            // 40. Home Shutdown (Zuhause aus)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 210, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeShutdown", ShlIconCategoryId = 4 } });

            // 41. Home On
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 201, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeOn", ShlIconCategoryId = 4 } });

            // 42. Outdoor Light (Außenbeleuchtung)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 218, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconOutdoorLight", ShlIconCategoryId = 4 } });

            // 43. Geraet
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 152, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconGeraet", ShlIconCategoryId = 4 } });

            // 44. Parent controlled switch (Elternkontrollierter Schalter)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 139, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconChildIcon", ShlIconCategoryId = 4 } });

            // 45. Picture
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 151, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPicture", ShlIconCategoryId = 4 } });

            // 46. Home flower (pot plant = Zimmerpflanze)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 158, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPotPlant", ShlIconCategoryId = 4 } });

            // 47. Picture album (Bilderalbum)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 153, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPictureAlbum", ShlIconCategoryId = 4 } });

            // 48. Laundry (Waschen)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 202, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconLaundry", ShlIconCategoryId = 4 } });

            // 49. Fuel Pump (Tankstelle)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 225, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFuelPump", ShlIconCategoryId = 13 } });

            // 50. Grid (Gitter)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 224, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFence", ShlIconCategoryId = 13 } });

            // 51. Star autumn (Herbststern)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 223, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconStarAutumn", ShlIconCategoryId = 13 } });

            // 52. Plugged (Eingesteckt)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 222, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPlugged", ShlIconCategoryId = 13 } });

            // 53. Bath
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 189, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconBath", ShlIconCategoryId = 4 } });

            // 54. Animation
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 188, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAnimation", ShlIconCategoryId = 4 } });

            // 55. Work (Werkstatt)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 187, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWork", ShlIconCategoryId = 4 } });

            // 56. House lazy (Haus faul)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 159, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHouseLazy", ShlIconCategoryId = 4 } });

            // 57. Teens (Teenager)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 190, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconTeens", ShlIconCategoryId = 4 } });

            // 58. Way Control (Wegesteuerung)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 135, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWayControl", ShlIconCategoryId = 4 } });

            // 59. Office (Büro)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 161, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconOffice", ShlIconCategoryId = 4 } });

            // 60. Factory (Fabrik)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 226, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFactory", ShlIconCategoryId = 13 } });

            // 61. Eco - Air Conditioning (Ökofaktor / Lüftung)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 211, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconEco", ShlIconCategoryId = 13 } });

            // 62. Sweeper (Saugschlauch)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 200, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSweeper", ShlIconCategoryId = 4 } });

            // 63. Face Smile
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 24, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFaceSmile", ShlIconCategoryId = 1 } });

            // 64. Face Upset
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 25, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFaceUpset", ShlIconCategoryId = 1 } });

            // 65. Robot
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 15, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconRobot", ShlIconCategoryId = 1 } });

            // 66. Utility Menu
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 174, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconUtilityMenu", ShlIconCategoryId = 1 } });

            // 67. Scene Menu
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 173, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSceneMenu", ShlIconCategoryId = 1 } });

            // 68. Heater small (Heizung klein)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 172, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSmallHeater", ShlIconCategoryId = 1 } });

            // 69. Fan small (Lüfter klein)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 171, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSmallFan", ShlIconCategoryId = 1 } });

            // 70. Old Phone
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 144, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconOldPhone", ShlIconCategoryId = 1 } });

            // 71. Sweeper small (Saugschlauch klein)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 170, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSmallSweeper", ShlIconCategoryId = 1 } });

            // 72. Picture small (Bild klein)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 169, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSmallPicture", ShlIconCategoryId = 1 } });

            // 73. Child (Kind)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 141, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconChild", ShlIconCategoryId = 4 } });

            // 74. People home (Zuhause)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 183, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPeopleHome", ShlIconCategoryId = 4 } });

            // 75. People away (People away = abwesend)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 157, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPeopleAway", ShlIconCategoryId = 1 } });

            // 76. Home on (Zuhause an)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 178, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHomeOn", ShlIconCategoryId = 1 } });

            // 77. Sensor (Sensorwerte)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 140, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSensor", ShlIconCategoryId = 13 } });

            // 78. Motion detected (Bewegung erkannt)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 176, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconMotion", ShlIconCategoryId = 4 } });

            // 79. Clock (Uhr)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 155, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconClock", ShlIconCategoryId = 4 } });

            // 80. Dusk (Dämmerung)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 154, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDusk", ShlIconCategoryId = 4 } });

            // 81. Water-Level (Wasserstand)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 137, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWaterLevel", ShlIconCategoryId = 4 } });

            // 82. Whether
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 142, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWither", ShlIconCategoryId = 4 } });

            // 83. Family
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 4, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconFamily", ShlIconCategoryId = 1 } });

            // 84. Eye
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 13, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconEye", ShlIconCategoryId = 1 } });

            // 85. Key
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 16, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconKey", ShlIconCategoryId = 1 } });

            // 86. Lock
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 17, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconLock", ShlIconCategoryId = 1 } });

            // 87. User
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 18, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconUser", ShlIconCategoryId = 1 } });

            // 88. Duck
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 221, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDuck", ShlIconCategoryId = 4 } });

            // 89. Car
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 219, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCar", ShlIconCategoryId = 1 } });

            // 90. Computer2
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 234, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconComputer2", ShlIconCategoryId = 4 } });

            // 91. Woodwork
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 197, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconWoodwork", ShlIconCategoryId = 1 } });

            // 92. Hot lazy (heißes Waschwasser)
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 252, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHotWater", ShlIconCategoryId = 13 } });

            // 93. Smart Home
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 237, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSmartHome", ShlIconCategoryId = 1 } });

            // 94. Doggy
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 238, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDoggy", ShlIconCategoryId = 1 } });

            // 95. Number Keypad
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 217, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconNumberKeypad", ShlIconCategoryId = 4 } });

            // 96. Abacus
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 134, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAbacus", ShlIconCategoryId = 4 } });

            // 97. Celsius
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 216, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCelsius", ShlIconCategoryId = 4 } });

            // 98. Bomb
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 186, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconBomb", ShlIconCategoryId = 4 } });

            // 99. Contact Frame
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 165, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconContactFrame", ShlIconCategoryId = 4 } });

            // 100. Bell
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 184, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconBell", ShlIconCategoryId = 4 } });

            // 101. Corn
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 132, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCorn", ShlIconCategoryId = 4 } });

            // 102. Perfume
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 166, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPerfume", ShlIconCategoryId = 4 } });

            // 103. Radio
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 231, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconRadio", ShlIconCategoryId = 4 } });

            // 104. Number Keypad ON
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 244, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconNumberKeypadOn", ShlIconCategoryId = 1 } });

            // 105. Save
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 243, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSave", ShlIconCategoryId = 1 } });

            // 106. Aso
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 247, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAso", ShlIconCategoryId = 1 } });

            // 107. Settings
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 230, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSettings", ShlIconCategoryId = 4 } });

            // 108. Help
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 204, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconHelp", ShlIconCategoryId = 4 } });

            // 109. Power
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 207, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPower", ShlIconCategoryId = 4 } });

            // 110. Pool
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 206, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconPool", ShlIconCategoryId = 13 } });

            // 111. Settings 3
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 214, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconSettings3", ShlIconCategoryId = 13 } });

            // 112. Viewer
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 208, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconViewer", ShlIconCategoryId = 1 } });

            // 113. Diary
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 215, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDiary", ShlIconCategoryId = 4 } });

            // 114. Diary 2
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 239, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconDiary2", ShlIconCategoryId = 1 } });

            // 115. Custom 1
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 164, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCustom1", ShlIconCategoryId = 4 } });

            // 116. Custom 2
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 220, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCustom2", ShlIconCategoryId = 4 } });

            // 117. Custom 3
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 195, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCustom3", ShlIconCategoryId = 1 } });

            // 118. Custom 4
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 198, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconCustom4", ShlIconCategoryId = 1 } });

            // 119. Traffic light
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 245, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconTrafficLight", ShlIconCategoryId = 1 } });

            // 120. Abu
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 233, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAbu", ShlIconCategoryId = 4 } });

            // 121. Auto Home Off
            builder.HasData(new ShlIcon[] { new ShlIcon { Id = 232, DarkPath = DarkPath, LightPath = LightPath, RedPath = RedPath, IsDefaultIcon = true, ResourceName = "IconAutoHomeOff", ShlIconCategoryId = 4 } });
        }
    }
}
