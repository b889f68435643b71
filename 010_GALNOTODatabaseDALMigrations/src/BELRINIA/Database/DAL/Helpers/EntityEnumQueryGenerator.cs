/*
 * Builds MySQL statements as plain strings that keep one lookup-table row in step with an object:
 * an upsert of its Id and Name, or a delete by Id. Both methods read the Id (and Name) properties
 * and the table name from the object's runtime type by reflection, so the generic T itself is not
 * consulted. Each value is passed through MySqlHelper.EscapeString and wrapped in double quotes,
 * and backticks and double quotes are stripped from the table name. Any failure, such as a missing
 * property or a type without a [Table] attribute, is logged and rethrown.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using MySqlConnector;

namespace BELRINIA.Database.DAL.Helpers;

public class EntityEnumQueryGenerator
{
    private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory log =
         TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<EntityEnumQueryGenerator>();

    public static string GenerateInsertUpdate<T>(T enumeration)
    {
        try
        {
            var idProperty = enumeration.GetType().GetProperty("Id");
            var nameProperty = enumeration.GetType().GetProperty("Name");
            var id = idProperty.GetValue(enumeration, null);
            var name = nameProperty.GetValue(enumeration, null);

            // A type without a TableAttribute makes this cast yield null and the Name access
            // throw, which the catch below logs and rethrows; for example, a table name of
            // `sensor_type` becomes sensor_type.
            var tableName = ((TableAttribute)Attribute
                .GetCustomAttribute(enumeration.GetType(), typeof(TableAttribute)))
                .Name.Replace("`", string.Empty).Replace("\"", string.Empty);
            var sb = new StringBuilder();
            sb.Append("INSERT INTO ");
            sb.Append(tableName);
            sb.Append(" (Id, Name) ");
            sb.Append("VALUES (");
            sb.Append("\"");
            sb.Append(MySqlHelper.EscapeString(Convert.ToString(id)));
            sb.Append("\", \"");
            sb.Append(MySqlHelper.EscapeString(Convert.ToString(name)));
            sb.Append("\") ");
            // If a row with the same key already exists, it is overwritten with these values
            // instead of the insert failing, so the statement can be run again without error.
            sb.Append("ON DUPLICATE KEY UPDATE Id = \"");
            sb.Append(MySqlHelper.EscapeString(Convert.ToString(id)));
            sb.Append("\", Name = \"");
            sb.Append(MySqlHelper.EscapeString(Convert.ToString(name)));
            sb.Append("\"");
            return sb.ToString();
        }
        catch (Exception x)
        {
            log.Error($"Unable to generate entity enum query #", x);
            throw;
        }
    }

    public static string GenerateDelete<T>(T enumeration)
    {
        try
        {
            var id = enumeration.GetType().GetProperty("Id").GetValue(enumeration, null);
            var tableName = ((TableAttribute)Attribute
                .GetCustomAttribute(enumeration.GetType(), typeof(TableAttribute)))
                .Name.Replace("`", string.Empty).Replace("\"", string.Empty);
            var sb = new StringBuilder();
            sb.Append("DELETE FROM ");
            sb.Append(tableName);
            sb.Append(" WHERE Id = ");
            sb.Append("\"");
            sb.Append(MySqlHelper.EscapeString(Convert.ToString(id)));
            sb.Append("\"");
            return sb.ToString();
        }
        catch (Exception x)
        {
            log.Error($"Unable to generate entity enum query #", x);
            throw;
        }
    }
}
