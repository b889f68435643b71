/*
 * Adds a set of widget tables to a MySQL database through Entity Framework Core, and removes them
 * again on rollback. Up first creates six small ID/Name lookup tables, a link table and a widget
 * table. It then creates the wide per-item settings table, whose foreign keys point into five of
 * those lookups, so every referenced table exists before its constraint is declared. After that it
 * adds indexes and seeds the lookup rows with fixed IDs. Down drops the same nine tables, removing
 * the settings table before the lookups it references.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Query.Internal;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250702152109_AddedWebWidgetDeviceSetup")]
    public partial class AddedWebWidgetDeviceSetup : Migration
    {
        /// <summary>
        /// Runs when the database is moved forward to this migration. The call order matters: each
        /// foreign key in w_widget_item_setting needs its principal table to exist already, and
        /// each InsertData needs its table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Link table with its own auto-increment key. W_Widget_ID and U_User are required ints
            // with only the primary key as a constraint, and Session is an optional string of at
            // most 194 characters.
            migrationBuilder.CreateTable(
                    name: "link_u_w_widget",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Session = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        W_Widget_ID = table.Column<int>(type: "int", nullable: false),
                        U_User = table.Column<int>(type: "int", nullable: false)
                    },
                    constraints: table =>
                    {
                        // The IdentityColumn annotation above makes MySQL fill ID with
                        // AUTO_INCREMENT when an insert leaves it out.
                        table.PrimaryKey("PK_link_u_w_widget", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Both alignment columns of w_widget_item_setting reference this table's ID.
            migrationBuilder.CreateTable(
                    name: "w_alignment",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                    },
                    constraints: table =>
                    {
                        // Because ID is AUTO_INCREMENT, the explicit IDs in the seed below are
                        // stored as given, and later generated IDs continue above the highest one.
                        // For example, after seeding 1 to 12 the next generated alignment ID is
                        // 13.
                        table.PrimaryKey("PK_w_alignment", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Lookup table for Title_Border_Style and Content_Border_Style, seeded with IDs 1 to
            // 3.
            migrationBuilder.CreateTable(
                    name: "w_border_style",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_w_border_style", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Lookup table for Content_Type only, which has no Title_ counterpart; it is seeded
            // with IDs 1 and 2.
            migrationBuilder.CreateTable(
                    name: "w_content_type",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_w_content_type", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Lookup table shared by Title_Shadow_Direction and Content_Shadow_Direction, seeded
            // with eight rows.
            migrationBuilder.CreateTable(
                    name: "w_direction",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_w_direction", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Unlike the other lookup tables, ID here has no identity annotation, so the database
            // never generates it and every insert must supply a value. This is what lets the seed
            // below store a row with ID 0; on an AUTO_INCREMENT column, MySQL normally treats an
            // inserted 0 as a request for a new generated value.
            migrationBuilder.CreateTable(
                name: "w_layout_type",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false),
                    Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_w_layout_type", x => x.ID);
                })
            .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Only Content_Shadow_Size is tied to this table by a foreign key below;
            // Title_Shadow_Size stays a plain int column.
            migrationBuilder.CreateTable(
                    name: "w_shadow_size",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_w_shadow_size", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // IL_Layout_Type is a required int that gets an index below, but no constraint in this
            // migration checks its values against another table.
            migrationBuilder.CreateTable(
                    name: "w_widget",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        IL_Layout_Type = table.Column<int>(type: "int", nullable: false)
                    },
                    constraints: table =>
                    {
                        table.PrimaryKey("PK_w_widget", x => x.ID);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Holds one row of display settings per widget item: size and Sort_Index, then the
            // same group of columns twice, prefixed Title_ and Content_, covering text, font size,
            // colours, alignment, margins, padding, border and shadow. Font sizes are unsigned
            // bigint mapped to ulong, and the Complete_Background columns are signed tinyint
            // mapped to sbyte. Colour and text columns are nullable strings of up to 194
            // characters; every numeric column is non-null.
            migrationBuilder.CreateTable(
                    name: "w_widget_item_setting",
                    columns: table => new
                    {
                        ID = table.Column<int>(type: "int", nullable: false)
                            .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                        W_Widget = table.Column<int>(type: "int", nullable: false),
                        Name = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Width = table.Column<int>(type: "int", nullable: false),
                        Height = table.Column<int>(type: "int", nullable: false),
                        Sort_Index = table.Column<int>(type: "int", nullable: false),
                        Title_Text = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Title_Font_Size = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                        Title_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Title_Background_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Title_Complete_Background = table.Column<sbyte>(type: "tinyint", nullable: false),
                        Title_Alignment = table.Column<int>(type: "int", nullable: false),
                        Title_Margin_Top = table.Column<int>(type: "int", nullable: false),
                        Title_Margin_Bottom = table.Column<int>(type: "int", nullable: false),
                        Title_Margin_Left = table.Column<int>(type: "int", nullable: false),
                        Title_Margin_Right = table.Column<int>(type: "int", nullable: false),
                        Title_Padding_Top = table.Column<int>(type: "int", nullable: false),
                        Title_Padding_Bottom = table.Column<int>(type: "int", nullable: false),
                        Title_Padding_Left = table.Column<int>(type: "int", nullable: false),
                        Title_Padding_Right = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Title_Border_Thinkness = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Style = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Round_Top_Left = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Round_Top_Right = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Round_Bottom_Left = table.Column<int>(type: "int", nullable: false),
                        Title_Border_Round_Bottom_Right = table.Column<int>(type: "int", nullable: false),
                        Title_Shadow_Direction = table.Column<int>(type: "int", nullable: false),
                        Title_Shadow_Thinkness = table.Column<int>(type: "int", nullable: false),
                        Title_Shadow_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Title_Shadow_Size = table.Column<int>(type: "int", nullable: false),
                        Background_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Type = table.Column<int>(type: "int", nullable: false),
                        Content_Text = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Font_Size = table.Column<ulong>(type: "bigint unsigned", nullable: false),
                        Content_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Background_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Complete_Background = table.Column<sbyte>(type: "tinyint", nullable: false),
                        Content_Alignment = table.Column<int>(type: "int", nullable: false),
                        Content_Margin_Top = table.Column<int>(type: "int", nullable: false),
                        Content_Margin_Bottom = table.Column<int>(type: "int", nullable: false),
                        Content_Margin_Left = table.Column<int>(type: "int", nullable: false),
                        Content_Margin_Right = table.Column<int>(type: "int", nullable: false),
                        Content_Padding_Top = table.Column<int>(type: "int", nullable: false),
                        Content_Padding_Bottom = table.Column<int>(type: "int", nullable: false),
                        Content_Padding_Left = table.Column<int>(type: "int", nullable: false),
                        Content_Padding_Right = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Border_Thinkness = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Style = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Round_Top_Left = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Round_Top_Right = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Round_Bottom_Left = table.Column<int>(type: "int", nullable: false),
                        Content_Border_Round_Bottom_Right = table.Column<int>(type: "int", nullable: false),
                        Content_Shadow_Direction = table.Column<int>(type: "int", nullable: false),
                        Content_Shadow_Thinkness = table.Column<int>(type: "int", nullable: false),
                        Content_Shadow_Color = table.Column<string>(type: "varchar(194)", maxLength: 194, nullable: true),
                        Content_Shadow_Size = table.Column<int>(type: "int", nullable: false)
                    },
                    constraints: table =>
                    {
                        // Eight foreign keys follow, each from a settings column to a lookup
                        // table's ID. A row holding 0 in any of those columns is rejected, since
                        // no seeded alignment, border style, content type, direction or shadow
                        // size has ID 0.
                        table.PrimaryKey("PK_w_widget_item_setting", x => x.ID);
                        // Cascade means deleting an alignment row also deletes every settings row
                        // that uses it here. For example, removing alignment 4 deletes all items
                        // whose Content_Alignment is 4.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_alignment_Content_Alignment",
                            column: x => x.Content_Alignment,
                            principalTable: "w_alignment",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // This is a second foreign key into w_alignment, so the constraint name
                        // includes the column to stay unique. The cascade applies through this
                        // path as well, so deleting alignment 4 also removes items whose
                        // Title_Alignment is 4.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_alignment_Title_Alignment",
                            column: x => x.Title_Alignment,
                            principalTable: "w_alignment",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // Deleting a border style cascades to every settings row whose
                        // Content_Border_Style holds that ID.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_border_style_Content_Border_Style",
                            column: x => x.Content_Border_Style,
                            principalTable: "w_border_style",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // This is the title counterpart of the previous key, with the same cascade
                        // into w_widget_item_setting.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_border_style_Title_Border_Style",
                            column: x => x.Title_Border_Style,
                            principalTable: "w_border_style",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // Deleting content type 1 or 2 would delete every settings row of that
                        // type.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_content_type_Content_Type",
                            column: x => x.Content_Type,
                            principalTable: "w_content_type",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // Both shadow direction columns reference w_direction, each through its
                        // own named constraint.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_direction_Content_Shadow_Direction",
                            column: x => x.Content_Shadow_Direction,
                            principalTable: "w_direction",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // Same target table and cascade as the Content_Shadow_Direction key,
                        // applied to the title column.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_direction_Title_Shadow_Direction",
                            column: x => x.Title_Shadow_Direction,
                            principalTable: "w_direction",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                        // This is the only foreign key into w_shadow_size, so deleting a size
                        // affects rows only through Content_Shadow_Size.
                        table.ForeignKey(
                            name: "FK_w_widget_item_setting_w_shadow_size_Content_Shadow_Size",
                            column: x => x.Content_Shadow_Size,
                            principalTable: "w_shadow_size",
                            principalColumn: "ID",
                            onDelete: ReferentialAction.Cascade);
                    })
                .Annotation("MySql:CharSet", "latin1_swedish_ci");

            // Non-unique index, so several link rows may share one W_Widget_ID.
            migrationBuilder.CreateIndex(
                name: "IX_link_u_w_widget_W_Widget_ID",
                table: "link_u_w_widget",
                column: "W_Widget_ID");

            // Speeds lookups of widgets by IL_Layout_Type; it enforces neither uniqueness nor a
            // reference.
            migrationBuilder.CreateIndex(
                name: "IX_w_widget_IL_Layout_Type",
                table: "w_widget",
                column: "IL_Layout_Type");

            // The eight indexes on w_widget_item_setting cover exactly the eight foreign key
            // columns. Cascade deletes and constraint checks can then find dependent rows by
            // index, and InnoDB does not need to create its own unnamed index for each key.
            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Content_Alignment",
                table: "w_widget_item_setting",
                column: "Content_Alignment");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Content_Border_Style",
                table: "w_widget_item_setting",
                column: "Content_Border_Style");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Content_Shadow_Direction",
                table: "w_widget_item_setting",
                column: "Content_Shadow_Direction");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Content_Shadow_Size",
                table: "w_widget_item_setting",
                column: "Content_Shadow_Size");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Content_Type",
                table: "w_widget_item_setting",
                column: "Content_Type");

            // Title_ indexes mirror the Content_ ones for the three title columns that carry
            // foreign keys.
            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Title_Alignment",
                table: "w_widget_item_setting",
                column: "Title_Alignment");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Title_Border_Style",
                table: "w_widget_item_setting",
                column: "Title_Border_Style");

            migrationBuilder.CreateIndex(
                name: "IX_w_widget_item_setting_Title_Shadow_Direction",
                table: "w_widget_item_setting",
                column: "Title_Shadow_Direction");

            // Names combine a horizontal part (center, left, right, full) with a vertical part
            // (Top, Center, Bottom), giving 4 × 3 = 12 rows. IDs run in that order, so IDs 1 to 3
            // are the center variants.
            migrationBuilder.InsertData(
                table: "w_alignment",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "centerTop" },
                    { 2, "centerCenter" },
                    { 3, "centerBottom" },
                    { 4, "leftTop" },
                    { 5, "leftCenter" },
                    { 6, "leftBottom" },
                    { 7, "rightTop" },
                    { 8, "rightCenter" },
                    { 9, "rightBottom" },
                    { 10, "fullTop" },
                    { 11, "fullCenter" },
                    { 12, "fullBottom" }
                });

            // Three border styles with IDs 1 to 3; any border style column in
            // w_widget_item_setting must hold one of these.
            migrationBuilder.InsertData(
                table: "w_border_style",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "solid" },
                    { 2, "dashLine" },
                    { 3, "dotLine" }
                });

            // The only two values Content_Type can hold until more rows are inserted.
            migrationBuilder.InsertData(
                table: "w_content_type",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "value" },
                    { 2, "telegram" }
                });

            // The four sides get IDs 1 to 4, and the four corners get IDs 5 to 8.
            migrationBuilder.InsertData(
                table: "w_direction",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "top" },
                    { 2, "right" },
                    { 3, "bottom" },
                    { 4, "left" },
                    { 5, "topRight" },
                    { 6, "topLeft" },
                    { 7, "bottomRight" },
                    { 8, "bottomLeft" }
                });

            migrationBuilder.InsertData(
                table: "w_layout_type",
                columns: new[] { "ID", "Name" },
                values: new object[] { 0, "NONE" });

            // Four sizes, with IDs 1 to 4 running from the smallest to the largest name.
            migrationBuilder.InsertData(
                table: "w_shadow_size",
                columns: new[] { "ID", "Name" },
                values: new object[,]
                {
                    { 1, "extraSmall" },
                    { 2, "small" },
                    { 3, "medium" },
                    { 4, "large" }
                });
        }

        /// <summary>
        /// Reverts Up by dropping all nine tables. Dropping a table also removes its indexes,
        /// foreign keys and seeded rows, so no separate DropIndex, DropForeignKey or DeleteData
        /// calls appear.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Up declares no foreign key to or from link_u_w_widget, so it can be dropped first.
            migrationBuilder.DropTable(
                name: "link_u_w_widget");

            // Like the link table, w_widget is neither principal nor dependent of any key created
            // in Up, so dropping it before the settings table does not fail.
            migrationBuilder.DropTable(
                name: "w_widget");

            // Must be dropped before w_alignment, w_border_style, w_content_type, w_direction and
            // w_shadow_size. MySQL refuses to drop a table that another table's foreign key still
            // references.
            migrationBuilder.DropTable(
                name: "w_widget_item_setting");

            // No foreign key references w_layout_type, so its place in this order does not matter.
            migrationBuilder.DropTable(
                name: "w_layout_type");

            // Now safe to drop, because the only tables referencing it were removed by the
            // w_widget_item_setting drop.
            migrationBuilder.DropTable(
                name: "w_alignment");

            migrationBuilder.DropTable(
                name: "w_border_style");

            migrationBuilder.DropTable(
                name: "w_content_type");

            migrationBuilder.DropTable(
                name: "w_direction");

            // Last of the five principals of the settings table; each of these drops would fail if
            // moved above the w_widget_item_setting drop.
            migrationBuilder.DropTable(
                name: "w_shadow_size");
        }
    }
}
