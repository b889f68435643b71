/*
 * Moves a MySQL schema forward by creating five tables (icons, KNX group addresses, KNX files,
 * last shadow groups and light dimmers), seeding four bitmap icon rows, and undoing all of it in
 * Down. Up creates the group address table before the two tables whose foreign keys point at it,
 * inserts seed rows only once the icon table exists, and adds one index per foreign key column at
 * the end. Down drops the referencing tables before the group address table they depend on.
 * BuildTargetModel gives Entity Framework Core the model as it stands once this migration is
 * applied, built from the same columns, lengths and keys as Up.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20251103091825_AddedIconsForSlidingDoorAndPatioDoor")]
    public partial class AddedIconsForSlidingDoorAndPatioDoor : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The icon table is the only one here whose key is generated by the database. The
            // MySql:ValueGenerationStrategy annotation makes Id an AUTO_INCREMENT bigint, while
            // every other table expects its integer key to be supplied by the caller. IconMimeType
            // is the only required column, so each insert must give it a value, as the seed rows
            // below do.
            migrationBuilder.CreateTable(
                name: "Icon",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    IconMimeType = table.Column<string>(type: "varchar(65)", maxLength: 65, nullable: false),
                    IconMatchData = table.Column<string>(type: "longtext", nullable: true),
                    Icon1 = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // Single-column key on the generated Id; the seed rows below write explicit Id
                    // values into this same column.
                    table.PrimaryKey("PK_Icon", x => x.Id);
                });

            // This table must exist before LastShadowGroup and LightDimmer are created, because
            // their foreign keys name it as principal table, and MySQL rejects a foreign key to a
            // table that does not exist yet.
            migrationBuilder.CreateTable(
                name: "KNXGroupAddress",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    ProjectName = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    RawData = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // Id has no value generation, so a row inserted without an explicit Id gets
                    // the int default rather than a new number, and a second such row collides on
                    // this key.
                    table.PrimaryKey("PK_KNXGroupAddress", x => x.Id);
                });

            // Standalone table with no foreign keys in either direction, so its position in the
            // creation and drop order does not matter; Password is nullable and Data is unbounded
            // longtext.
            migrationBuilder.CreateTable(
                name: "KnxFile",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    FileName = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    Folder = table.Column<string>(type: "varchar(512)", maxLength: 512, nullable: false),
                    Password = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: true),
                    Data = table.Column<string>(type: "longtext", nullable: true)
                },
                constraints: table =>
                {
                    // As with KNXGroupAddress, the int Id is not generated, so callers must supply
                    // a unique value per row.
                    table.PrimaryKey("PK_KnxFile", x => x.Id);
                });

            // ControlGroup and LeafGroup are plain required ints with no foreign key, while the
            // separate nullable ControlGroupAddressId and LeafGroupAddressId columns carry the
            // links to KNXGroupAddress.
            migrationBuilder.CreateTable(
                name: "LastShadowGroup",
                columns: table => new
                {
                    ControlGroup = table.Column<int>(type: "int", nullable: false),
                    LeafGroup = table.Column<int>(type: "int", nullable: false),
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    Destinations = table.Column<string>(type: "varchar(255)", maxLength: 255, nullable: false),
                    LeafGroupAddressId = table.Column<int>(type: "int", nullable: true),
                    ControlGroupAddressId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // Composite key: a row is unique per triple, so (1, 2, 7) and (1, 2, 8) can
                    // both exist, but a second (1, 2, 7) is rejected. The order of the three
                    // columns fixes the order of the key's index.
                    table.PrimaryKey("PK_LastShadowGroup", x => new { x.ControlGroup, x.LeafGroup, x.ShlDeviceId });
                    // Restrict means deleting a KNXGroupAddress row fails while any
                    // LastShadowGroup row still points at it; a null ControlGroupAddressId points
                    // nowhere and is not checked. The constraint name is 60 characters long, just
                    // under MySQL's 64-character identifier limit.
                    table.ForeignKey(
                        name: "FK_LastShadowGroup_ControlGroupAddress_ControlGroupAddressId",
                        column: x => x.ControlGroupAddressId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same rule for the leaf link: both links may target the same group address
                    // row, and the two are checked independently.
                    table.ForeignKey(
                        name: "FK_LastShadowGroup_LeafGroupAddress_LeafGroupAddressId",
                        column: x => x.LeafGroupAddressId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Five nullable int columns, each linking to KNXGroupAddress, so a dimmer can have
            // anywhere from zero to five of these links set, and the same group address may fill
            // several of them.
            migrationBuilder.CreateTable(
                name: "LightDimmer",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    IdOnOffId = table.Column<int>(type: "int", nullable: true),
                    IdModeId = table.Column<int>(type: "int", nullable: true),
                    IdIntensityId = table.Column<int>(type: "int", nullable: true),
                    IdLimitMinId = table.Column<int>(type: "int", nullable: true),
                    IdLimitMaxId = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The int Id is caller-supplied, like the other KNX tables; Name is required
                    // and limited to 180 characters.
                    table.PrimaryKey("PK_LightDimmer", x => x.Id);
                    // Each of the five links below uses Restrict, so a group address referenced by
                    // any dimmer link cannot be deleted until every such reference is cleared or
                    // the dimmer row is removed.
                    table.ForeignKey(
                        name: "FK_LightDimmer_KNXGroupAddress_IdIntensityId",
                        column: x => x.IdIntensityId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same restrictive link for the maximum-limit column.
                    table.ForeignKey(
                        name: "FK_LightDimmer_KNXGroupAddress_IdLimitMaxId",
                        column: x => x.IdLimitMaxId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same restrictive link for the minimum-limit column.
                    table.ForeignKey(
                        name: "FK_LightDimmer_KNXGroupAddress_IdLimitMinId",
                        column: x => x.IdLimitMinId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same restrictive link for the mode column.
                    table.ForeignKey(
                        name: "FK_LightDimmer_KNXGroupAddress_IdModeId",
                        column: x => x.IdModeId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Same restrictive link for the on/off column.
                    table.ForeignKey(
                        name: "FK_LightDimmer_KNXGroupAddress_IdOnOffId",
                        column: x => x.IdOnOffId,
                        principalTable: "KNXGroupAddress",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Seed rows for the icon table, inserted with explicit keys 1, 2, 4 and 5; 3 is not
            // among them. Each row of the two-dimensional array must follow the order of the
            // columns array (Id, Icon1, IconMatchData, IconMimeType, Name), not the order in which
            // CreateTable declared the columns. The L suffix makes each Id a long, matching the
            // bigint column. IconMatchData is null in every row, and IconMimeType is filled
            // because the column is required. Because the keys are explicit, later generated Ids
            // start above the largest seeded one.
            migrationBuilder.InsertData(
                table: "Icon",
                columns: new[] { "Id", "Icon1", "IconMatchData", "IconMimeType", "Name" },
                values: new object[,]
                {
                    { 1L, "AAAiIiLjsuQa6FqcHA5wJ2XaaFA8GssY0v1kUVhqAus72OoGku83Y6=4Lm-ks7WsaCmSZcOAaddT9o4Oa-26j7hx34UW-87C6Ii2x09GGLWz7AhSQIwgYBg36s8DL-W11KntxuWE5=00fPCfRoQCuknF-zDM9Ll8+pZ8Lhvj6MOLng3UdOkYm4VrC8SY4PR3wBlMm2MqQ3-WgSCvZjhITD50F0jqCSNfPOLHub-NdvKSAvf1w0du2BNoxeKk2CDbhJXTjcIVEywS72HkMZ58lR=hpq=K6YSf=4tBhg5eOgVKwCL7+tQLDTeaCxUppqotyx8r42mozVVqwP5cglAo0CgHzO9tlqyt6QuHabLJxuUjXS5hhB=6DGB6NUF3OWlYCzWMG5d7rKx4VTMui45z4IjwC9ebCK4zcXwpnVeapN3-rhRdT6G-v8phs7QsQU9-0aJzQseD=oDwgDvCZiQZ2pLYtxkaNNeDXbK5CohHVDkAzXZpUDI9ElG6wreYfVZNkUlpU3CoPlDLxnETo4NZYbXKzYmRnXe4KA5xitKevqX=Qj-=-9ijaFbh0B=hJ5wYP94KR0EdxaYA7MW781srKeBhm88+3wNgr+790GnqEqzYRnKucmabvjW1VXpGCjzQ9q2CbQvvE=netZY9Zv=Rp3bn6wuiR4ZCYM4c8nbYwsJBjhhRgt=Gxb86Bk0+qOVAHRYaomRGOinbdqgTqIBEROekhs0l=ZgA7kLavBH6jREn6ADv8fvmVe=AfIFu=ldKTDqcIHBHK9h1-JTqOTBhdFtd5AGLyGRVQHnTkvZKdU6DiUl+299kl6IJ1cd27wwBYrekdlHwDvn6TQGxOmBeM1y28bLlu8i7QC4RTgKbjVR3Cl8X=SX3P5kqWssJsXiLOXXZfvtKtyxHvKC25kpi-w54IXvDvoMU=6O4sMoAZ81F-LTMgi-DRX4=B4J+ltVC-ssm703eJ2akmsxVYnetanTRsYt7-6T6k6M325Ws3UkkLerbzhl-QcpKBAX2QHB3N=0wVk8ub5pnlysQyxHIjyNuKwAD7+k60x5xLWxUd+krg-qdfeUCX=n=uqwLX=uy=Bu0SAXleAqQO+lY7uoO3pH7FLliD9l37Hbv2XuZGC2FXWXxpA3RqXUE5UOicYTnpZBcvURHczbCS93QIJ+ezB141ZVp0XE2=SK=xyHasLWkkgN5xaITmb8qhtLqjmKKPnCW7=PuJZiQBqj0ABjnYKwr5eLHFAXW+HZ8yt7V6pO4aFXOl4NODXbdSyGKnu9XWvo0GypzVvcjxH-wxTp3foW=Ha4l6If9K3Lm4UwGjrxMwQx5x+6DKYiqM59W2aSHzqiODXANC3CLODDhxz5oklgPSnmIuW=gdQKqflCGu-eh51eLT4GHqxP8PUYmOjbVhmJcTdYLDGFL3lVqGdhLRH3Xm=Fy5FVmfzM22j9EsdXcjfNyDv+feyLfLjl+5uMDbDTTpL2SMLXxI47BCyjs5=9bDfWv=3vTPjAgIq8fpXe8HMpsieJzrl7j1pHqHYQEoIZd1fkRGBZOq71ZLXvnB8tnpiY=YudrEAkacUSSygBk3-GMkyrGrIU+MzqvGMIeLSO0p4O0wD5OwlVWyIJgvH9WN2MMoDmfOivrxgjO0qwVH0RLaSLC2ITRuvT9rGAdvIvSpmxjFYm7gd4JtNqPeF8Bc8WYqAwnn+iwn3ggR6bEiurON5f84MuXpMB85MKH0NrokBw3V247qkyFFv8jKg-7obgE4RQUT4GewnqbkilrNCANEFQooPsF1zbcH2wE32nYgTPZK6b3M4JrB5UIRSV-RzlZ6P74xzDDQAfWlwVCeCqG13y7MKazXNmK-pPhY3=R3QcBaqfgClplqYtAg4X5jhYkLE+p6b2kOk-jChLXhZ0wkIAjHv6awhqB+51ICBSyaTm6+uWcLpKQd1hmeFVvtqjElNvHqL+n0ojbJvxEHNx=uXt3Y=iC7LxA53AIkiZifrqp+ZMrfWIWmBBGmeVpFX2b=7SFItda6TdotZFt+cA701c02=t06Sm9FENb0YDroomcaquc3r=-icqxLn3lWiFAg4ZNsdImnylKHy8AktJQ9+9eLBCCphJdb7gao=TJFrctnhAsGrsFjb7mWQLxgIfDh4bBrWkTPh6138KRYDIlWdX=s==iUw2kaT4Nwb7yP6VKTPVf7Y4RjOUg5JtOj-T4NaveLiIsfJKXks8rOY4bfJp3i8+FK8E3ksjXa1R5Gd9-b76Gupwi1SzQnFyFCJgB9skQ0aZp=ClE0Sz-9aaXTdmNTe1NloHKuxNA6W8DjSpu3-Im3CnZ=6+90CkvIClnLexKiokEnt2TIaNhHHmhy6AgsZ5cI3HYPp3EmPkg7RWLeCj8JlDHdDbf0yc1mlZnriGqFTA5q2frLwOrjQDEr-evzd07IL+Xce2q8-KL-Etd3Mo-rWeVpP=q48Ncr3QZHbvkCuAjcp4L8q3Y7qTd+ipudtErYdux=zfrDh3XeXqfuJgLs1S9AevNrJZj4kTL-IfxbbioAt9pilRbVXxtalnfyhRey9AnUF8MJsJUFMKAJc-Fc8G519Vv+IgjeDyPlBoTqTWpsuUqZe0lQ5pzWNjsgXgKeFsRLCU=8WpxDdA8pvv4YJv31eznS54hMKEXhN2vLHQQz8vrvB5ByQBZl5seGCYr1ZQySytP+IslMUGubp2qFBf=6KL5qDXq=kN6=V3mHC7uH8zdL9vGmGbg8bjE84hnSvRO3uiQ==", null, "Bitmap", "HomegeneousSpaceCooling" },
                    { 2L, "AAAiIiLjsuQa6FqcHA5wJ2XaaFA8GssY0v1kUVhqAus72OoGku83Y6=4Lm-ks7WsaCmSZcOAaddT9o4Oa-26j7hx34UW-87C6Ii2x09GGLWz7AhSQIwgYBg36s8DL-W11KntxuWE5=00fPCfRoQCuknF-zDM9Ll8+pZ8Lhvj6MOLng3UdOkYm4VrC8SY4PR3wBlMm2MqQ3-WgSCvZjhITD50F0jqCSNfPOLHub-NdvKSAvf1w0du2BNoxeKk2CDbhJXTjcIVEywS72HkMZ58lR=hpq=K6YSf=4tBhg5eOgVKwCL7+tQLDTeaCxUppqotyx8r42mozVVqwP5cglAo0CgHzO9tlqyt6QuHabLJxuUjXS5hhB=6DGB6NUF3OWlYCzWMG5d7rKx4VTMui45z4IjwC9ebCK4zcXwpnVeapN3-rhRdT6G-v8phs7QsQU9-0aJzQseD=oDwgDvCZiQZ2pLYtxkaNNeDXbK5CohHVDkAzXZpUDI9ElG6wreYfVZNkUlpU3CoPlDLxnETo4NZYbXKzYmRnXe4KA5xitKevqX=Qj-=-9ijaFbh0B=hJ5wYP94KR0EdxaYA7MW781srKeBhm88+3wNgr+790GnqEqzYRnKucmabvjW1VXpGCjzQ9q2CbQvvE=netZY9Zv=Rp3bn6wuiR4ZCYM4c8nbYwsJBjhhRgt=Gxb86Bk0+qOVAHRYaomRGOinbdqgTqIBEROekhs0l=ZgA7kLavBH6jREn6ADv8fvmVe=AfIFu=ldKTDqcIHBHK9h1-JTqOTBhdFtd5AGLyGRVQHnTkvZKdU6DiUl+299kl6IJ1cd27wwBYrekdlHwDvn6TQGxOmBeM1y28bLlu8i7QC4RTgKbjVR3Cl8X=SX3P5kqWssJsXiLOXXZfvtKtyxHvKC25kpi-w54IXvDvoMU=6O4sMoAZ81F-LTMgi-DRX4=B4J+ltVC-ssm703eJ2akmsxVYnetanTRsYt7-6T6k6M325Ws3UkkLerbzhl-QcpKBAX2QHB3N=0wVk8ub5pnlysQyxHIjyNuKwAD7+k60x5xLWxUd+krg-qdfeUCX=n=uqwLX=uy=Bu0SAXleAqQO+lY7uoO3pH7FLliD9l37Hbv2XuZGC2FXWXxpA3RqXUE5UOicYTnpZBcvURHczbCS93QIJ+ezB141ZVp0XE2=SK=xyHasLWkkgN5xaITmb8qhtLqjmKKPnCW7=PuJZiQBqj0ABjnYKwr5eLHFAXW+HZ8yt7V6pO4aFXOl4NODXbdSyGKnu9XWvo0GypzVvcjxH-wxTp3foW=Ha4l6If9K3Lm4UwGjrxMwQx5x+6DKYiqM59W2aSHzqiODXANC3CLODDhxz5oklgPSnmIuW=gdQKqflCGu-eh51eLT4GHqxP8PUYmOjbVhmJcTdYLDGFL3lVqGdhLRH3Xm=Fy5FVmfzM22j9EsdXcjfNyDv+feyLfLjl+5uMDbDTTpL2SMLXxI47BCyjs5=9bDfWv=3vTPjAgIq8fpXe8HMpsieJzrl7j1pHqHYQEoIZd1fkRGBZOq71ZLXvnB8tnpiY=YudrEAkacUSSygBk3-GMkyrGrIU+MzqvGMIeLSO0p4O0wD5OwlVWyIJgvH9WN2MMoDmfOivrxgjO0qwVH0RLaSLC2ITRuvT9rGAdvIvSpmxjFYm7gd4FjgHw88YMnsJGEE9QsVzQLJ0aEIw7Zp6-VMvMz5rcg09FbjYuSk8zsxvnLEPvkq4ZXZ3BYXc6puDODBvoGZ0+OKHtMG41qdOHMCe7wIL2XaJsxI49PxTiqhHmTI7qTvStg26+=DGn0qsW1ioau4K8n=OtSw0vpn6RZOg8KlhJ-ZR41v0-AH4URgkABabgJnHSD-1bCwcgdRYz073xmkjhqbGPF+2tH9doURcslDyi7-ywyIZEVl8YWGTI58D47YuYGBqi4x0sAa2F1SIMrJZoDPC5qSFyxAVcmOL7SaMIyYC5YsBKXN8=anCBQQ2SpYgw3=R3QcBaqfgClplqYtAg4X5jhYkLE+p6b2UQk-jChLXhZ0wkIAjHv6awhqB+51ICBSyaTm6+uWcLpKQd1hmeFVvtqjElNvHqL+n0ojbJvxEHNx=uXt3Y=iC7LxA53AIkiZifrqp+ZMrfWIWmBBGmeVpFX2b=7SFItda6TdotZFt+cA701c02=t06Sm9FENb0YDroomcaquc3r=-icqxLn3lWiFAg4ZNsdImnylKHy8AktJQ9+9eLBCCphJdb7gao=TJFrctnhAsGrsFjb7mWQLxgIfDh4bBrWkTPh6138KRYDIlWdX=s==iUw2kaT4Nwb7yP6qKTPVf7Y4RjOUg5JtOj-T4NaveLiIsfJKXks8rOY4bfJp3i8+FK8E3ksjXa1R5Gd9-b76Gupwi1SzQnFyFCJgB9skQ0aZp=ClE0Sz-9aaXTdmNTe1NloHKuxNA6W8DjSpu3-Im3CnZ=6+90CkvIClnLexKiokEnt2TIaNhHHmhy6AgsZ5cI3HYPp3EmPkg7RWLeCj8JlDHdDbf0yc1mlZnriGqvTA5q2frLwOrjQDEr-evzd07IL+Xce2q8-KL-Etd3Mo-rWeVpP=q48Ncr3QZHbvkCuAjcp4L8q3Y7qTd+ipudtErYdux=zfrDh3XeXqfuJgLs1S9AevNrJZj4kTL-IfxbbioAt9pilRbVXxtalnfyhRey9AnUF8MJsJUFMKAJc-Fc8G519Vv+IgjeDyPlBoTqTWpsuUqZe0lQ5pzWNjsgXgKeFsRLCU=8WpxDdA8pvv4YJv31eznS54hMKEXhN2vLHQQz8vrvB5ByQBZl5seGCYr1ZQySytP+IslMUGubp2qFBf=6KL5qDXq=kN6=V3iHC7uH8zdL9vGmGbg8bjE84hnSvRO3uiQ==", null, "Bitmap", "Radiator" },
                    { 4L, "AAAiIiLjsuQa6FqcHA5wJ2XaaFA8GssY0v1kUVhqAus72OoGku83Y6=4Lm-ks7WsaCmSZcOAaddT9o4Oa-26j7hx34UW-87C6Ii2x09GGLWz7AhSQIwgYBg36s8DL-W11KntxuWE5=00fPCfRoQCuknF-zDM9Ll8+pZ8Lhvj6MOLng3UdOkYm4VrC8SY4PR3wBlMm2MqQ3-WgSCvZjhITD50F0jqCSNfPOLHub-NdvKSAvf1w0du2BNoxeKk2CDbhJXTjcIVEywS72HkMZ58lR=hpq=K6YSf=4tBhg5eOgVKwCL7+tQLDTeaCxUppqotyx8r42mozVVqwP5cglAo0CgHzO9tlqyt6QuHabLJxuUjXS5hhB=6DGB6NUF3OWlYCzWMG5d7rKx4VTMui45z4IjwC9ebCK4zcXwpnVeapN3-rhRdT6G-v8phs7QsQU9-0aJzQseD=oDwgDvCZiQZ2pLYtxkaNNeDXbK5CohHVDkAzXZpUDI9ElG6wreYfVZNkUlpU3CoPlDLxnETo4NZYbXKzYmRnXe4KA5xitKevqX=Qj-=-9ijaFbh0B=hJ5wYP94KR0EdxaYA7MW781srKeBhm88+3wNgr+790GnqEqzYRnKucmabvjW1VXpGCjzQ9q2CbQvvE=netZY9Zv=Rp3bn6wuiR4ZCYM4c8nbYwsJBjhhRgt=Gxb86Bk0+qOVAHRYaomRGOinbdqgTqIBEROekhs0l=ZgA7kLavBH6jREn6ADv8fvmVe=AfIFu=ldKTDqcIHBHK9h1-JTqOTBhdFtd5AGLyGRVQHnTkvZKdU6DiUl+299kl6IJ1cd27wwBYrekdlHwDvn6TQGxOmBeM1y28bLlu8i7QC4RTgKbjVR3Cl8X=SX3P5kqWssJsXiLOXXZfvtKtyxHvKC25kpi-w54IXvDvoMU=6O4sMoAZ81F-LTMgi-DRX4=B4J+ltVC-ssm703eJ2akmsxVYnetanTRsYt7-6T6k6M325Ws3UkkLerbzhl-QcpKBAX2QHB3N=0wVk8ub5pnlysQyxHIjyNuKwAD7+k60x5xLWxUd+krg-qdfeUCX=n=uqwLX=uy=Bu0SAXleAqQO+lY7uoO3pH7FLliD9l37Hbv2XuZGC2FXWXxpA3RqXUE5UOicYTnpZBcvURHczbCS93QIJ+ezB141ZVp0XE2=SK=xyHasLWkkgN5xaITmb8qhtLqjmKKPnCW7=PuJZiQBqj0ABjnYKwr5eLHFAXW+HZ8yt7V6pO4aFXOl4NODXbdSyGKnu9XWvo0GypzVvcjxH-wxTp3foW=Ha4l6If9K3Lm4UwGjrxMwQx5x+6DKYiqM59W2aSHzqiODXANC3CLODDhxz5oklgPSnmIuW=gdQKqflCGu-eh51eLT4GHqxP8PUYmOjbVhmJcTdYLDGFL3lVqGdhLRH3Xm=Fy5FVmfzM22j9EsdXcjfNyDv+feyLfLjl+5uMDbDTTpL2SMLXxI47BCyjs5=9bDfWv=3vTPjAgIq8fpXe8HMpsieJzrl7j1pHqHYQEoIZd1fkRGBZOq71ZLXvnB8tnpiY=YudrEAkacUSSygBk3-GMkyrGrIU+MzqvGMIeLSO0p4O0wD5OwlVWyIJgvH9WN2MMoDmfOivrxgjO0qwVH0RLaSLC2ITRuvT9rGAdvIvSpmxjFYm7gd4JtNqPeF8Bc8WYqAwnn+iwn3ggR6bEiurON5f84MuXpMB85MKH0NrokBw3V247qkyFFv8jKg-7obgE4RQUT4GewnqbkilrNCANEFQooPsF1zbcH2wE32nYgTPZK6b3M4JrB5UIRSV-RzlZ6P74xzDDQAfWlwVCeCqG13y7MKazXNmK-pPhY3=R3QcBaqfgClplqYtAg4X5jhYkLE+p6b2kOk-jChLXhZ0wkIAjHv6awhqB+51ICBSyaTm6+uWcLpKQd1hmeFVvtqjElNvHqL+n0ojbJvxEHNx=uXt3Y=iC7LxA53AIkiZifrqp+ZMrfWIWmBBGmeVpFX2b=7SFItda6TdotZFt+cA701c02=t06Sm9FENb0YDroomcaquc3r=-icqxLn3lWiFAg4ZNsdImnylKHy8AktJQ9+9eLBAC0hR6ezA4-uBjRXZl5seGCYr1ZQySytP+AslMUGubp2qFBf=6KL5qDXq=kN6=V3mHC7uH8zdL9vGmGbg8bjE84hnSvRO3uiQ==", null, "Bitmap", "SlidingDoor" },
                    { 5L, "AAAiIiLjsuQa6FqcHA5wJ2XaaFA8GssY0v1kUVhqAus72OoGku83Y6=4Lm-ks7WsaCmSZcOAaddT9o4Oa-26j7hx34UW-87C6Ii2x09GGLWz7AhSQIwgYBg36s8DL-W11KntxuWE5=00fPCfRoQCuknF-zDM9Ll8+pZ8Lhvj6MOLng3UdOkYm4VrC8SY4PR3wBlMm2MqQ3-WgSCvZjhITD50F0jqCSNfPOLHub-NdvKSAvf1w0du2BNoxeKk2CDbhJXTjcIVEywS72HkMZ58lR=hpq=K6YSf=4tBhg5eOgVKwCL7+tQLDTeaCxUppqotyx8r42mozVVqwP5cglAo0CgHzO9tlqyt6QuHabLJxuUjXS5hhB=6DGB6NUF3OWlYCzWMG5d7rKx4VTMui45z4IjwC9ebCK4zcXwpnVeapN3-rhRdT6G-v8phs7QsQU9-0aJzQseD=oDwgDvCZiQZ2pLYtxkaNNeDXbK5CohHVDkAzXZpUDI9ElG6wreYfVZNkUlpU3CoPlDLxnETo4NZYbXKzYmRnXe4KA5xitKevqX=Qj-=-9ijaFbh0B=hJ5wYP94KR0EdxaYA7MW781srKeBhm88+3wNgr+790GnqEqzYRnKucmabvjW1VXpGCjzQ9q2CbQvvE=netZY9Zv=Rp3bn6wuiR4ZCYM4c8nbYwsJBjhhRgt=Gxb86Bk0+qOVAHRYaomRGOinbdqgTqIBEROekhs0l=ZgA7kLavBH6jREn6ADv8fvmVe=AfIFu=ldKTDqcIHBHK9h1-JTqOTBhdFtd5AGLyGRVQHnTkvZKdU6DiUl+299kl6IJ1cd27wwBYrekdlHwDvn6TQGxOmBeM1y28bLlu8i7QC4RTgKbjVR3Cl8X=SX3P5kqWssJsXiLOXXZfvtKtyxHvKC25kpi-w54IXvDvoMU=6O4sMoAZ81F-LTMgi-DRX4=B4J+ltVC-ssm703eJ2akmsxVYnetanTRsYt7-6T6k6M325Ws3UkkLerbzhl-QcpKBAX2QHB3N=0wVk8ub5pnlysQyxHIjyNuKwAD7+k60x5xLWxUd+krg-qdfeUCX=n=uqwLX=uy=Bu0SAXleAqQO+lY7uoO3pH7FLliD9l37Hbv2XuZGC2FXWXxpA3RqXUE5UOicYTnpZBcvURHczbCS93QIJ+ezB141ZVp0XE2=SK=xyHasLWkkgN5xaITmb8qhtLqjmKKPnCW7=PuJZiQBqj0ABjnYKwr5eLHFAXW+HZ8yt7V6pO4aFXOl4NODXbdSyGKnu9XWvo0GypzVvcjxH-wxTp3foW=Ha4l6If9K3Lm4UwGjrxMwQx5x+6DKYiqM59W2aSHzqiODXANC3CLODDhxz5oklgPSnmIuW=gdQKqflCGu-eh51eLT4GHqxP8PUYmOjbVhmJcTdYLDGFL3lVqGdhLRH3Xm=Fy5FVmfzM22j9EsdXcjfNyDv+feyLfLjl+5uMDbDTTpL2SMLXxI47BCyjs5=9bDfWv=3vTPjAgIq8fpXe8HMpsieJzrl7j1pHqHYQEoIZd1fkRGBZOq71ZLXvnB8tnpiY=YudrEAkacUSSygBk3-GMkyrGrIU+MzqvGMIeLSO0p4O0wD5OwlVWyIJgvH9WN2MMoDmfOivrxgjO0qwVH0RLaSLC2ITRuvT9rGAdvIvSpmxjFYm7gd4JtNqPeF8Bc8WYqAwnn+iwn3ggR6bEiurON5f84MuXpMB85MKH0NrokBw3V247qkyFFv8jKg-7obgE4RQUT4GewnqbkilrNCANEFQooPsF1zbcH2wE32nYgTPZK6b3M4JrB5UIRSV-RzlZ6P74xzDDQAfWlwVCeCqG13y7MKazXNmK-pPhY3=R3QcBaqfgClplqYtAg4X5jhYkLE+p6b2kOk-jChLXhZ0wkIAjHv6awhqB+51ICBSyaTm6+uWcLpKQd1hmeFVvtqjElNvHqL+n0ojbJvxEHNx=uXt3Y=iC7LxA53AIkiZifrqp+ZMrfWIWmBBGmeVpFX2b=7SFItda6TdotZFt+cA701c02=t06Sm9FENb0YDroomcaquc3r=-icqxLn3lWiFAg4ZNsdImnylKHy8AktJQ9+9eLBAC0hR6ezA4WVuCKVZl5seGCYr1ZQySytP+8slMUGubp2qFBf=6KL5qDXq=kN6=V3mHC7uH8zdL9vGmGbg8bjE84hnSvRO3uiQ==", null, "Bitmap", "PatioDoor" }
                });

            // Indexes are added after all tables and seed data exist; each covers one foreign key
            // column, so lookups by group address and the Restrict checks on delete do not scan
            // the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_LastShadowGroup_ControlGroupAddressId",
                table: "LastShadowGroup",
                column: "ControlGroupAddressId");

            // Index for the leaf link, the counterpart of the control link index above.
            migrationBuilder.CreateIndex(
                name: "IX_LastShadowGroup_LeafGroupAddressId",
                table: "LastShadowGroup",
                column: "LeafGroupAddressId");

            // One index for each of the five LightDimmer link columns follows, each named after
            // its column so it matches the HasIndex calls in BuildTargetModel.
            migrationBuilder.CreateIndex(
                name: "IX_LightDimmer_IdIntensityId",
                table: "LightDimmer",
                column: "IdIntensityId");

            // Index for the maximum-limit link.
            migrationBuilder.CreateIndex(
                name: "IX_LightDimmer_IdLimitMaxId",
                table: "LightDimmer",
                column: "IdLimitMaxId");

            // Index for the minimum-limit link.
            migrationBuilder.CreateIndex(
                name: "IX_LightDimmer_IdLimitMinId",
                table: "LightDimmer",
                column: "IdLimitMinId");

            // Index for the mode link.
            migrationBuilder.CreateIndex(
                name: "IX_LightDimmer_IdModeId",
                table: "LightDimmer",
                column: "IdModeId");

            // Index for the on/off link, the last of the five.
            migrationBuilder.CreateIndex(
                name: "IX_LightDimmer_IdOnOffId",
                table: "LightDimmer",
                column: "IdOnOffId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the icon table also removes the four seeded rows, so no separate DeleteData
            // step is needed.
            migrationBuilder.DropTable(
                name: "Icon");

            // KnxFile has no links, so it can be dropped at any point in this sequence.
            migrationBuilder.DropTable(
                name: "KnxFile");

            // LastShadowGroup and LightDimmer must be dropped before KNXGroupAddress, because
            // their Restrict foreign keys still reference it until their own tables are gone.
            migrationBuilder.DropTable(
                name: "LastShadowGroup");

            // Last table that references KNXGroupAddress; after it is dropped, nothing points at
            // the group address table any more.
            migrationBuilder.DropTable(
                name: "LightDimmer");

            // Dropped last because it is the principal table for both LastShadowGroup and
            // LightDimmer; moving this call earlier would make MySQL refuse the drop while those
            // foreign keys exist.
            migrationBuilder.DropTable(
                name: "KNXGroupAddress");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Records the tooling version and MySQL's 64-character identifier limit, which caps
            // the names generated for keys, foreign keys and indexes.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Sets identity columns as the model-wide value generation strategy for MySQL; in Up
            // only Icon.Id carries the matching AUTO_INCREMENT annotation.
            MySqlModelBuilderExtensions.AutoIncrementColumns(modelBuilder);

            // Entity types are named by string here, so this method does not depend on the model
            // classes compiling; each block below repeats the columns, lengths, keys and table
            // name that Up creates.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.Icon", b =>
                {
                    // ValueGeneratedOnAdd together with the identity call below is the model-side
                    // counterpart of the AUTO_INCREMENT annotation on Icon.Id in Up.
                    b.Property<long>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    // Marks Id as a MySQL identity column, matching the
                    // MySqlValueGenerationStrategy.IdentityColumn annotation used in CreateTable.
                    MySqlPropertyBuilderExtensions.UseMySqlIdentityColumn(b.Property<long>("Id"));

                    // No max length is set, so this maps to longtext, the same type as the seeded
                    // Icon1 column.
                    b.Property<string>("Icon1")
                        .HasColumnType("longtext");

                    b.Property<string>("IconMatchData")
                        .HasColumnType("longtext");

                    // IsRequired makes this the only non-nullable string on Icon; the 65-character
                    // limit matches varchar(65) in Up.
                    b.Property<string>("IconMimeType")
                        .IsRequired()
                        .HasMaxLength(65)
                        .HasColumnType("varchar(65)");

                    b.Property<string>("Name")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    // Primary key on Id, matching PK_Icon in Up.
                    b.HasKey("Id");

                    b.ToTable("Icon");
                });

            // Group address entity: its int Id has no ValueGeneratedOnAdd, so Entity Framework
            // Core expects the application to assign it, in line with the plain int column in Up.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KNXGroupAddress", b =>
                {
                    // Key with no generation strategy, so the value set on the entity is what gets
                    // written.
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    b.Property<string>("ProjectName")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.Property<string>("RawData")
                        .HasColumnType("longtext");

                    b.HasKey("Id");

                    b.ToTable("KNXGroupAddress");
                });

            // Mirrors KnxFile from Up: required FileName and Folder, and nullable Password and
            // Data.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.KnxFile", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Unbounded longtext, nullable.
                    b.Property<string>("Data")
                        .HasColumnType("longtext");

                    b.Property<string>("FileName")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<string>("Folder")
                        .IsRequired()
                        .HasMaxLength(512)
                        .HasColumnType("varchar(512)");

                    // Nullable and limited to 128 characters, the same as varchar(128) in Up.
                    b.Property<string>("Password")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)");

                    b.HasKey("Id");

                    b.ToTable("KnxFile");
                });

            // Mirrors LastShadowGroup: three int parts of a composite key plus two nullable link
            // columns, each indexed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LastShadowGroup", b =>
                {
                    b.Property<int>("ControlGroup")
                        .HasColumnType("int");

                    b.Property<int>("LeafGroup")
                        .HasColumnType("int");

                    // The model marks this key part as ValueGeneratedOnAdd, so Entity Framework
                    // Core treats a default value on a new entity as one to be generated rather
                    // than written.
                    b.Property<int>("ShlDeviceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Nullable (int?), so a row may exist without a control group address link,
                    // matching nullable: true in Up.
                    b.Property<int?>("ControlGroupAddressId")
                        .HasColumnType("int");

                    // Required and limited to 255 characters, like the Destinations column in Up.
                    b.Property<string>("Destinations")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)");

                    b.Property<int?>("LeafGroupAddressId")
                        .HasColumnType("int");

                    // Key order ControlGroup, LeafGroup, ShlDeviceId matches PK_LastShadowGroup in
                    // Up; changing it here without changing Up would make the model and the schema
                    // disagree.
                    b.HasKey("ControlGroup", "LeafGroup", "ShlDeviceId");

                    // These two HasIndex calls correspond to the two IX_LastShadowGroup indexes
                    // created at the end of Up.
                    b.HasIndex("ControlGroupAddressId");

                    b.HasIndex("LeafGroupAddressId");

                    b.ToTable("LastShadowGroup");
                });

            // Mirrors LightDimmer: caller-assigned int key, required Name, and five nullable link
            // columns, each with its own index.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.LightDimmer", b =>
                {
                    b.Property<int>("Id")
                        .HasColumnType("int");

                    // Each of the five int? link columns maps to a nullable int column in Up, so
                    // any combination of links may be absent.
                    b.Property<int?>("IdIntensityId")
                        .HasColumnType("int");

                    b.Property<int?>("IdLimitMaxId")
                        .HasColumnType("int");

                    b.Property<int?>("IdLimitMinId")
                        .HasColumnType("int");

                    b.Property<int?>("IdModeId")
                        .HasColumnType("int");

                    b.Property<int?>("IdOnOffId")
                        .HasColumnType("int");

                    // Required, 180 characters, the same as varchar(180) in Up.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(180)
                        .HasColumnType("varchar(180)");

                    b.HasKey("Id");

                    // One HasIndex per link column, matching the five IX_LightDimmer indexes
                    // created in Up.
                    b.HasIndex("IdIntensityId");

                    b.HasIndex("IdLimitMaxId");

                    b.HasIndex("IdLimitMinId");

                    b.HasIndex("IdModeId");

                    b.HasIndex("IdOnOffId");

                    // Maps the entity to the LightDimmer table created in Up.
                    b.ToTable("LightDimmer");
                });
#pragma warning restore 612, 618
        }
    }
}
