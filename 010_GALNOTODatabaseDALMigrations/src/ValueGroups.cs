/*
 * Creates the ValueGroups table and seeds thirty-two named groups. Downgrade drops the table. The
 * IDs are the thirty-one powers of two from 1 to 1073741824, plus int.MinValue, so each of the 32
 * bits of an int belongs to one group. OrderIndex gives a separate ordering.
 * UnitSystem.MetricTypeID references these IDs.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ValueGroups : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // OrderIndex is a plain required int, and Name is required text of up to 180
            // characters.
            migrationBuilder.CreateTable(
                name: "ValueGroups",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "varchar(180)", maxLength: 180, nullable: false),
                    OrderIndex = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ValueGroups", x => x.ID);
                    // Name must be unique, so inserting a duplicate name fails.
                    table.UniqueConstraint("AK_ValueGroups_Name", x => x.Name);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // int.MinValue is -2147483648, the sign bit 0x80000000, because 2^31 does not fit in a
            // signed int. OrderIndex is not unique: IDs 1024 and 134217728 both have 114. The next
            // generated ID is 1073741825, the largest ID plus one.
            migrationBuilder.InsertData(
                table: "ValueGroups",
                columns: new[] { "ID", "Name", "OrderIndex" },
                values: new object[,]
                {
                    { 1, "Геометрия (в мм)", 2 },
                    { 2, "Геометрия (в м)", 4 },
                    { 4, "Геометрия", 8 },
                    { 8, "Объем 100 мл", 72 },
                    { 16, "Объем стандартный", 70 },
                    { 32, "Объем рабочий", 34 },
                    { 64, "Тотализаторы", 62 },
                    { 128, "Расходы", 60 },
                    { 256, "Мгновенные расходы", 32 },
                    { 512, "Давление", 42 },
                    { 1024, "Время", 114 },
                    { 2048, "Температура", 48 },
                    { 4096, "Мощность", 38 },
                    { 8192, "Энергия", 50 },
                    { 16384, "Плотность", 46 },
                    { 32768, "Вязкость", 58 },
                    { 65536, "Угол", 18 },
                    { 131072, "Объем за час", 112 },
                    { 262144, "Объем за день", 118 },
                    { 524288, "Объем за неделю", 120 },
                    { 1048576, "Объем за месяц", 124 },
                    { 2097152, "Объем за год", 126 },
                    { 4194304, "Объем за период", 130 },
                    { 8388608, "Вариация", 206 },
                    { 16777216, "АЦП", 152 },
                    { 33554432, "Импульсы", 188 },
                    { 67108864, "ON/OFF", 182 },
                    { 134217728, "Pуд", 114 },
                    { 268435456, "Масса", 28 },
                    { 536870912, "Standard massflow rate", 162 },
                    { 1073741824, "Standard volume flow rate", 154 },
                    { int.MinValue, "Top PDI SZ-11-017", 0 }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // While UnitSystem's foreign key to ValueGroups exists, this drop fails, so UnitSystem
            // must be dropped first.
            migrationBuilder.DropTable(
                name: "ValueGroups");
        }
    }
}
