/*
 * Declares columns and key constraints for EF Core table creation. bil and bin add non-nullable
 * columns and return them wrapped in generic holder types. bik and bim take a CreateTableBuilder
 * typed on a holder and add keys through lambdas assembled by reflection. All constraint and
 * parameter names come from tu.chtf, and every foreign key here cascades on delete and takes no
 * action on update.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using System;
using System.Linq.Expressions;
using System.Reflection;
using ColumnOperation = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class Initial : Migration
    {
        private sealed partial class jy
        {
            /// <summary>
            /// Gives the table a composite primary key over ShlDeviceId and ShlBuildingPartId, plus
            /// a foreign key on each of those two columns.
            /// </summary>
            internal void bik(CreateTableBuilder<j<ColumnOperation, ColumnOperation>> table)
            {
                Type columnsType = typeof(j<ColumnOperation, ColumnOperation>);
                // The empty type array picks the parameterless getter; if the property is absent,
                // GetMethod returns null and building the property expression throws.
                MethodInfo deviceIdGetter = columnsType.GetMethod("get_ShlDeviceId", new Type[] { });
                MethodInfo buildingPartIdGetter = columnsType.GetMethod("get_ShlBuildingPartId", new Type[] { });

                ParameterExpression x = Expression.Parameter(columnsType, tu.chtf(106181));
                ConstructorInfo keyConstructor = columnsType.GetConstructor(new Type[] { typeof(ColumnOperation), typeof(ColumnOperation) });
                // Passing the getters as members makes this read like an anonymous-type key, so EF
                // Core can map each argument to a column, device id first.
                NewExpression key = Expression.New(
                    keyConstructor,
                    new Expression[] { Expression.Property(x, deviceIdGetter), Expression.Property(x, buildingPartIdGetter) },
                    new MemberInfo[] { deviceIdGetter, buildingPartIdGetter });
                table.PrimaryKey(tu.chtf(106149), Expression.Lambda<Func<j<ColumnOperation, ColumnOperation>, object>>(key, x));

                x = Expression.Parameter(columnsType, tu.chtf(106181));
                // Foreign key on the building part column: deleting the principal row deletes the
                // matching rows here.
                table.ForeignKey(
                    tu.chtf(106187),
                    Expression.Lambda<Func<j<ColumnOperation, ColumnOperation>, object>>(Expression.Property(x, buildingPartIdGetter), x),
                    tu.chtf(106229),
                    tu.chtf(106251),
                    null,
                    ReferentialAction.NoAction,
                    ReferentialAction.Cascade);

                // Same pattern for the device id column, aimed at a different principal table but
                // using the same principal column name string.
                x = Expression.Parameter(columnsType, tu.chtf(106181));
                table.ForeignKey(
                    tu.chtf(106248),
                    Expression.Lambda<Func<j<ColumnOperation, ColumnOperation>, object>>(Expression.Property(x, deviceIdGetter), x),
                    tu.chtf(106305),
                    tu.chtf(106251),
                    null,
                    ReferentialAction.NoAction,
                    ReferentialAction.Cascade);
            }

            /// <summary>
            /// Adds one int column and then two double columns, all non-nullable. They are passed
            /// by position, so the argument order decides which property holds which column.
            /// </summary>
            internal bd<ColumnOperation, ColumnOperation, ColumnOperation> bil(ColumnsBuilder table)
            {
                return new bd<ColumnOperation, ColumnOperation, ColumnOperation>(
                    table.Column<int>(nullable: false),
                    table.Column<double>(nullable: false),
                    table.Column<double>(nullable: false));
            }

            /// <summary>
            /// ShlDeviceId is both the only primary key column and a foreign key, so each principal
            /// row matches at most one row here.
            /// </summary>
            internal void bim(CreateTableBuilder<bd<ColumnOperation, ColumnOperation, ColumnOperation>> table)
            {
                Type columnsType = typeof(bd<ColumnOperation, ColumnOperation, ColumnOperation>);
                MethodInfo deviceIdGetter = columnsType.GetMethod("get_ShlDeviceId", new Type[] { });

                ParameterExpression x = Expression.Parameter(columnsType, tu.chtf(106358));
                table.PrimaryKey(tu.chtf(106318), Expression.Lambda<Func<bd<ColumnOperation, ColumnOperation, ColumnOperation>, object>>(Expression.Property(x, deviceIdGetter), x));

                x = Expression.Parameter(columnsType, tu.chtf(106358));
                table.ForeignKey(
                    tu.chtf(106356),
                    Expression.Lambda<Func<bd<ColumnOperation, ColumnOperation, ColumnOperation>, object>>(Expression.Property(x, deviceIdGetter), x),
                    tu.chtf(106421),
                    tu.chtf(106434),
                    null,
                    ReferentialAction.NoAction,
                    ReferentialAction.Cascade);
            }

            /// <summary>
            /// Adds two non-nullable int columns, matched to the constructor parameters by
            /// position.
            /// </summary>
            internal be<ColumnOperation, ColumnOperation> bin(ColumnsBuilder table)
            {
                return new be<ColumnOperation, ColumnOperation>(
                    table.Column<int>(nullable: false),
                    table.Column<int>(nullable: false));
            }
        }
    }
}
