using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
    public partial class AddedSaltToShlWebWidgetSetupTable : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterTable("SHL_TLG_CONFIG", oldComment: "Table to configure shl telegrams", comment: "");

            migrationBuilder.DropColumn(
                name: "salt",
                table: "SHL_SYSTEM");

            migrationBuilder.CreateTable(
                name: "SHL_ZONE",
                columns: table => new
                {
                    ID_ZON = table.Column<int>(type: "int", nullable: false),
                    ID_ZONPAR = table.Column<int>(type: "int", nullable: true),
                    ZON_NOD = table.Column<int>(type: "tinyint", nullable: false),
                    ZON_ADDRESS = table.Column<int>(type: "int", nullable: true),
                    ZON_NAME = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SHL_ZONE", x => x.ID_ZON);
                })
                .Annotation("MySql:CharSet", "utf8mb3");

            migrationBuilder.InsertData(
                table: "SHL_AREA",
                columns: new[] { "ID_LOC", "ID_ARE", "ARE_VISU_CMD", "ARE_VISU_CMD_ALTERNATE", "ARE_VISU_NO", "ARE_VISU_NO_ALTERNATE", "ARE_NAME", "ARE_SUBTYPE" },
                values: new object[] { 0, 0, 0, 0, 0, 0, "Erdgeschoss", (short)0 });

            migrationBuilder.InsertData(
                table: "SHL_AREA",
                columns: new[] { "ID_LOC", "ID_ARE", "ARE_VISU_CMD", "ARE_VISU_CMD_ALTERNATE", "ARE_VISU_NO", "ARE_VISU_NO_ALTERNATE", "ARE_NAME", "ARE_SUBTYPE" },
                values: new object[] { 0, 1, 0, 0, 0, 0, "1. Etage", (short)1 });

            migrationBuilder.RenameTable(
                name: "SHL_WEBWIDGET_SETUP",
                newName: "SHL_WEB_WIDGET_SETUP");

            migrationBuilder.CreateIndex(
                name: "shl_pan_idx",
                table: "SHL_USER_PANEL",
                columns: new[] { "ID_USR_CNT", "ID_PAN" });

            migrationBuilder.AddForeignKey(
                name: "shl_upa_fk_pan",
                table: "SHL_USER_PANEL",
                column: "ID_PAN",
                principalTable: "SHL_PANEL",
                principalColumn: "ID_PAN",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "shl_ucn_fk",
                table: "SHL_USER_PANEL",
                column: "ID_USR_CNT",
                principalTable: "SHL_USER_CONTACT",
                principalColumn: "ID_USR_CNT",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.UseCollation("utf8mb3_general_ci");
            modelBuilder.UseCharSet("utf8mb3");

            modelBuilder
                .HasAnnotation("_EFMigrationsUserSchema", null);

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlArea", b =>
                {
                    b.Property<int>("IdLoc")
                        .HasColumnType("int")
                        .HasColumnName("ID_LOC");

                    b.Property<int>("IdAre")
                        .HasColumnType("int")
                        .HasColumnName("ID_ARE");

                    b.Property<int>("AreVisuCmd")
                        .HasColumnType("int")
                        .HasColumnName("ARE_VISU_CMD");

                    b.Property<int?>("AreVisuCmdAlternate")
                        .HasColumnType("int")
                        .HasColumnName("ARE_VISU_CMD_ALTERNATE");

                    b.Property<int>("AreVisuNo")
                        .HasColumnType("int")
                        .HasColumnName("ARE_VISU_NO");

                    b.Property<int?>("AreVisuNoAlternate")
                        .HasColumnType("int")
                        .HasColumnName("ARE_VISU_NO_ALTERNATE");

                    b.Property<string>("AreName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("ARE_NAME");

                    b.Property<short>("AreSubtype")
                        .HasColumnType("smallint")
                        .HasColumnName("ARE_SUBTYPE");

                    b.HasKey("IdLoc", "IdAre");

                    b.ToTable("SHL_AREA", null, t =>
                        {
                            t.HasComment("Table to configure base areas");
                        });

                    b.HasData(
                        new
                        {
                            IdLoc = 0,
                            IdAre = 0,
                            AreName = "Erdgeeschoss (shl_area)",
                            AreSubtype = (short)0,
                            AreVisuCmd = 0,
                            AreVisuCmdAlternate = 0,
                            AreVisuNo = 0,
                            AreVisuNoAlternate = 0
                        },
                        new
                        {
                            IdLoc = 0,
                            IdAre = 1,
                            AreName = "1. Etage",
                            AreSubtype = (short)1,
                            AreVisuCmd = 0,
                            AreVisuCmdAlternate = 0,
                            AreVisuNo = 0,
                            AreVisuNoAlternate = 0
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlDevice", b =>
                {
                    b.Property<int>("IdDev")
                        .HasColumnType("int")
                        .HasColumnName("ID_DEV");

                    b.Property<int?>("IdLoc")
                        .HasColumnType("int")
                        .HasColumnName("ID_LOC");

                    b.Property<int?>("IdTyp")
                        .HasColumnType("int")
                        .HasColumnName("ID_TYP");

                    b.Property<int?>("DefNo")
                        .HasColumnType("int")
                        .HasColumnName("DEF_NO");

                    b.Property<int?>("DevGroup")
                        .HasColumnType("int")
                        .HasColumnName("DEV_GROUP");

                    b.Property<int?>("DevNoComp")
                        .HasColumnType("int")
                        .HasColumnName("DEV_NO_COMP");

                    b.Property<int?>("DevSerial")
                        .HasColumnType("int")
                        .HasColumnName("DEV_SERIAL");

                    b.Property<string>("IdExt")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnName("ID_EXT");

                    b.HasKey("IdDev");

                    b.HasIndex("IdLoc", "IdTyp");

                    b.ToTable("SHL_DEVICE", null, t =>
                        {
                            t.HasComment("List of all Devices on Bus");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlLocation", b =>
                {
                    b.Property<int>("IdLoc")
                        .HasColumnType("int")
                        .HasColumnName("ID_LOC");

                    b.Property<string>("LocName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("LOC_NAME");

                    b.HasKey("IdLoc");

                    b.ToTable("SHL_LOCATION", null, t =>
                        {
                            t.HasComment("Table to configure base locations");
                        });

                    b.HasData(
                        new
                        {
                            IdLoc = 0,
                            LocName = "Aaaa (shl_location)"
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlPanel", b =>
                {
                    b.Property<int>("IdPan")
                        .HasColumnType("int")
                        .HasColumnName("ID_PAN");

                    b.Property<int?>("IdPlg")
                        .HasColumnType("int")
                        .HasColumnName("ID_PLG");

                    b.Property<int>("PanConfig")
                        .HasColumnType("int")
                        .HasColumnName("PAN_CONFIG");

                    b.Property<int?>("PanCtrl")
                        .HasColumnType("int")
                        .HasColumnName("PAN_CTRL");

                    b.Property<int?>("PanIcon")
                        .HasColumnType("int")
                        .HasColumnName("PAN_ICON");

                    b.Property<int?>("PanNum")
                        .HasColumnType("int")
                        .HasColumnName("PAN_NUM");

                    b.Property<int?>("PanPos")
                        .HasColumnType("int")
                        .HasColumnName("PAN_POS");

                    b.Property<int>("PanSlid")
                        .HasColumnType("int")
                        .HasColumnName("PAN_SLID");

                    b.Property<int?>("PanSlider")
                        .HasColumnType("int")
                        .HasColumnName("PAN_SLIDER");

                    b.Property<int>("PanState")
                        .HasColumnType("int")
                        .HasColumnName("PAN_STATE");

                    b.Property<int?>("PanStates")
                        .HasColumnType("int")
                        .HasColumnName("PAN_STATES");

                    b.Property<int>("PanType")
                        .HasColumnType("int")
                        .HasColumnName("PAN_TYPE");

                    b.Property<int?>("PanVar")
                        .HasColumnType("int")
                        .HasColumnName("PAN_VAR");

                    b.Property<int?>("PanVlist")
                        .HasColumnType("int")
                        .HasColumnName("PAN_VLIST");

                    b.Property<int?>("PanVtype")
                        .HasColumnType("int")
                        .HasColumnName("PAN_VTYPE");

                    b.HasKey("IdPan");

                    b.HasIndex("IdPlg");

                    b.ToTable("SHL_PANEL", null, t =>
                        {
                            t.HasComment("List of all Panels created by Plugins");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlSystem", b =>
                {
                    b.Property<int?>("IdLoc")
                        .HasColumnType("int")
                        .HasColumnName("ID_LOC");

                    b.Property<int?>("IdUsrCnt")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CNT");

                    b.Property<int>("Id")
                        .HasColumnType("int")
                        .HasColumnName("ID");

                    b.Property<string>("VcCode")
                        .HasMaxLength(16)
                        .HasColumnType("char(16)")
                        .HasColumnName("vc_code");

                    b.Property<string>("VcName")
                        .HasMaxLength(16)
                        .HasColumnType("char(16)")
                        .HasColumnName("vc_name");

                    b.Property<string>("VcValue")
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("vc_value");

                    b.HasKey("Id");

                    b.HasIndex("IdLoc", "IdUsrCnt");

                    b.ToTable("SHL_SYSTEM", null, t =>
                        {
                            t.HasComment("Table to configure visu system settings");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserCategory", b =>
                {
                    b.Property<int>("IdUsrCat")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CAT");

                    b.Property<string>("UsrcatName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("USRCAT_NAME");

                    b.HasKey("IdUsrCat");

                    b.ToTable("SHL_USER_CATEGORY", null, t =>
                        {
                            t.HasComment("Table to configure base usercategories");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserCategoryPanel", b =>
                {
                    b.Property<int>("IdUsrCat")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CAT");

                    b.Property<int>("IdPan")
                        .HasColumnType("int")
                        .HasColumnName("ID_PAN");

                    b.Property<int>("UcpBController")
                        .HasColumnType("int")
                        .HasColumnName("UCP_B_CONTROLLER");

                    b.Property<int>("UcpBDisplay")
                        .HasColumnType("int")
                        .HasColumnName("UCP_B_DISPLAY");

                    b.Property<int>("UcpBSlider")
                        .HasColumnType("int")
                        .HasColumnName("UCP_B_SLIDER");

                    b.Property<int>("UcpBVariable")
                        .HasColumnType("int")
                        .HasColumnName("UCP_B_VARIABLE");

                    b.Property<int>("UcpREdit")
                        .HasColumnType("int")
                        .HasColumnName("UCP_R_EDIT");

                    b.Property<int>("UcpRVisible")
                        .HasColumnType("int")
                        .HasColumnName("UCP_R_VISIBLE");

                    b.Property<double>("UcpSax")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SAX");

                    b.Property<double>("UcpScxMax")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SCX_MAX");

                    b.Property<double>("UcpScxMin")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SCX_MIN");

                    b.Property<double>("UcpScyMax")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SCY_MAX");

                    b.Property<double>("UcpScyMin")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SCY_MIN");

                    b.Property<double>("UcpSfx")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SFX");

                    b.Property<double>("UcpSfy")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SFY");

                    b.Property<double>("UcpSix")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SIX");

                    b.Property<double>("UcpSiy")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SIY");

                    b.Property<double>("UcpSpx")
                        .HasColumnType("double")
                        .HasColumnName("UCP_SPX");

                    b.Property<bool>("UcpTBar")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("UCP_T_BAR");

                    b.HasKey("IdUsrCat", "IdPan");

                    b.HasIndex("IdPan");

                    b.ToTable("SHL_USER_CATEGORY_PANEL", null, t =>
                        {
                            t.HasComment("Table to configure display settings of panels per usercategory");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserContact", b =>
                {
                    b.Property<int>("IdUsrCnt")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CNT");

                    b.Property<int>("IdUsrCat")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CAT");

                    b.Property<string>("UsrcntAdditional")
                        .HasMaxLength(128)
                        .HasColumnType("varchar(128)")
                        .HasColumnName("USRCNT_ADDITIONAL");

                    b.Property<string>("UsrcntName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("USRCNT_NAME");

                    b.Property<string>("UsrcntPassword")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("varchar(255)")
                        .HasColumnName("USRCNT_PASSWORD");

                    b.HasKey("IdUsrCnt");

                    b.HasIndex("IdUsrCat");

                    b.ToTable("SHL_USER_CONTACT", null, t =>
                        {
                            t.HasComment("Table to configure users and their passwords");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlUserPanel", b =>
                {
                    b.Property<int>("IdUsrCnt")
                        .HasColumnType("int")
                        .HasColumnName("ID_USR_CNT");

                    b.Property<int>("IdPan")
                        .HasColumnType("int")
                        .HasColumnName("ID_PAN");

                    b.Property<int>("UpnBController")
                        .HasColumnType("int")
                        .HasColumnName("UPN_B_CONTROLLER");

                    b.Property<int>("UpnBDisplay")
                        .HasColumnType("int")
                        .HasColumnName("UPN_B_DISPLAY");

                    b.Property<int>("UpnBSlider")
                        .HasColumnType("int")
                        .HasColumnName("UPN_B_SLIDER");

                    b.Property<int>("UpnBVariable")
                        .HasColumnType("int")
                        .HasColumnName("UPN_B_VARIABLE");

                    b.Property<int>("UpnREdit")
                        .HasColumnType("int")
                        .HasColumnName("UPN_R_EDIT");

                    b.Property<int>("UpnRVisible")
                        .HasColumnType("int")
                        .HasColumnName("UPN_R_VISIBLE");

                    b.Property<double>("UpnSax")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SAX");

                    b.Property<double>("UpnScxMax")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SCX_MAX");

                    b.Property<double>("UpnScxMin")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SCX_MIN");

                    b.Property<double>("UpnScyMax")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SCY_MAX");

                    b.Property<double>("UpnScyMin")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SCY_MIN");

                    b.Property<double>("UpnSfx")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SFX");

                    b.Property<double>("UpnSfy")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SFY");

                    b.Property<double>("UpnSix")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SIX");

                    b.Property<double>("UpnSiy")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SIY");

                    b.Property<double>("UpnSpx")
                        .HasColumnType("double")
                        .HasColumnName("UPN_SPX");

                    b.Property<bool>("UpnTBar")
                        .HasColumnType("tinyint(1)")
                        .HasColumnName("UPN_T_BAR");

                    b.HasKey("IdUsrCnt", "IdPan");

                    b.HasIndex("IdPan");

                    b.ToTable("SHL_USER_PANEL", null, t =>
                        {
                            t.HasComment("Table to configure display settings of panels per user");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlVcth", b =>
                {
                    b.Property<int>("VcthHex")
                        .HasColumnType("int")
                        .HasColumnName("vcth_hex");

                    b.Property<int?>("VcthIndex")
                        .HasColumnType("int")
                        .HasColumnName("vcth_index");

                    b.Property<string>("VcthText")
                        .IsRequired()
                        .HasColumnType("text")
                        .HasColumnName("vcth_text");

                    b.HasKey("VcthHex");

                    b.ToTable("SHL_VCTH", null, t =>
                        {
                            t.HasComment("Text of information class");
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlWebWidgetSetup", b =>
                {
                    b.Property<int>("IdSetup")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdUsrCat")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<int?>("IdUsrCtn")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(16)
                        .HasColumnType("char(16)")
                        .HasColumnName("NAME");

                    b.Property<string>("Salt")
                        .IsRequired()
                        .HasMaxLength(128)
                        .HasColumnType("char(128)")
                        .HasColumnName("SALT");

                    b.HasKey("IdSetup");

                    b.ToTable("SHL_WEB_WIDGET_SETUP");

                    b.HasData(
                        new
                        {
                            IdSetup = -1,
                            Name = "Admin",
                            Salt = ""
                        },
                        new
                        {
                            IdSetup = 0,
                            Name = "Guest",
                            Salt = ""
                        });
                });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.ShlZone", b =>
                {
                    b.Property<int>("IdZon")
                        .HasColumnType("int")
                        .HasColumnName("ID_ZON");

                    b.Property<int?>("IdZonpar")
                        .HasColumnType("int")
                        .HasColumnName("ID_ZONPAR");

                    b.Property<int?>("ZonAddress")
                        .HasColumnType("int")
                        .HasColumnName("ZON_ADDRESS");

                    b.Property<string>("ZonName")
                        .IsRequired()
                        .HasMaxLength(64)
                        .HasColumnType("varchar(64)")
                        .HasColumnName("ZON_NAME");

                    b.Property<int>("ZonNod")
                        .HasColumnType("tinyint")
                        .HasColumnName("ZON_NOD");

                    b.HasKey("IdZon");

                    b.ToTable("SHL_ZONE");
                });
#pragma warning restore 612, 618
        }
    }
}
