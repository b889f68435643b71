// The telegram history provider that 022 creates (new TelegramsDataProvider()) and no file of the first commit
// holds; the bus-message half (Add, GetAll) is in TelegramsDataProvider.Messages.cs.
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.MySqlDataProvider;

public partial class TelegramsDataProvider
{
    private static readonly LogManagerFactory log = LogManager.GetLogger<TelegramsDataProvider>();

    /// <summary>
    /// Keeps the newest <c>limit</c> telegrams: an hourly MySQL event deletes the older ones.
    /// </summary>
    private const string RECREATE_TELEGRAMS_CLEANING_EVENT = @"
                DROP EVENT IF EXISTS cleaning_telegrams;
                CREATE EVENT cleaning_telegrams
                ON SCHEDULE
                EVERY 1 HOUR
                DO
                DELETE FROM `knx$telegram` WHERE Id <= (SELECT m FROM (SELECT COALESCE(MAX(Id), 0) - {0} AS m FROM `knx$telegram`) AS t);
            ";

    public int Count()
    {
        using var context = new YouviEntities();
        return context.KnxTelegrams.Count();
    }

    public void UpdateCleaningLimit(int limit)
    {
        try
        {
            using var context = new YouviEntities();
            context.Database.ExecuteSqlRaw(RECREATE_TELEGRAMS_CLEANING_EVENT, limit);
            log.Info("UpdateCleaningLimit() telegrams limit updated -> " + limit);
        }
        catch (Exception x)
        {
            log.Error("UpdateCleaningLimit() unable to set up the telegrams cleaning event", x);
        }
    }
}
