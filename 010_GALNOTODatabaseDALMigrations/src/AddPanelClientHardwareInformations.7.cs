/*
 * Adds two tables to a MySQL database through Entity Framework Core, and Down removes them again.
 * Up first creates a hardware table keyed per row and a system-version table, then indexes the
 * hardware table's client column, and finally seeds the system-version table with 57 fixed rows.
 * The attributes on the class tie the migration to the YouviEntities context and give the
 * identifier that EF Core orders migrations by and records in its history table once Up completes.
 * No foreign key links the two tables, so neither the creation order nor the drop order in Down
 * depends on the other table existing. Nullable reference type checking is off for the whole file,
 * so the non-null string columns and seed values raise no nullability warnings.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Starts empty: Up seeds no rows here. The key column carries the MySQL identity
            // strategy, so it becomes an auto-increment column and inserts that leave it out get
            // the next number. PanelClientIdx is a plain int with no foreign key, so the database
            // does not check it against any other table. DiskVolumeMB maps a C# ulong to bigint
            // unsigned, so it holds 0 through 18,446,744,073,709,551,615 and cannot store a
            // negative number. Both disk text columns are non-null varchar(64), so every insert
            // must supply them, and the column type caps each at 64 characters.
            migrationBuilder.CreateTable(
                name: "PanelClientHardwareInformations",
                columns: table => new
                {
                    PanelClientHardwareInformationIdx = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PanelClientIdx = table.Column<int>(type: "int", nullable: false),
                    DiskVolumeMB = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    DiskDeviceId = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    DiskDeviceName = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                },
                constraints: table =>
                {
                    // Single-column primary key on the auto-increment id. Since the key is the
                    // only unique constraint, the table accepts any number of rows with the same
                    // client, disk id and disk name. The PK_ name is never referenced in Down,
                    // because dropping the table removes its key with it.
                    table.PrimaryKey("PK_PanelClientHardwareInformations", x => x.PanelClientHardwareInformationIdx);
                });

            // Every one of its 17 columns is non-null, so any insert, including the seed rows
            // below, must supply a value for each column. As in the first table, the key is an
            // auto-increment int. Timestamp is again a ulong stored as bigint unsigned, while
            // YouviSystemVersion, BuildNumber and PanelClientIdx are signed ints. The text columns
            // range from varchar(32) up to varchar(256) for Info, so a seed value or later insert
            // must fit the width of its own column. PanelClientIdx here has neither a foreign key
            // nor an index, unlike its counterpart in the hardware table.
            migrationBuilder.CreateTable(
                name: "YouviSystemVersions",
                columns: table => new
                {
                    YouviSystemVersionIdx = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    BuildNumber = table.Column<int>(type: "int", maxLength: 64, nullable: false),
                    Longitude = table.Column<string>(type: "varchar(128)", maxLength: 128, nullable: false),
                    Timestamp = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                    Info = table.Column<string>(type: "varchar(256)", maxLength: 256, nullable: false),
                    ServicePack = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    NumberOfUsers = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    OSType = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    OSVersion = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    PanelClientIdx = table.Column<int>(type: "int", nullable: false),
                    SerialNumber = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    SoftwareVersion = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    SoftwareVersionExt = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false),
                    SWTransientName = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    SystemType = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    Variant = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false),
                    YouviSystemVersion = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // The seed rows below supply keys 1 through 57 explicitly instead of letting
                    // the database generate them. MySQL moves its auto-increment counter past the
                    // highest explicit value, so on a freshly created table the first insert that
                    // omits the key receives 58. A later insert that names a key already used by a
                    // seed row, for example 57, fails with a duplicate-key error.
                    table.PrimaryKey("PK_YouviSystemVersions", x => x.YouviSystemVersionIdx);
                });

            // Non-unique index, so many hardware rows may share one PanelClientIdx; it serves
            // queries that filter or join the hardware table by client. It must come after the
            // CreateTable call for the same table, because the index needs the table and its
            // column to exist. Down has no matching DropIndex call, since dropping the table drops
            // every index on it.
            migrationBuilder.CreateIndex(
                name: "IX_PanelClientHardwareInformations_PanelClientIdx",
                table: "PanelClientHardwareInformations",
                column: "PanelClientIdx");

            // The seed rows are matched to columns by position in this columns array, not by the
            // order used in CreateTable above; after the key the array follows alphabetical order.
            // Tracing row 1: the first 1 goes to YouviSystemVersionIdx, the second 1 to
            // BuildNumber, the first text value to Info, the next to Longitude, and the later 1 to
            // PanelClientIdx. Reordering this array without reordering every row would therefore
            // place values under the wrong columns. The rectangular object array gives every row
            // the same length, here 17 entries, one for each listed column, so a column added to
            // the list needs a value added to each row.
            migrationBuilder.InsertData(
                table: "YouviSystemVersions",
                columns: new[] { "YouviSystemVersionIdx", "BuildNumber", "Info", "Longitude", "NumberOfUsers", "OSType", "OSVersion", "PanelClientIdx", "SerialNumber", "ServicePack", "SoftwareVersion", "SoftwareVersionExt", "SWTransientName", "SystemType", "Timestamp", "Variant", "YouviSystemVersion" },
                values: new object[,]
                {
                    { 1, 1, "REL_GER_3.0.065.1823", "R02C8207010030FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000126000071724", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam Northwind - Fabrikam Northwind 01.00.01", 106 },
                    { 2, 1, "REL_GER_3.0.065.1823", "R02C8215040015FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000450WEBA33610", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 3, 1, "REL_GER_3.0.065.1823", "R02C8213040029FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000410SCAB17625", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 4, 1, "REL_GER_3.0.065.1823", "R02C8213040027FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000410SCAB17623", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 5, 1, "REL_GER_3.0.065.1823", "R02C8213040028FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000410SCAB17624", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 6, 1, "REL_GER_3.0.065.1823", "R02C8210060028FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000610SCAD06948", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 7, 1, "REL_GER_3.0.065.1823", "R02C8208050007FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000580SCAB64006", "1", "C46V4R1000", "6", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 8, 1, "REL_GER_3.0.065.1823", "R02C8214080047FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000802A147A09864", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 9, 1, "REL_GER_3.0.065.1823", "R02C8213110008FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001117A147A2736", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 10, 1, "REL_GER_3.0.065.1823", "R02C8210090169FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000975510CAG65", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 11, 1, "REL_GER_3.0.065.1823", "R02C8210090167FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000975510CAG63", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 12, 1, "REL_GER_3.0.065.1823", "R02C8210090168FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000975510CAG64", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 13, 1, "REL_GER_3.0.065.1823", "R02C8210090170FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0000975510CAG66", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 14, 1, "REL_GER_3.0.065.1823", "R02C8215150035FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001556313TA50785", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 15, 1, "REL_GER_3.0.065.1823", "R02C8215150034FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001556313TA50784", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 16, 1, "REL_GER_3.0.065.1823", "R02C8215160020FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001666313CB60266", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 17, 1, "REL_GER_3.0.065.1823", "R02C8215160021FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001666313CB60267", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 18, 1, "REL_GER_3.0.065.1823", "R02C8215160022FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001666313CB60268", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 19, 1, "REL_GER_3.0.065.1823", "R02C8214120057FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001273614CSB12365", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 20, 1, "REL_GER_3.0.065.1823", "R02C8210120080FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001271014CSB03180", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 21, 1, "REL_GER_3.0.065.1823", "R02C8214120058FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001273614CSB12366", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 22, 1, "REL_GER_3.0.065.1823", "R02C8214120056FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001273614CSB12364", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 23, 1, "REL_GER_3.0.065.1823", "R02C8215170027FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001772914CSA86252", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 24, 1, "REL_GER_3.0.065.1823", "R02C8215170028FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001772914CSA86253", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 25, 1, "REL_GER_3.0.065.1823", "R02C8215170028FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001772914CSA86253", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 26, 1, "REL_GER_3.0.065.1823", "R02C8214080048FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001701615CSA53878", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 27, 1, "REL_GER_3.0.065.1823", "R02C8215020005FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001788015MA84712", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 28, 1, "REL_GER_3.0.065.1823", "R02C8213110009FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001788015MA84706", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 29, 1, "REL_GER_3.0.065.1823", "R02C8213110010FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001788015MA84707", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 30, 1, "REL_GER_3.0.065.1823", "R02C8213110011FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001788015MA84708", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 31, 1, "REL_GER_3.0.065.1823", "R02C8212100011FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47410", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 32, 1, "REL_GER_3.0.065.1823", "R02C8214120059FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47411", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 33, 1, "REL_GER_3.0.065.1823", "R02C8214120060FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47412", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 34, 1, "REL_GER_3.0.065.1823", "R02C8214120061FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47413", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 35, 1, "REL_GER_3.0.065.1823", "R02C8214120060FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47412", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 36, 1, "REL_GER_3.0.065.1823", "R02C8213120044FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001832415TA47408", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 37, 1, "REL_GER_3.0.065.1823", "R02C8215180031FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001864816CSA31272", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 38, 1, "REL_GER_3.0.065.1823", "R02C8215150036FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001562715EA70081", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 39, 1, "REL_GER_3.0.065.1823", "R02C8214130038FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001326815TA52411", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 40, 1, "REL_GER_3.0.065.1823", "R02C8215170029FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001713215CAA17857", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 41, 1, "REL_GER_3.0.065.1823", "R02C8214110005FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001135817CAD16179", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 42, 1, "REL_GER_3.0.065.1823", "R02C8212160003FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001611817CAC78550", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 43, 1, "REL_GER_3.0.065.1823", "R02C8212170003FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001716213TA32265", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 44, 1, "REL_GER_3.0.065.1823", "R02C8212170004FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001716213TA32266", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 45, 1, "REL_GER_3.0.065.1823", "R02C8212170005FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001716213TA32267", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 46, 1, "REL_GER_3.0.065.1823", "R02C8213180040FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001816713TA52506", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 47, 1, "REL_GER_3.0.065.1823", "R02C8214200001FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001822514TA01677", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 48, 1, "REL_GER_3.0.065.1823", "R02C8214200002FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001822514TA01678", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 49, 1, "REL_GER_3.0.065.1823", "R02C8214200003FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001822514TA01679", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 50, 1, "REL_GER_3.0.065.1823", "R02C8214200004FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001822514TA01680", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 51, 1, "REL_GER_3.0.065.1823", "R02C8214190019FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001640214TA11489", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 52, 1, "REL_GER_3.0.065.1823", "R02C8214190020FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001640214TA11490", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 53, 1, "REL_GER_3.0.065.1823", "R02C8214190021FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001640214TA11491", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 54, 1, "REL_GER_3.0.065.1823", "R02C8214190022FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001640214TA11492", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 55, 1, "REL_GER_3.0.065.1823", "R02C8214200005FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001846013TA32559", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 56, 1, "REL_GER_3.0.065.1823", "R02C8214200006FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001846013TA32560", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 },
                    { 57, 1, "REL_GER_3.0.065.1823", "R02C8214200008FF0000", "local", "Linux5.10.55-lcs_ml_v7_ECIII-112-g98cfb90a24f1", "02.01.65", 1, "0001846013TA32562", "1", "C46V4R1000", "7", "C46P30ECV4R1", "devel", 1668166111, "Fabrikam AG - Fabrikam Northwind 01.00.01", 106 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Up created this table first, and Down drops it first as well. The order is not
            // significant here: no foreign key joins the two tables, so either could be dropped
            // first. Dropping the table also removes its primary key and the PanelClientIdx index
            // that Up created, which is why no separate DropIndex step is needed. Every hardware
            // row stored since Up ran is discarded along with the table, because Down keeps no
            // copy of it.
            migrationBuilder.DropTable(
                name: "PanelClientHardwareInformations");

            // Removes the system-version table together with all 57 seeded rows and any rows
            // inserted afterwards. Running Up again recreates the table and reseeds keys 1 through
            // 57 with the same values, so rows added after the seed are not restored. Since every
            // seed row sets PanelClientIdx to 1 and no unique constraint exists beyond the key,
            // rows that differ only in their key, such as 24 and 25 or 33 and 35, are stored side
            // by side each time the seed runs.
            migrationBuilder.DropTable(
                name: "YouviSystemVersions");
        }
    }
}
