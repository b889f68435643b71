// The bus-message half of TelegramsDataProvider: stores received telegrams in knx$telegram and reads them back with
// the filters and sort order of a GetTelegramsRequest (column names as in DatabaseFilterProperty).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySqlConnector;
using BELRINIA.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Helpers;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using TaldaLor.Interface.Driver;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

public partial class TelegramsDataProvider : ITelegramsDataProvider
{
    /// <summary>
    /// Column order is what ReadTelegram relies on, since it reads by index: 0 time stamp, 1
    /// telegram source, 3 source address, 12 payload, 13 cEMI bytes. Adding or moving a column here
    /// means shifting those indexes too.
    /// </summary>
    private const string SELECT_TELEGRAMS = "SELECT KNXTelegramTimeStamp, TelegramSource, FrameType, SourceAddress, DestinationAddress, " +
        "DestinationAddressType, RepeatResend, Priority, RoutingCounter, SequenceCounter, TelegramCommunicationType, " +
        "TelegramCommandType, Payload, CEmiEncodedTelegram FROM `knx$telegram`";

    /// <summary>
    /// Maps one bus message onto a new knx$telegram row and saves it in its own context; any
    /// failure is logged and rethrown to the caller.
    /// </summary>
    public void Add(BelriniaTelegramMessage telegram)
    {
        try
        {
            BelriniaTelegram t = telegram.BelriniaTelegram;
            // A missing payload is stored with length 0 and empty hex text, so ReadTelegram later
            // turns it into an empty array instead of failing.
            byte[] payload = t.Payload ?? Array.Empty<byte>();
            using var context = new YouviEntities();
            context.KnxTelegrams.Add(new KnxTelegram
            {
                KNXTelegramTimeStamp = t.TimeStamp,
                TelegramSource = (int)telegram.BelriniaTelegramSource,
                FrameType = (int)t.FrameType,
                SourceAddress = t.SourceAddress == null ? 0 : (t.SourceAddress.Area << 12) | (t.SourceAddress.Line << 8) | t.SourceAddress.DeviceAddress,
                DestinationAddress = t.DestinationAddress,
                DestinationAddressType = (int)t.DestinationAddressType,
                RepeatResend = (int)t.Repeat,
                Priority = (int)t.Priority,
                RoutingCounter = t.RoutingCounter,
                SequenceCounter = t.SequenceCounter,
                TelegramCommunicationType = (int)t.TelegramCommunicationType,
                TelegramCommandType = (int)t.TelegramCommandType,
                PayloadLength = payload.Length,
                Payload = Convert.ToHexString(payload).ToLowerInvariant(),
                CEmiEncodedTelegram = t.CEmiEncodedTelegram
            });
            context.SaveChanges();
        }
        catch (Exception ex)
        {
            log.Error("Add() could not store the telegram", ex);
            throw;
        }
    }

    /// <summary>
    /// Telegrams matching every filter of the request, sorted as requested (newest first by default), from Offset on,
    /// at most NumberOfMessages of them (all when 0); CountBeforeLimit is the number of matches.
    /// </summary>
    public GetTelegramsResponse GetAll(GetTelegramsRequest request)
    {
        try
        {
            var response = new GetTelegramsResponse { Id = request.Id };
            using var connection = new MySqlConnection(ConnectionStringManager.Instance.ConnectionString);
            connection.Open();
            using var command = connection.CreateCommand();
            // BuildWhereClause returns the WHERE text and also adds its parameters to this
            // command. The same command then runs both the count and the page query, so both see
            // identical filters and values.
            string where = BuildWhereClause(request, command);

            command.CommandText = "SELECT COUNT(*) FROM `knx$telegram`" + where;
            // The count runs before LIMIT is added, so CountBeforeLimit is the total number of
            // matches, not the page size. For example, 250 matches with NumberOfMessages 50 give
            // 250 here and 50 rows below.
            response.CountBeforeLimit = Convert.ToInt32(command.ExecuteScalar());

            var sql = new StringBuilder(SELECT_TELEGRAMS).Append(where).Append(BuildOrderByClause(request.PropertiesOrders));
            // Zero or a negative NumberOfMessages adds no LIMIT, so every match is returned and
            // Offset is ignored. Otherwise MySQL's LIMIT offset, count form is used, with a
            // negative Offset clamped to 0. For example, Offset 100 and 50 messages give rows
            // 101–150 of the sorted result.
            if (request.NumberOfMessages > 0)
            {
                sql.Append(" LIMIT @Offset, @NumberOfMessages");
                command.Parameters.AddWithValue("@Offset", Math.Max(0, request.Offset));
                command.Parameters.AddWithValue("@NumberOfMessages", request.NumberOfMessages);
            }
            command.CommandText = sql.ToString();
            // Rows arrive in the ORDER BY sequence and keep it in the response list.
            using var reader = command.ExecuteReader();
            while (reader.Read())
                response.TelegramReceivedMessages.Add(ReadTelegram(reader));
            return response;
        }
        catch (Exception ex)
        {
            log.Error("GetAll() could not read telegrams", ex);
            throw;
        }
    }

    /// <summary>
    /// Builds the WHERE text from each filter that is set and registers a parameter for every
    /// value. All conditions are joined with AND, and no filter at all yields an empty string, so
    /// both queries read the whole table. Only fixed column expressions and parameter names go into
    /// the SQL text; the values travel as parameters.
    /// </summary>
    private static string BuildWhereClause(GetTelegramsRequest request, MySqlCommand command)
    {
        var conditions = new List<string>();
        // Both date bounds are inclusive, and either one can be given alone.
        if (request.DateFrom != null)
        {
            conditions.Add("KNXTelegramTimeStamp >= @DateFrom");
            command.Parameters.AddWithValue("@DateFrom", request.DateFrom.Value);
        }
        if (request.DateTo != null)
        {
            conditions.Add("KNXTelegramTimeStamp <= @DateTo");
            command.Parameters.AddWithValue("@DateTo", request.DateTo.Value);
        }
        if (request.Priority != null)
        {
            conditions.Add("Priority = @Priority");
            // Enums are compared as the int values Add stored for them.
            command.Parameters.AddWithValue("@Priority", (int)request.Priority.Value);
        }
        if (request.Repeat != null)
        {
            conditions.Add("RepeatResend = @RepeatResend");
            command.Parameters.AddWithValue("@RepeatResend", (int)request.Repeat.Value);
        }
        if (request.RoutingCounter != null)
        {
            conditions.Add("RoutingCounter = @RoutingCounter");
            command.Parameters.AddWithValue("@RoutingCounter", request.RoutingCounter.Value);
        }
        if (request.Payload != null && request.Payload.Count > 0)
        {
            // REGEXP matches the pattern anywhere in the stored hex text unless it is anchored.
            conditions.Add("Payload REGEXP @Payload");
            command.Parameters.AddWithValue("@Payload", BuildPayloadSearchPattern(request.Payload));
        }
        if (request.SourceAddressFilters != null && request.SourceAddressFilters.Count > 0)
        {
            var alternatives = new List<string>();
            // Each source filter becomes one AND group of the parts it sets, and the groups are
            // OR-ed together. The index i keeps parameter names unique, for example @SourceArea0
            // and @SourceArea1. A filter with area 1 and device 5 but no line becomes
            // ((SourceAddress >> 12) = @SourceArea0 AND (SourceAddress & 255) = @SourceDevice0).
            for (int i = 0; i < request.SourceAddressFilters.Count; i++)
            {
                var filter = request.SourceAddressFilters[i];
                var parts = new List<string>();
                if (filter.Area != null) { parts.Add($"(SourceAddress >> 12) = @SourceArea{i}"); command.Parameters.AddWithValue($"@SourceArea{i}", filter.Area.Value); }
                if (filter.Line != null) { parts.Add($"((SourceAddress >> 8) & 15) = @SourceLine{i}"); command.Parameters.AddWithValue($"@SourceLine{i}", filter.Line.Value); }
                if (filter.Device != null) { parts.Add($"(SourceAddress & 255) = @SourceDevice{i}"); command.Parameters.AddWithValue($"@SourceDevice{i}", filter.Device.Value); }
                // A filter with no field set adds no group; if every filter is empty, no source
                // condition is added, so the source address is not restricted.
                if (parts.Count > 0)
                    alternatives.Add("(" + string.Join(" AND ", parts) + ")");
            }
            if (alternatives.Count > 0)
                conditions.Add("(" + string.Join(" OR ", alternatives) + ")");
        }
        if (request.DestinationAddressFilters != null && request.DestinationAddressFilters.Count > 0)
        {
            // The builder is handed this command for its own parameters; an empty condition from
            // it leaves the destination unrestricted.
            string destinationFilter = new DestinationAddressFilterBuilder(command).GenerateFilter(request.DestinationAddressFilters);
            if (!string.IsNullOrEmpty(destinationFilter))
                conditions.Add("(" + destinationFilter + ")");
        }
        // With DateFrom and Priority set this gives " WHERE KNXTelegramTimeStamp >= @DateFrom AND
        // Priority = @Priority". The leading space lets it follow the table name directly.
        return conditions.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", conditions);
    }

    /// <summary>
    /// The payload bytes as lower-case hex digits; a single byte below 0x10 matches payloads that start with its digit.
    /// </summary>
    private static string BuildPayloadSearchPattern(List<int> payload)
    {
        // Each value becomes two lower-case hex digits, so [0x1A, 0x05] gives "1a05", which REGEXP
        // then finds at any position in the stored payload.
        string searchPattern = string.Concat(payload.Select(b => b.ToString("x2")));
        // A lone byte below 0x10 becomes an anchored single digit: [0x05] gives "05" and then
        // "^5", which matches payload text that begins with 5.
        if (searchPattern.Length == 2 && searchPattern[0] == '0')
            return "^" + searchPattern[1];
        return searchPattern;
    }

    /// <summary>
    /// Drops requested orders named None, sorts the rest by PriorityNumber and renders each as the
    /// enum name followed by its sort order.
    /// </summary>
    private static string BuildOrderByClause(List<PropertyOrderModel> propertiesOrders)
    {
        var orders = (propertiesOrders ?? new List<PropertyOrderModel>())
            .Where(po => po.Name != EDatabaseFilterProperty.DatabaseFilterProperty.None)
            .OrderBy(po => po.PriorityNumber)
            .Select(po => $"{po.Name} {po.SortOrder}")
            .ToList();
        // Id DESC is always the final tie-breaker. With no usable order the clause is " ORDER BY
        // KNXTelegramTimeStamp DESC, Id DESC", so the newest rows come first.
        orders.Add("Id DESC");
        if (orders.Count == 1)
            orders.Insert(0, "KNXTelegramTimeStamp DESC");
        return " ORDER BY " + string.Join(", ", orders);
    }

    private static BelriniaTelegramMessage ReadTelegram(MySqlDataReader reader)
    {
        int sourceAddress = reader.GetInt32(3);
        // A NULL payload becomes empty text, and FromHexString turns it into an empty array.
        string payload = reader.IsDBNull(12) ? string.Empty : reader.GetString(12);
        var telegram = new BelriniaTelegram
        {
            TimeStamp = reader.GetDateTime(0),
            FrameType = (TelegramFrameType)reader.GetInt32(2),
            SourceAddress = new IndividualAddress { Area = sourceAddress >> 12, Line = (sourceAddress >> 8) & 15, DeviceAddress = sourceAddress & 255 },
            DestinationAddress = reader.IsDBNull(4) ? null : (byte[])reader.GetValue(4),
            DestinationAddressType = (DestinationAddressType)reader.GetInt32(5),
            Repeat = (Repeat)reader.GetInt32(6),
            Priority = (Priority)reader.GetInt32(7),
            RoutingCounter = reader.GetInt32(8),
            SequenceCounter = reader.GetInt32(9),
            TelegramCommunicationType = (TelegramCommunicationType)reader.GetInt32(10),
            TelegramCommandType = (ETelegramCommandType.TelegramCommandType)reader.GetInt32(11),
            Payload = Convert.FromHexString(payload),
            CEmiEncodedTelegram = reader.IsDBNull(13) ? null : (byte[])reader.GetValue(13)
        };
        // The telegram source read from column 1 goes into the message wrapper, not into the
        // telegram itself.
        return new BelriniaTelegramMessage(telegram, (BelriniaTelegramSource)reader.GetInt32(1));
    }
}
