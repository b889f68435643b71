/*
 * Defines one Entity Framework Core migration for a MySQL database. Up creates a plugin menu table
 * and a plugin-information table, each keyed by an auto-increment ID, and then seeds five plugin
 * rows with fixed IDs 0 to 4. BuildTargetModel describes the model as it stands after this
 * migration and repeats every column, key, table comment and seed row. EF compares that
 * description with later model changes to work out the next migration's operations. The two
 * methods share no runtime state, but they must agree: a length, comment or seed value changed in
 * only one of them shows up as corrective operations in the next migration.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201102084353_AddPluginInformationTable")]
    public partial class AddPluginInformationTable : Migration
    {
        /// <summary>
        /// Runs when the migration is applied, as two CreateTable calls followed by one InsertData.
        /// The insert has to come after the second CreateTable because it writes into that table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every column here except PlugIn_MenueName is NOT NULL. With unicode false, each
            // maxLength becomes a varchar length, so Hub_ApplicationCode becomes varchar(6) as the
            // snapshot below states. The latin1 charset and latin1_swedish_ci collation
            // annotations after the constraints apply to this table only. The second table gets no
            // table-level charset annotation in Up.
            migrationBuilder.CreateTable(
                name: "HubDynPlugInMenue",
                columns: table => new
                {
                    HubDynPlugInMenueID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Hub_IdenticationCode = table.Column<string>(unicode: false, maxLength: 80, nullable: false),
                    Hub_ApplicationCode = table.Column<string>(unicode: false, maxLength: 6, nullable: false),
                    Hub_LangCode = table.Column<string>(unicode: false, maxLength: 4, nullable: false),
                    PlugIn_Guid = table.Column<string>(unicode: false, maxLength: 107, nullable: false),
                    PlugIn_Key = table.Column<string>(unicode: false, maxLength: 45, nullable: false),
                    PlugIn_Order = table.Column<int>(nullable: false),
                    PlugIn_MenueName = table.Column<string>(unicode: false, maxLength: 50, nullable: true)
                },
                constraints: table =>
                {
                    // Single-column primary key on the identity column. Inserts that leave
                    // HubDynPlugInMenueID out get their value from MySQL's auto-increment counter.
                    // No seed rows are written to this table.
                    table.PrimaryKey("PK_HubDynPlugInMenue", x => x.HubDynPlugInMenueID);
                })
                .Annotation("MySql:CharSet", "latin1")
                .Annotation("Relational:Collation", "latin1_swedish_ci");

            // Apart from the key, only ImportPluginUnitNr and ImportPlugInVersion are NOT NULL.
            // The smallint(5) unsigned columns hold 0 to 65535. The blob column gets an explicit
            // NULL default, so inserts that omit it store NULL.
            migrationBuilder.CreateTable(
                name: "ImportPlugInInformation",
                columns: table => new
                {
                    ImportPlugInInformationID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ImportGUID = table.Column<string>(unicode: false, maxLength: 108, nullable: true),
                    ImportPluginUnitNr = table.Column<int>(nullable: false),
                    ImportDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ImportPlugInVersion = table.Column<short>(type: "smallint(5) unsigned", nullable: false),
                    ImportPlugInName = table.Column<string>(unicode: false, maxLength: 108, nullable: true),
                    DefaultCustomerName = table.Column<string>(unicode: false, maxLength: 116, nullable: true),
                    DefaultCustomerVersion = table.Column<short>(type: "smallint(5) unsigned", nullable: true),
                    ImportPluginFileName = table.Column<string>(unicode: false, maxLength: 108, nullable: true),
                    ImportPlugInUnitInformation = table.Column<byte[]>(type: "blob", nullable: true, defaultValueSql: "NULL")
                },
                constraints: table =>
                {
                    // The comment argument that follows becomes the MySQL table comment, and its
                    // \n escapes become real line breaks in the stored text. It must stay
                    // character-for-character equal to the HasComment text in BuildTargetModel, or
                    // the next migration will contain a comment change.
                    table.PrimaryKey("PK_ImportPlugInInformation", x => x.ImportPlugInInformationID);
                },
                comment: "Plugin Id/Code Changes: \n                nach Update: (08.09.2014)\n                Jetzt gibt es statt den Code's der Plugins ein extra chr(107) langes GUID Feld.\n\n                Plugin Id Changes: \n                nach Update: (05.09.2014)\n                durch Abfrage ob in die Tabellen \"DeviceConfiguration\" und \"beh_StatusCode\"\n                bereits das ImportPlugInUnitInformation-Feld angelegt wurde, wird nun immer das\n                Plugin-ID (also jetzt nicht mehr das ImportPlugInCode-Feld) geschrieben.                \n                ------------------------------------------------------------------------------------\n                <ImportPlugInInfromation beschreibt, welches Plugin importiert werden kann, falls \n        ImportStatus = \"wait_for_import\"\n                (in der Version YOUVI_1.4 wird hier nun auch das ImportPlugInVersion geschrieben!!)>\n                -------------------------------------------------\n                ImportPlugInCode    und   ImportPluginUnitNr    sind der Schlüssel, um die Daten im\n                                          Plugin dazu selektieren zu können\n                    ImportPlugInCode    wird aus \"DeviceConfiguration\" beschrieben\n                    ImportPluginUnitNr  wird von Hauptmodul's  \"get_plugin_info_\"-Function               \n                        vergeben\n\n                ImportPlugInName        ist der Plugin-Dateiname (*.dll?)\n                ImportPluginFileName    ist der Plugin-Datei-Name incl. Extension (*.dll)\n\n                ImportPlugInUnitInformation ist ein Parameter-Bereich, der je nach Plugins ausgefüllt ist. Dieses blob-Feld wird in der Haupt-Applikation im Unterverzeichnis\n                \"Plugins\" abgelegt.\n                ImportStatus: \"wait_for_import\"\nAlter Kommentar: Codecharacter for Annulated User (\"annulated_user\")\nAlter Kommentar: Codecharacter for perform import function of YOUVI_ImportPlugIn (\"perform_import_datasets\")\nAlter Kommentar: Codecharacter for Ignore and Annulated Datasets (\"wait_for_download\")");

            // The columns array sets the position of each value in every row. In the first row, 0
            // goes to ImportPlugInInformationID, "GENERIC" to DefaultCustomerName, 4 to
            // DefaultCustomerVersion, and so on, ending with 1 for ImportPluginUnitNr. The IDs are
            // given explicitly instead of being left to auto-increment. The blob is passed as
            // null, and all five rows share one fixed ImportDate. These rows must match the
            // HasData rows in BuildTargetModel.
            migrationBuilder.InsertData(
                table: "ImportPlugInInformation",
                columns: new[] { "ImportPlugInInformationID", "DefaultCustomerName", "DefaultCustomerVersion", "ImportDate", "ImportGUID", "ImportPlugInName", "ImportPlugInUnitInformation", "ImportPlugInVersion", "ImportPluginFileName", "ImportPluginUnitNr" },
                values: new object[,]
                {
                    { 0, "GENERIC", (short)4, new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local), "90FC4FF9-B13C-499b-A97F-6DF9911F056D", "TaldaLor.Import_CSV", null, (short)4, "TaldaLor.Import_CSV_1.5.1.dll", 1 },
                    { 1, "GENERIC", (short)1, new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local), "CA580922-8A7E-406b-86A7-31B7821F5CEB", "TaldaLor.Communication_KNX", null, (short)1, "TaldaLor.Communication_KNX_1.4*Interface_3.3*KNXcom211_1.0*KNXcom211_1.1 - Copie.dll", 4 },
                    { 2, "GENERIC", (short)1, new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local), "172B8F1D-B910-4cbd-ADEB-EDD7A0E3FC1D", "TaldaLor.Communication_IP", null, (short)1, "TaldaLor.Communication_IP_1.0*Interface_3.3.dll", 3 },
                    { 3, "GENERIC", (short)1, new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local), "26490408-ADCF-42e9-A5AC-96F8E61AA063", "TaldaLor.Communication_CSL", null, (short)1, "TaldaLor.Communication_CSL_1.2*Interface_3.3_1.0*PC900_1.0.dll", 2 },
                    { 4, "TORLENIA", (short)1, new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local), "B3155654-44E6-4259-907D-053C5063AD3D", "YOUVI.Export_CSV", null, (short)1, "YOUVI.Export_CSV_1.0.dll", 5 }
                });
        }

        /// <summary>
        /// Describes the target model as EF sees it once this migration is applied. It builds
        /// nothing in the database, and it runs only when EF needs the model for comparison.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Model-wide annotations. latin1 is the default charset for the model. 64 is MySQL's
            // identifier limit, so EF shortens generated names such as key names that would run
            // longer.
            modelBuilder
                .HasAnnotation("MySql:CharSet", "latin1")
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "3.1.8");

            // The entity is named by a string rather than a CLR type, so this description does not
            // depend on the current model class. Properties appear alphabetically after the key;
            // this does not change the physical column order, which comes from Up.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.HubDynPlugInMenue", b =>
                {
                    // ValueGeneratedOnAdd together with the identity strategy makes EF leave an
                    // unset key out of INSERT statements and read back the value MySQL generates.
                    b.Property<int>("HubDynPlugInMenueID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Required and limited to 6 characters, matching maxLength 6 and nullable
                    // false in Up.
                    b.Property<string>("Hub_ApplicationCode")
                        .IsRequired()
                        .HasMaxLength(6)
                        .IsUnicode(false)
                        .HasColumnType("varchar(6)");

                    // Required, 80 characters. The property name must stay spelled exactly as the
                    // column in Up, or EF treats the change as a rename.
                    b.Property<string>("Hub_IdenticationCode")
                        .IsRequired()
                        .HasMaxLength(80)
                        .IsUnicode(false)
                        .HasColumnType("varchar(80)");

                    // Required, 4 characters, the shortest column in this table.
                    b.Property<string>("Hub_LangCode")
                        .IsRequired()
                        .HasMaxLength(4)
                        .IsUnicode(false)
                        .HasColumnType("varchar(4)");

                    // Limited to 107 characters, one fewer than ImportGUID's 108 in the other
                    // table. A 108-character value that fits there would be rejected here.
                    b.Property<string>("PlugIn_Guid")
                        .IsRequired()
                        .HasMaxLength(107)
                        .IsUnicode(false)
                        .HasColumnType("varchar(107)");

                    // Required key text of up to 45 characters. Nothing here makes it unique.
                    b.Property<string>("PlugIn_Key")
                        .IsRequired()
                        .HasMaxLength(45)
                        .IsUnicode(false)
                        .HasColumnType("varchar(45)");

                    // The only optional string in this entity: without IsRequired it stays
                    // nullable, matching nullable true in Up.
                    b.Property<string>("PlugIn_MenueName")
                        .HasMaxLength(50)
                        .IsUnicode(false)
                        .HasColumnType("varchar(50)");

                    // A non-nullable int, so EF treats it as required without IsRequired. Nothing
                    // here constrains its values or makes them unique.
                    b.Property<int>("PlugIn_Order")
                        .HasColumnType("int");

                    // Same single-column key as PK_HubDynPlugInMenue in Up.
                    b.HasKey("HubDynPlugInMenueID");

                    // Maps to the exact table name created in Up; a different name here would
                    // appear as a table rename in the next migration.
                    b.ToTable("HubDynPlugInMenue");
                });

            // Same pattern for the plugin-information entity. The unsigned smallint columns are
            // described as ushort properties.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.ImportPlugInInformation", b =>
                {
                    // Identity key, handled on insert in the same way as HubDynPlugInMenueID. The
                    // seed rows below nevertheless supply explicit values 0 to 4.
                    b.Property<int>("ImportPlugInInformationID")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn);

                    // Optional, up to 116 characters. The seed rows use "GENERIC" for four rows
                    // and a different name for the fifth.
                    b.Property<string>("DefaultCustomerName")
                        .HasMaxLength(116)
                        .IsUnicode(false)
                        .HasColumnType("varchar(116)");

                    // Nullable ushort over an unsigned smallint, range 0 to 65535. The seeds use 4
                    // and 1.
                    b.Property<ushort?>("DefaultCustomerVersion")
                        .HasColumnType("smallint(5) unsigned");

                    // A MySQL datetime column stores no time zone, so the Local kind on the seeded
                    // values is not kept in the database.
                    b.Property<DateTime?>("ImportDate")
                        .HasColumnType("datetime");

                    // Optional, up to 108 characters. Each seeded GUID string is 36 characters,
                    // well inside the limit.
                    b.Property<string>("ImportGUID")
                        .HasMaxLength(108)
                        .IsUnicode(false)
                        .HasColumnType("varchar(108)");

                    // Optional name, up to 108 characters, the same limit as ImportGUID and
                    // ImportPluginFileName.
                    b.Property<string>("ImportPlugInName")
                        .HasMaxLength(108)
                        .IsUnicode(false)
                        .HasColumnType("varchar(108)");

                    // Declared as generated on add with a NULL default. When an entity's array is
                    // null, EF leaves the column out of the INSERT and the database default
                    // applies. The conversion attached here is part of the model and must remain
                    // in later snapshots, or EF reports a change.
                    b.Property<byte[]>("ImportPlugInUnitInformation")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("blob")
                        .HasConversion(new BinaryComparer(10000))
                        .HasDefaultValueSql("NULL");

                    // Required unsigned version number, 0 to 65535. Every seed row sets it, with
                    // values 4 and 1.
                    b.Property<ushort>("ImportPlugInVersion")
                        .HasColumnType("smallint(5) unsigned");

                    // Optional, 108 characters. The seeded values contain '*' separators and
                    // spaces, for example the row with ID 1, so nothing here restricts which
                    // characters a file name holds.
                    b.Property<string>("ImportPluginFileName")
                        .HasMaxLength(108)
                        .IsUnicode(false)
                        .HasColumnType("varchar(108)");

                    // Required int with no uniqueness rule. The seeds give IDs 0, 1, 2, 3, 4 the
                    // unit numbers 1, 4, 3, 2, 5, so a row's unit number and its ID are separate
                    // values.
                    b.Property<int>("ImportPluginUnitNr")
                        .HasColumnType("int");

                    // Key used by HasData below to tell which seed row is which.
                    b.HasKey("ImportPlugInInformationID");

                    // Same table name as the second CreateTable in Up.
                    b.ToTable("ImportPlugInInformation");

                    // Must repeat the comment passed to CreateTable in Up exactly; any difference
                    // makes the next migration alter the table comment.
                    b.HasComment("Plugin Id/Code Changes: \n                nach Update: (08.09.2014)\n                Jetzt gibt es statt den Code's der Plugins ein extra chr(107) langes GUID Feld.\n\n                Plugin Id Changes: \n                nach Update: (05.09.2014)\n                durch Abfrage ob in die Tabellen \"DeviceConfiguration\" und \"beh_StatusCode\"\n                bereits das ImportPlugInUnitInformation-Feld angelegt wurde, wird nun immer das\n                Plugin-ID (also jetzt nicht mehr das ImportPlugInCode-Feld) geschrieben.                \n                ------------------------------------------------------------------------------------\n                <ImportPlugInInfromation beschreibt, welches Plugin importiert werden kann, falls \n        ImportStatus = \"wait_for_import\"\n                (in der Version YOUVI_1.4 wird hier nun auch das ImportPlugInVersion geschrieben!!)>\n                -------------------------------------------------\n                ImportPlugInCode    und   ImportPluginUnitNr    sind der Schlüssel, um die Daten im\n                                          Plugin dazu selektieren zu können\n                    ImportPlugInCode    wird aus \"DeviceConfiguration\" beschrieben\n                    ImportPluginUnitNr  wird von Hauptmodul's  \"get_plugin_info_\"-Function               \n                        vergeben\n\n                ImportPlugInName        ist der Plugin-Dateiname (*.dll?)\n                ImportPluginFileName    ist der Plugin-Datei-Name incl. Extension (*.dll)\n\n                ImportPlugInUnitInformation ist ein Parameter-Bereich, der je nach Plugins ausgefüllt ist. Dieses blob-Feld wird in der Haupt-Applikation im Unterverzeichnis\n                \"Plugins\" abgelegt.\n                ImportStatus: \"wait_for_import\"\nAlter Kommentar: Codecharacter for Annulated User (\"annulated_user\")\nAlter Kommentar: Codecharacter for perform import function of YOUVI_ImportPlugIn (\"perform_import_datasets\")\nAlter Kommentar: Codecharacter for Ignore and Annulated Datasets (\"wait_for_download\")");

                    // Anonymous objects whose property names must match the properties declared
                    // above. The ushort casts match the property types.
                    // ImportPlugInUnitInformation is omitted and so stays null, like the null in
                    // InsertData. If a row is changed here but not in Up, for example row 4 with
                    // unit number 5, EF will emit update or delete operations for that key in the
                    // next migration.
                    b.HasData(
                        new
                        {
                            ImportPlugInInformationID = 0,
                            DefaultCustomerName = "GENERIC",
                            DefaultCustomerVersion = (ushort)4,
                            ImportDate = new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local),
                            ImportGUID = "90FC4FF9-B13C-499b-A97F-6DF9911F056D",
                            ImportPlugInName = "TaldaLor.Import_CSV",
                            ImportPlugInVersion = (ushort)4,
                            ImportPluginFileName = "TaldaLor.Import_CSV_1.5.1.dll",
                            ImportPluginUnitNr = 1
                        },
                        new
                        {
                            ImportPlugInInformationID = 1,
                            DefaultCustomerName = "GENERIC",
                            DefaultCustomerVersion = (ushort)1,
                            ImportDate = new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local),
                            ImportGUID = "CA580922-8A7E-406b-86A7-31B7821F5CEB",
                            ImportPlugInName = "TaldaLor.Communication_KNX",
                            ImportPlugInVersion = (ushort)1,
                            ImportPluginFileName = "TaldaLor.Communication_KNX_1.4*Interface_3.3*KNXcom211_1.0*KNXcom211_1.1 - Copie.dll",
                            ImportPluginUnitNr = 4
                        },
                        new
                        {
                            ImportPlugInInformationID = 2,
                            DefaultCustomerName = "GENERIC",
                            DefaultCustomerVersion = (ushort)1,
                            ImportDate = new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local),
                            ImportGUID = "172B8F1D-B910-4cbd-ADEB-EDD7A0E3FC1D",
                            ImportPlugInName = "TaldaLor.Communication_IP",
                            ImportPlugInVersion = (ushort)1,
                            ImportPluginFileName = "TaldaLor.Communication_IP_1.0*Interface_3.3.dll",
                            ImportPluginUnitNr = 3
                        },
                        new
                        {
                            ImportPlugInInformationID = 3,
                            DefaultCustomerName = "GENERIC",
                            DefaultCustomerVersion = (ushort)1,
                            ImportDate = new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local),
                            ImportGUID = "26490408-ADCF-42e9-A5AC-96F8E61AA063",
                            ImportPlugInName = "TaldaLor.Communication_CSL",
                            ImportPlugInVersion = (ushort)1,
                            ImportPluginFileName = "TaldaLor.Communication_CSL_1.2*Interface_3.3_1.0*PC900_1.0.dll",
                            ImportPluginUnitNr = 2
                        },
                        new
                        {
                            ImportPlugInInformationID = 4,
                            DefaultCustomerName = "TORLENIA",
                            DefaultCustomerVersion = (ushort)1,
                            ImportDate = new DateTime(2020, 9, 11, 14, 40, 38, 28, DateTimeKind.Local),
                            ImportGUID = "B3155654-44E6-4259-907D-053C5063AD3D",
                            ImportPlugInName = "YOUVI.Export_CSV",
                            ImportPlugInVersion = (ushort)1,
                            ImportPluginFileName = "YOUVI.Export_CSV_1.0.dll",
                            ImportPluginUnitNr = 5
                        });
                });
#pragma warning restore 612, 618
        }
    }
}
