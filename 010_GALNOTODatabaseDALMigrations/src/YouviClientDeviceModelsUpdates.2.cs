/*
 * Builds the column definitions and key constraints for three tables in this migration using the
 * Entity Framework Core migration builders. Each Columns method returns the columns grouped in one
 * object. Its type is the type argument of the matching Constraints method's CreateTableBuilder,
 * so the two methods pair up. Column flags, lengths and referential actions come from numeric
 * results of tx.chtl. Annotation, key and table names come from tu.chtf.
 */
using System;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;
using ColumnOp = Microsoft.EntityFrameworkCore.Migrations.Operations.Builders.OperationBuilder<Microsoft.EntityFrameworkCore.Migrations.Operations.AddColumnOperation>;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class YouviClientDeviceModelsUpdates : Migration
    {
        private sealed partial class ly
        {
            /// <summary>
            /// Declares the four columns in a fixed order (id, two strings, an int reference) and
            /// passes them to ce's constructor in that same order.
            /// </summary>
            internal ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp> FirstTableColumns(ColumnsBuilder table)
            {
                // Each boolean option is derived by testing a tx.chtl result against zero. The
                // annotation casts another result to MySqlValueGenerationStrategy, which ties the
                // id column to MySQL value generation.
                ColumnOp id = table.Column<int>(rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0)
                    .Annotation(tu.chtf(1030773), (MySqlValueGenerationStrategy)tx.chtl(1));
                // The two string columns get different maxLength values from chtl(201) and
                // chtl(177). Swapping the arguments changes the column widths in the schema.
                ColumnOp firstText = table.Column<string>(maxLength: tx.chtl(201), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0);
                ColumnOp secondText = table.Column<string>(maxLength: tx.chtl(177), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0);
                ColumnOp reference = table.Column<int>(rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0);
                return new ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>(id, firstText, secondText, reference);
            }

            /// <summary>
            /// Adds the primary key and then the foreign key. Both are expressed as lambdas over
            /// ce, so they can only name columns that ce exposes.
            /// </summary>
            internal void FirstTableConstraints(CreateTableBuilder<ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>> table)
            {
                string primaryKeyName = tu.chtf(1030807);
                ParameterExpression keyParameter = Expression.Parameter(typeof(ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>), tu.chtf(1030847));
                // The key lambda is built by reflecting on the getter named get_Id. If ce has no
                // such parameterless getter, GetMethod returns null and Expression.Property throws
                // before any key is added.
                MemberExpression keyProperty = Expression.Property(keyParameter, typeof(ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>).GetMethod("get_Id", new Type[] { }));
                table.PrimaryKey(primaryKeyName, Expression.Lambda<Func<ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>, object>>(keyProperty, keyParameter));

                string foreignKeyName = tu.chtf(1030859);
                ParameterExpression foreignParameter = Expression.Parameter(typeof(ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>), tu.chtf(1030847));
                MemberExpression foreignProperty = Expression.Property(foreignParameter, typeof(ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>).GetMethod("get_YouviClientDeviceTypeId", new Type[] { }));
                // The arguments after the lambda are the principal table, the principal column, a
                // null principal schema, and the update and delete actions in that order.
                table.ForeignKey(foreignKeyName, Expression.Lambda<Func<ce<ColumnOp, ColumnOp, ColumnOp, ColumnOp>, object>>(foreignProperty, foreignParameter),
                    tu.chtf(1030922), tu.chtf(1030957), null, (ReferentialAction)tx.chtl(0), (ReferentialAction)tx.chtl(4));
            }

            /// <summary>
            /// Same pattern as the first table, but with only a key column and one text column.
            /// </summary>
            internal cf<ColumnOp, ColumnOp> SecondTableColumns(ColumnsBuilder table)
            {
                ColumnOp key = table.Column<int>(rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0);
                // Nullability here is derived from chtl(1), while the key and the first table's
                // columns use chtl(0). So this is the one text column whose flag can differ.
                ColumnOp text = table.Column<string>(maxLength: tx.chtl(177), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(1) != 0);
                return new cf<ColumnOp, ColumnOp>(key, text);
            }

            /// <summary>
            /// The primary key and the foreign key both use YouviClientDeviceId. Because the
            /// primary key makes that column unique, each row relates to at most one principal row.
            /// </summary>
            internal void SecondTableConstraints(CreateTableBuilder<cf<ColumnOp, ColumnOp>> table)
            {
                string primaryKeyName = tu.chtf(1030977);
                ParameterExpression keyParameter = Expression.Parameter(typeof(cf<ColumnOp, ColumnOp>), tu.chtf(1031020));
                MemberExpression keyProperty = Expression.Property(keyParameter, typeof(cf<ColumnOp, ColumnOp>).GetMethod("get_YouviClientDeviceId", new Type[] { }));
                table.PrimaryKey(primaryKeyName, Expression.Lambda<Func<cf<ColumnOp, ColumnOp>, object>>(keyProperty, keyParameter));

                string foreignKeyName = tu.chtf(1031026);
                ParameterExpression foreignParameter = Expression.Parameter(typeof(cf<ColumnOp, ColumnOp>), tu.chtf(1031020));
                // The property is looked up a second time for the foreign key instead of reusing
                // keyProperty. Each lambda gets its own parameter expression.
                MemberExpression foreignProperty = Expression.Property(foreignParameter, typeof(cf<ColumnOp, ColumnOp>).GetMethod("get_YouviClientDeviceId", new Type[] { }));
                table.ForeignKey(foreignKeyName, Expression.Lambda<Func<cf<ColumnOp, ColumnOp>, object>>(foreignProperty, foreignParameter),
                    tu.chtf(1031070), tu.chtf(1031104), null, (ReferentialAction)tx.chtl(0), (ReferentialAction)tx.chtl(4));
            }

            /// <summary>
            /// Identical in shape to SecondTableColumns, returning cg instead of cf.
            /// </summary>
            internal cg<ColumnOp, ColumnOp> ThirdTableColumns(ColumnsBuilder table)
            {
                ColumnOp key = table.Column<int>(rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(0) != 0);
                ColumnOp text = table.Column<string>(maxLength: tx.chtl(177), rowVersion: tx.chtl(0) != 0, nullable: tx.chtl(1) != 0);
                return new cg<ColumnOp, ColumnOp>(key, text);
            }

            /// <summary>
            /// Mirrors SecondTableConstraints: the key column is both the primary key and the
            /// foreign key. Only the names and the principal table and column strings differ.
            /// </summary>
            internal void ThirdTableConstraints(CreateTableBuilder<cg<ColumnOp, ColumnOp>> table)
            {
                string primaryKeyName = tu.chtf(1031109);
                ParameterExpression keyParameter = Expression.Parameter(typeof(cg<ColumnOp, ColumnOp>), tu.chtf(1031149));
                MemberExpression keyProperty = Expression.Property(keyParameter, typeof(cg<ColumnOp, ColumnOp>).GetMethod("get_YouviClientDeviceId", new Type[] { }));
                table.PrimaryKey(primaryKeyName, Expression.Lambda<Func<cg<ColumnOp, ColumnOp>, object>>(keyProperty, keyParameter));

                string foreignKeyName = tu.chtf(1031155);
                ParameterExpression foreignParameter = Expression.Parameter(typeof(cg<ColumnOp, ColumnOp>), tu.chtf(1031149));
                MemberExpression foreignProperty = Expression.Property(foreignParameter, typeof(cg<ColumnOp, ColumnOp>).GetMethod("get_YouviClientDeviceId", new Type[] { }));
                table.ForeignKey(foreignKeyName, Expression.Lambda<Func<cg<ColumnOp, ColumnOp>, object>>(foreignProperty, foreignParameter),
                    tu.chtf(1030219), tu.chtf(1030254), null, (ReferentialAction)tx.chtl(0), (ReferentialAction)tx.chtl(4));
            }
        }
    }
}
