/*
 * Creates a MySQL table of default background image records, indexes it on two integer columns and
 * fills it with 121 fixed rows, all in one migration step. Up runs the table creation, the two
 * index builds and the bulk insert in that order, because the indexes and rows need the table to
 * exist first. Down undoes the whole step with a single table drop. BuildTargetModel restates the
 * same columns, key, indexes and seed rows as an entity model, and EF Core compares later models
 * against it, so the two descriptions of the table and its rows have to stay identical.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230915132400_AddedDefaultBackgroundImages")]
    public partial class AddedDefaultBackgroundImages : Migration
    {
        /// <summary>
        /// EF Core calls Up when the database is moved forward past this migration, and the
        /// operations recorded on migrationBuilder run in the order they are added. The only
        /// precondition is that no table named DefaultBackgroundImages exists yet. If one does, the
        /// create fails and the index and insert operations after it are not reached. Every row
        /// inserted here carries an explicit Id, so running these operations again against an
        /// existing, filled table would collide on the primary key rather than add copies.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each column's type string is sent to MySQL as written, while maxLength and nullable
            // feed EF Core's own picture of the column. Id uses the identity strategy, which makes
            // it an AUTO_INCREMENT column. The seed rows below still set Id explicitly, and MySQL
            // then continues numbering after the largest stored value, so the first row the
            // application adds after seeding gets Id 122. Description, FileName and FileMimeType
            // are capped at 255 characters and Image at 500. Longer values are rejected or cut by
            // the server, depending on its SQL mode.
            migrationBuilder.CreateTable(
                name: "DefaultBackgroundImages",
                columns: b => new
                {
                    Id = b.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Description = b.Column<string>(type: "varchar(255) not null", maxLength: 255, nullable: false),
                    FileName = b.Column<string>(type: "varchar(255) not null", maxLength: 255, nullable: false),
                    FileData = b.Column<ulong>(type: "mediumblob not null", nullable: false),
                    FileMimeType = b.Column<string>(type: "varchar(255) not null", maxLength: 255, nullable: false),
                    Image = b.Column<string>(type: "varchar(500) not null", maxLength: 500, nullable: false),
                    DefaultTyp = b.Column<int>(type: "int", nullable: false),
                    Mandator = b.Column<int>(type: "int", nullable: false)
                }
                ,
                constraints: b =>
                {
                    // The primary key is on Id alone, so each seeded Id from 1 to 121 must be
                    // distinct, and no other column is constrained. The same Image path,
                    // DefaultTyp or Mandator value may appear in any number of rows. EF Core
                    // addresses constraints by the name recorded at creation, so renaming
                    // PK_DefaultBackgroundImages here would also require the matching name in any
                    // later migration that drops or alters this key.
                    b.PrimaryKey("PK_DefaultBackgroundImages", x => x.Id);
                });

			// This non-unique index on DefaultTyp lets queries that filter by that value avoid a
			// full table scan. With the seed data, a lookup for DefaultTyp = 3 reaches rows such
			// as Id 51 and Id 56 through this index. The index is built after the table and before
			// the insert, so MySQL maintains it as each seed row arrives. Swapping it with
			// InsertData would give the same final state. Moving it before CreateTable would fail,
			// because the table would not exist yet.
			migrationBuilder.CreateIndex(
                name: "IX_DefaultBackgroundImages_DefaultTyp",
                table: "DefaultBackgroundImages",
                column: "DefaultTyp");

			// Mandator gets its own index instead of sharing a composite one with DefaultTyp, so a
			// filter on both columns cannot be served by a single combined index. Every seeded row
			// has Mandator 0. Until other values are stored, a lookup on Mandator = 0 matches all
			// 121 rows and the index narrows nothing, while any other value matches none of the
			// seeded rows. No foreign key is declared on this column or on DefaultTyp here, so
			// MySQL accepts any integer in either.
			migrationBuilder.CreateIndex(
                name: "IX_DefaultBackgroundImages_Mandator",
                table: "DefaultBackgroundImages",
                column: "Mandator");

			// Values in each row are matched by position to the columns array, not to the order
			// the table was created in. Tracing the first row: 1 goes to Id, the next 1 to
			// DefaultTyp, "Standard" to Description, 1uL to FileData, "image/jpeg" to
			// FileMimeType, "background.jpg" to FileName, the path to Image and the final 0 to
			// Mandator. Ids run without gaps from 1 to 121, and rows differ only in Id, DefaultTyp
			// and Image. Some Image paths repeat, for example Ids 9 and 22, which the table
			// allows.
			migrationBuilder.InsertData(
                table: "DefaultBackgroundImages",
                columns: new[] { "Id", "DefaultTyp", "Description", "FileData", "FileMimeType", "FileName", "Image", "Mandator" },
                values: new object[,]
                {
                    { 1, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Anlass_Dunkel.jpg", 0 },
                    { 2, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Arbeitsplatz_Dunkel.jpg", 0 },
                    { 3, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Arbeitsplatz_Hell.jpg", 0 },
                    { 4, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Blau_Dunkel.jpg", 0 },
                    { 5, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Blau_Hell.jpg", 0 },
                    { 6, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Bord_Dunkel.jpg", 0 },
                    { 7, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Bord_Hell.jpg", 0 },
                    { 8, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Dunkelblau_Dunkel.jpg", 0 },
                    { 9, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Dunkelblau_Hell.jpg", 0 },
                    { 10, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Gruen_Dunkel.jpg", 0 },
                    { 11, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Gruen_Hell.jpg", 0 },
                    { 12, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Orange_Dunkel.jpg", 0 },
                    { 13, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Orange_Hell.jpg", 0 },
                    { 14, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Rot_Dunkel.jpg", 0 },
                    { 15, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Rot_Hell.jpg", 0 },
                    { 16, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Schwarz_Dunkel.jpg", 0 },
                    { 17, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Schwarz_Hell.jpg", 0 },
                    { 18, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Tuerkis_Dunkel.jpg", 0 },
                    { 19, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Tuerkis_Hell.jpg", 0 },
                    { 20, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Weiss_Dunkel.jpg", 0 },
                    { 21, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Weiss_Hell.jpg", 0 },
                    { 22, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Dunkelblau_Hell.jpg", 0 },
                    { 23, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_Zitrus_Hell.jpg", 0 },
                    { 24, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Einsatzstelle_Dunkel.jpg", 0 },
                    { 25, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Einsatzstelle_Hell.jpg", 0 },
                    { 26, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Kuechlungsanlage_Dunkel.jpg", 0 },
                    { 27, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Kuechlungsanlage_Hell.jpg", 0 },
                    { 28, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Orthopaedie_Dunkel.jpg", 0 },
                    { 29, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Orthopaedie_Hell.jpg", 0 },
                    { 30, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Poliklinik_Dunkel.jpg", 0 },
                    { 31, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Poliklinik_Hell.jpg", 0 },
                    { 32, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Schule_Dunkel.jpg", 0 },
                    { 33, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Schule_Hell.jpg", 0 },
                    { 34, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Tierklinik_Projekt_Dunkel.jpg", 0 },
                    { 35, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Tierklinik_Projekt_Hell.jpg", 0 },
                    { 36, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Karl-Lindner_Dunkel.jpg", 0 },
                    { 37, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Karl-Lindner_Hell.jpg", 0 },
                    { 38, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Wallis-4_Dunkel.jpg", 0 },
                    { 39, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Wallis-4_Hell.jpg", 0 },
                    { 40, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Zaunanlage_Dunkel.jpg", 0 },
                    { 41, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Zaunanlage_Hell.jpg", 0 },
                    { 42, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Zuschnitt_Dunkel.jpg", 0 },
                    { 43, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/Zuschnitt_Hell.jpg", 0 },
                    { 44, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-92-PELLAVAN-M500-EOS700.JPG", 0 },
                    { 45, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-93_51-Biegeeinheit-PLA.JPG", 0 },
                    { 46, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-94-Bandsaege-Schwein.JPG", 0 },
                    { 47, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-95-Doppelzentriertisch-Schwein.JPG", 0 },
                    { 48, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-97-Absenker-Klammern.JPG", 0 },
                    { 49, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-98-Bandsaege-Klammern.JPG", 0 },
                    { 50, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-99-Messschieber_Biegefehleranzeige.JPG", 0 },
                    { 51, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/halbzeugzuschnittsichereit.JPG", 0 },
                    { 52, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung.jpg", 0 },
                    { 53, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung_2.jpg", 0 },
                    { 54, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/QM_zuschnittsicherheit.JPG", 0 },
                    { 55, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Blau_Dunkel.jpg", 0 },
                    { 56, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Blau_Hell.jpg", 0 },
                    { 57, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Bord_Dunkel.jpg", 0 },
                    { 58, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Bord_Hell.jpg", 0 },
                    { 59, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Dunkelblau_Dunkel.jpg", 0 },
                    { 60, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Dunkelblau_Hell.jpg", 0 },
                    { 61, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Gruen_Dunkel.jpg", 0 },
                    { 62, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Gruen_Hell.jpg", 0 },
                    { 63, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Orange_Dunkel.jpg", 0 },
                    { 64, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Orange_Hell.jpg", 0 },
                    { 65, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Rot_Dunkel.jpg", 0 },
                    { 66, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Rot_Hell.jpg", 0 },
                    { 67, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Schwarz_Dunkel.jpg", 0 },
                    { 68, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Schwarz_Hell.jpg", 0 },
                    { 69, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Tuerkis_Dunkel.jpg", 0 },
                    { 70, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Tuerkis_Hell.jpg", 0 },
                    { 71, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Weiss_Dunkel.jpg", 0 },
                    { 72, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Weiss_Hell.jpg", 0 },
                    { 73, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Zitrus_Dunkel.jpg", 0 },
                    { 74, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN_Zitrus_Hell.jpg", 0 },
                    { 75, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Einsatzstelle_Dunkel.jpg", 0 },
                    { 76, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Einsatzstelle_Hell.jpg", 0 },
                    { 77, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Kuechlungsanlage_Dunkel.jpg", 0 },
                    { 78, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Kuechlungsanlage_Hell.jpg", 0 },
                    { 79, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Orthopaedie_Dunkel.jpg", 0 },
                    { 80, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Orthopaedie_Hell.jpg", 0 },
                    { 81, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Poliklinik_Dunkel.jpg", 0 },
                    { 82, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Poliklinik_Hell.jpg", 0 },
                    { 83, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Schule_Dunkel.jpg", 0 },
                    { 84, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Schule_Hell.jpg", 0 },
                    { 85, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Tierklinik_Projekt_Dunkel.jpg", 0 },
                    { 86, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Tierklinik_Projekt_Hell.jpg", 0 },
                    { 87, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Karl-Lindner_Dunkel.jpg", 0 },
                    { 88, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Karl-Lindner_Hell.jpg", 0 },
                    { 89, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Wallis-4_Dunkel.jpg", 0 },
                    { 90, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Wallis-4_Hell.jpg", 0 },
                    { 91, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Zaunanlage_Dunkel.jpg", 0 },
                    { 92, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Zaunanlage_Hell.jpg", 0 },
                    { 93, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Zuschnitt_Dunkel.jpg", 0 },
                    { 94, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Zuschnitt_Hell.jpg", 0 },
                    { 95, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-92-PELLAVAN-M500-EOS700.JPG", 0 },
                    { 96, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-93_51-Biegeeinheit-PLA.JPG", 0 },
                    { 97, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-94-Bandsaege-Schwein.JPG", 0 },
                    { 98, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-95-Doppelzentriertisch-Schwein.JPG", 0 },
                    { 99, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-97-Absenker-Klammern.JPG", 0 },
                    { 100, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-98-Bandsaege-Klammern.JPG", 0 },
                    { 101, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-99-Messschieber_Biegefehleranzeige.JPG", 0 },
                    { 102, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/halbzeugzuschnittsichereit.JPG", 0 },
                    { 103, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung.jpg", 0 },
                    { 104, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung_2.jpg", 0 },
                    { 105, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/QM_zuschnittsicherheit.JPG", 0 },
                    { 106, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/PELLAVAN-NY-Gitter-526x343.jpg", 0 },
                    { 107, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/PELLAVAN-NY-Gitter-526x343.jpg", 0 },
                    { 108, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/PELLAVAN-NY-Gitter-526x343.jpg", 0 },
                    { 109, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", 0 },
                    { 110, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", 0 },
                    { 111, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", 0 },
                    { 112, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/P20-PELLAVAN_Stahlblechkoffer-Bearbeitungszentrum_Varnier-DX_cutter.jpg", 0 },
                    { 113, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/P20-PELLAVAN_Stahlblechkoffer-Bearbeitungszentrum_Varnier-DX_cutter.jpg", 0 },
                    { 114, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Thermoskizze_nummeriert.png", 0 },
                    { 115, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Thermoskizze_nummeriert.png", 0 },
                    { 116, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/Thermoskizze_nummeriert.png", 0 },
                    { 117, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/ZTis-40-Zentriertisch.jpg", 0 },
                    { 118, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/ZTis-40-Zentriertisch.jpg", 0 },
                    { 119, 3, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN/ZTis-40-Zentriertisch.jpg", 0 },
                    { 120, 1, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Zuschnittausgabestation.jpg", 0 },
                    { 121, 2, "Standard", 1uL, "image/jpeg", "background.jpg", "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Zuschnittausgabestation.jpg", 0 }
                });
		}

		/// <summary>
		/// EF Core calls Down to reverse Up when the database is moved back before this migration.
		/// Dropping the table removes its primary key, both indexes and all 121 seed rows in one
		/// statement, so no separate DropIndex or DeleteData calls are needed. Rows the application
		/// added after Up, and edits made to seeded rows, are lost as well, because nothing here
		/// copies them out first.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name must match the one passed to CreateTable in Up exactly, or the drop targets
            // a different table or fails. If a later migration renames or reshapes this table, EF
            // Core reverts that migration first, since it walks migrations back in reverse order.
            // By the time this Down runs, the table therefore has the name and shape Up gave it.
            migrationBuilder.DropTable(
                name: "DefaultBackgroundImages");
        }

        /// <summary>
        /// BuildTargetModel describes the entity model as it stands once this migration has been
        /// applied. EF Core reads it as this migration's target model when comparing models, and it
        /// never touches the database; only Up and Down do that. Because of this split, a change
        /// made to Up but not here, or here but not in Up, leaves the recorded model and the real
        /// table out of step, and no error is raised when the migration runs.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The entity is named by its full type name as a string rather than through its CLR
            // type, so this description stays fixed even if the model class changes later. Every
            // property below is likewise given by name and type. The column type strings repeat
            // those from CreateTable, including the trailing not null. A differing string would
            // show up as a column change when a later model is compared with this one.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DefaultBackgroundImage", b =>
            {
                // ValueGeneratedOnAdd marks Id as database-generated, matching the identity
                // annotation in Up. For new entities whose Id still holds the default 0, EF Core
                // therefore leaves Id out of the INSERT and reads back the value MySQL assigns.
                // Seed rows are the exception: HasData must supply the key explicitly, which is
                // why every seed object below sets Id.
                b.Property<int>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // HasMaxLength(255) matches maxLength in Up. EF Core does not check string length
                // itself before saving, so an over-long Description is stopped or cut only by
                // MySQL, according to the column type.
                b.Property<string>("Description")
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255) not null");

                // The column type string is the same as in CreateTable, so the model and the table
                // agree on it. Every seed object below sets FileData to 1uL, the same value
                // InsertData writes, so the seed comparison finds no difference for this property.
                b.Property<ulong>("FileData")
                    .HasColumnType("mediumblob not null");

                // FileMimeType is capped at 255 characters, like the other short text columns.
                // Every seeded row stores "image/jpeg" as a fixed value per row. Nothing here
                // derives it from the Image path or reads the file to set it.
                b.Property<string>("FileMimeType")
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255) not null");

                // FileName is capped at 255 characters. All seed rows share "background.jpg", so
                // this value does not tell rows apart; the path that distinguishes one image from
                // another is held in Image. Queries that need a single seeded row have to select
                // by Id or Image.
                b.Property<string>("FileName")
                    .HasMaxLength(255)
                    .HasColumnType("varchar(255) not null");

                // Image is the only text column with a 500-character limit, leaving room for
                // relative paths through nested folders. Even the longest seeded path, which runs
                // through a second-level folder, stays well below that limit. Every seeded value
                // starts with img/background_images/, so these are relative paths that the
                // database stores as plain text without checking that any file exists.
                b.Property<string>("Image")
                    .HasMaxLength(500)
                    .HasColumnType("varchar(500) not null");

                // DefaultTyp is a plain int with no enum conversion or allowed range declared, so
                // the database accepts any integer. The seed rows use only the values 1, 2 and 3.
                b.Property<int>("DefaultTyp")
                    .HasColumnType("int");

                // Mandator is likewise a non-null int. All seeded rows carry 0, so they share one
                // Mandator value, and a query restricted to any other value returns none of them.
                b.Property<int>("Mandator")
                    .HasColumnType("int");

                // HasKey("Id") matches the PK_DefaultBackgroundImages constraint from Up, and
                // HasData depends on it. EF Core identifies each seed row by its Id: if a later
                // model changes the data of, say, Id 5, the next migration emits an update for
                // that row, and removing an Id from the seed list emits a delete.
                b.HasKey("Id");

                // HasIndex matches the index created in Up. No name is given here, so EF Core's
                // default naming applies: IX_ followed by the table and column names, giving
                // IX_DefaultBackgroundImages_DefaultTyp, the same name used in CreateIndex. A
                // different name on either side would show up as a drop and re-create in the next
                // migration.
                b.HasIndex("DefaultTyp");

                // The default naming rule yields IX_DefaultBackgroundImages_Mandator, matching Up.
                // Each index is declared on its own, so removing just this line in a later model
                // would produce only a drop of this index and leave the DefaultTyp index
                // untouched.
                b.HasIndex("Mandator");

                // ToTable binds the entity to the table name that Up creates and Down drops. With
                // a different name here, the next model comparison would plan a rename or a new
                // table instead of seeing no change, even though the database itself would be
                // unaffected until that migration ran.
                b.ToTable("DefaultBackgroundImages");

                // HasData records the seed rows as part of the model, using anonymous objects
                // whose property names correspond to the properties declared above. The 121
                // objects repeat the InsertData rows value for value, with named properties
                // instead of positions; for example, Id 25 has DefaultTyp 2 in both lists. If the
                // lists drift apart, a later migration is computed against these objects, not
                // against the table, and would write updates or deletes based on values the table
                // may not hold.
                b.HasData(
                    new { Id = 1, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Anlass_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 2, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Arbeitsplatz_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 3, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Arbeitsplatz_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 4, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Blau_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 5, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Blau_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 6, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Bord_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 7, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Bord_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 8, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Dunkelblau_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 9, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Dunkelblau_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 10, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Gruen_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 11, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Gruen_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 12, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Orange_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 13, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Orange_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 14, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Rot_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 15, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Rot_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 16, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Schwarz_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 17, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Schwarz_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 18, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Tuerkis_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 19, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Tuerkis_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 20, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Weiss_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 21, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Weiss_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 22, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Dunkelblau_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 23, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_Zitrus_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 24, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Einsatzstelle_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 25, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Einsatzstelle_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 26, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Kuechlungsanlage_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 27, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Kuechlungsanlage_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 28, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Orthopaedie_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 29, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Orthopaedie_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 30, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Poliklinik_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 31, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Poliklinik_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 32, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Schule_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 33, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Schule_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 34, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Tierklinik_Projekt_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 35, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Tierklinik_Projekt_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 36, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Karl-Lindner_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 37, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Karl-Lindner_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 38, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Wallis-4_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 39, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Wallis-4_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 40, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Zaunanlage_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 41, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Zaunanlage_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 42, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Zuschnitt_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 43, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/Zuschnitt_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 44, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-92-PELLAVAN-M500-EOS700.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 45, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-93_51-Biegeeinheit-PLA.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 46, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-94-Bandsaege-Schwein.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 47, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-95-Doppelzentriertisch-Schwein.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 48, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-97-Absenker-Klammern.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 49, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-98-Bandsaege-Klammern.JPG", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 50, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/228-99-Messschieber_Biegefehleranzeige.JPG", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 51, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/halbzeugzuschnittsichereit.JPG", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 52, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 53, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung_2.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 54, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/QM_zuschnittsicherheit.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 55, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Blau_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 56, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Blau_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 57, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Bord_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 58, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Bord_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 59, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Dunkelblau_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 60, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Dunkelblau_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 61, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Gruen_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 62, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Gruen_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 63, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Orange_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 64, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Orange_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 65, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Rot_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 66, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Rot_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 67, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Schwarz_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 68, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Schwarz_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 69, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Tuerkis_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 70, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Tuerkis_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 71, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Weiss_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 72, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Weiss_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 73, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Zitrus_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 74, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN_Zitrus_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 75, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Einsatzstelle_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 76, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Einsatzstelle_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 77, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Kuechlungsanlage_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 78, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Kuechlungsanlage_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 79, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Orthopaedie_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 80, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Orthopaedie_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 81, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Poliklinik_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 82, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Poliklinik_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 83, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Schule_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 84, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Schule_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 85, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Tierklinik_Projekt_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 86, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Tierklinik_Projekt_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 87, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Karl-Lindner_Dunkel.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 88, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Karl-Lindner_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 89, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Wallis-4_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 90, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Wallis-4_Hell.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 91, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Zaunanlage_Dunkel.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 92, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Zaunanlage_Hell.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 93, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Zuschnitt_Dunkel.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 94, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Zuschnitt_Hell.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 95, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-92-PELLAVAN-M500-EOS700.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 96, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-93_51-Biegeeinheit-PLA.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 97, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-94-Bandsaege-Schwein.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 98, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-95-Doppelzentriertisch-Schwein.JPG", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 99, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-97-Absenker-Klammern.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 100, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-98-Bandsaege-Klammern.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 101, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/228-99-Messschieber_Biegefehleranzeige.JPG", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 102, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/halbzeugzuschnittsichereit.JPG", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 103, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 104, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Original-Bild_Zuschnittabteilung_2.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 105, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/QM_zuschnittsicherheit.JPG", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 106, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/PELLAVAN-NY-Gitter-526x343.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 107, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/PELLAVAN-NY-Gitter-526x343.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 108, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/PELLAVAN-NY-Gitter-526x343.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 109, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 110, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 111, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/HSD_ecut_medium_5-Achsen-Bearbeitungszentrum.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 112, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/P20-PELLAVAN_Stahlblechkoffer-Bearbeitungszentrum_Varnier-DX_cutter.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 113, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/P20-PELLAVAN_Stahlblechkoffer-Bearbeitungszentrum_Varnier-DX_cutter.jpg", DefaultTyp = 2, Mandator = 0 },
                    new { Id = 114, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Thermoskizze_nummeriert.png", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 115, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Thermoskizze_nummeriert.png", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 116, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/Thermoskizze_nummeriert.png", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 117, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/ZTis-40-Zentriertisch.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 118, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/ZTis-40-Zentriertisch.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 119, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN/ZTis-40-Zentriertisch.jpg", DefaultTyp = 3, Mandator = 0 },
                    new { Id = 120, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/AR-P_10_15_Halbzeug_Zuschnitt/Zuschnittausgabestation.jpg", DefaultTyp = 1, Mandator = 0 },
                    new { Id = 121, Description = "Standard", FileData = 1uL, FileMimeType = "image/jpeg", FileName = "background.jpg", Image = "img/background_images/PELLAVAN_10_15_Halbzeug_Zuschnitt/Zuschnittausgabestation.jpg", DefaultTyp = 2, Mandator = 0 });
            });
        }
    }
}
