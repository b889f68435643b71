/*
 * Creates, when the migration is applied, the MySQL tables that hold timestamped values, plus a
 * group table and a telegram table. Each value table pairs an unsigned 64-bit time with one value
 * column, whose MySQL type is chosen to fit the CLR type it stores. Up makes one CreateTable call
 * per table, and each call sets its own primary key in a constraints lambda. No foreign keys or
 * indexes are declared, so PK_ID, idParent and idDevice are plain integer columns that the
 * database does not check.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20231204152148_OptimizeHistoryData")]
public partial class OptimizeHistoryData : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The IdentityColumn strategy makes MySQL assign the id with AUTO_INCREMENT on insert.
        // PK_ID is nullable here, so a bit row can exist without that reference, while the other
        // value tables that have PK_ID require it.
        migrationBuilder.CreateTable(
            name: "TbBitValue",
            columns: b => new
            {
                idBitTimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: true),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<int>(type: "int", nullable: false)
            },
            constraints: static b =>
            {
                // Each constraint name is "PK_" plus the table name. The lambda can be static
                // because it uses only its builder argument and captures nothing.
                b.PrimaryKey("PK_TbBitValue", x => x.idBitTimeValue);
            }
        );

        // Unlike the other value tables, this id has no value generation annotation and the table
        // has no PK_ID column. Each row's id therefore comes from the inserting code, and
        // inserting the same id twice fails on the primary key.
        migrationBuilder.CreateTable(
            name: "TbFlatByteValue",
            columns: b => new
            {
                idByteTimeValue = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<int>(type: "int", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbFlatByteValue", x => x.idByteTimeValue);
            }
        );

        // Mirrors the flat byte layout, with a caller-supplied id and no PK_ID, but stores value
        // as a MySQL double, which holds a CLR double at full 64-bit precision.
        migrationBuilder.CreateTable(
            name: "TbFlatDoubleValue",
            columns: b => new
            {
                idDoubleTimeValue = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<double>(type: "double", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbFlatDoubleValue", x => x.idDoubleTimeValue);
            }
        );

        // value is a MySQL float, a 4-byte single-precision column that holds a CLR float exactly.
        // PK_ID is required.
        migrationBuilder.CreateTable(
            name: "TbFloatValue",
            columns: b => new
            {
                idFloatTimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<float>(type: "float", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbFloatValue", x => x.idFloatTimeValue);
            }
        );

        // idParent is nullable, so a group whose idParent is null has no parent. Since no foreign
        // key is declared, a non-null idParent is not checked against existing groups. name holds
        // at most 280 characters.
        migrationBuilder.CreateTable(
            name: "TbGroup",
            columns: b => new
            {
                idGroup = b.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                name = b.Column<string>(type: "varchar(280)", maxLength: 280, nullable: false),
                idParent = b.Column<int>(type: "int", nullable: true)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbGroup", x => x.idGroup);
            }
        );

        // Signed byte values go into a 4-byte int column. Every value from -128 to 127 fits, so
        // nothing is lost.
        migrationBuilder.CreateTable(
            name: "TbSByteValue",
            columns: b => new
            {
                idSByteTimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<int>(type: "int", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbSByteValue", x => x.idSByteTimeValue);
            }
        );

        // Telegram names hold at most 210 characters. Every telegram needs an idDevice, which is
        // not enforced as a foreign key here.
        migrationBuilder.CreateTable(
            name: "TbTelegram",
            columns: b => new
            {
                idTelegram = b.Column<int>(type: "int", nullable: false).Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                name = b.Column<string>(type: "varchar(210)", maxLength: 210, nullable: false),
                idDevice = b.Column<int>(type: "int", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbTelegram", x => x.idTelegram);
            }
        );

        // UInt16 values use a signed int column. The range 0 to 65535 lies inside int's range, so
        // every value is stored exactly.
        migrationBuilder.CreateTable(
            name: "TbUInt16Value",
            columns: b => new
            {
                idUInt16TimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<int>(type: "int", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbUInt16Value", x => x.idUInt16TimeValue);
            }
        );

        // UInt32 values need the unsigned column. Their maximum, 4294967295, is above signed int's
        // 2147483647, so a signed column could not hold the upper half of the range.
        migrationBuilder.CreateTable(
            name: "TbUInt32Value",
            columns: b => new
            {
                idUInt32TimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<uint>(type: "int unsigned", nullable: false)
            },
            constraints: static b =>
            {
                b.PrimaryKey("PK_TbUInt32Value", x => x.idUInt32TimeValue);
            }
        );

        // UInt64 values use bigint unsigned, the same type as time, which covers 0 to
        // 18446744073709551615.
        migrationBuilder.CreateTable(
            name: "TbUInt64Value",
            columns: b => new
            {
                idUInt64TimeValue = b
                    .Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                PK_ID = b.Column<int>(type: "int", nullable: false),
                time = b.Column<ulong>(type: "bigint unsigned", nullable: false),
                value = b.Column<ulong>(type: "bigint unsigned", nullable: false)
            },
            constraints: static b =>
            {
                // As in every table here, the id is a 4-byte int. Generated ids therefore stop at
                // 2147483647, however wide the value column is.
                b.PrimaryKey("PK_TbUInt64Value", x => x.idUInt64TimeValue);
            }
        );
    }
}
