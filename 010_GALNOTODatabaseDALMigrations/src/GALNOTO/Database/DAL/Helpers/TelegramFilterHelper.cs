/*
 * Builds SQL text fragments for telegram queries: an ORDER BY clause from prioritized sort
 * properties, and a hex search pattern from payload byte values. The ORDER BY text refers to the
 * aliases e and s, so the query it is appended to must define those aliases. Both methods return
 * plain strings and hold no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALNOTO.MessageBus.Common.Models;
using DatabaseFilterProperty = GALNOTO.MessageBus.Common.Models.EDatabaseFilterProperty.DatabaseFilterProperty;

namespace GALNOTO.Database.DAL.Helpers
{
    public class TelegramFilterHelper
    {
        private static readonly TaldaLor.Common.Utils.CommonLogging.LogManagerFactory log = TaldaLor.Common.Utils.CommonLogging.LogManager.GetLogger<TelegramFilterHelper>();

        /// <summary>
        /// Returns an empty string for an empty list, and OrderBy throws on a null list. For
        /// example, Device with order X at priority 1 and Digits with order Y at priority 2 gives "
        /// ORDER BY e.DeviceId X, e.Id X, e.Timestamp X, CHAR_LENGTH(s.Payload) Y, s.Payload Y,
        /// e.Id Y".
        /// </summary>
        public static string BuildOrderByClause(List<PropertyOrderModel> propertiesOrders)
        {
            StringBuilder orderByClauseBuilder = new StringBuilder();
            bool firstProperty = true;

            // OrderBy is stable, so entries with equal PriorityNumber keep their list order.
            foreach (PropertyOrderModel propertyOrder in propertiesOrders.OrderBy(po => po.PriorityNumber))
            {
                if (firstProperty)
                {
                    if ((propertyOrder.Name == DatabaseFilterProperty.Device))
                    {
                        orderByClauseBuilder.AppendFormat(" ORDER BY e.DeviceId {0}, e.Id {1}, e.Timestamp {2}", propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString());
                    }
                    else if ((propertyOrder.Name == DatabaseFilterProperty.Digits))
                    {
                        // Sorting by payload length first puts shorter hex strings before longer
                        // ones, so payloads order numerically rather than as plain text.
                        // The format has three slots, each filled with the requested sort order.
                        orderByClauseBuilder.AppendFormat(" ORDER BY CHAR_LENGTH(s.Payload) {0}, s.Payload {1}, e.Id {2}", propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString());
                    }
                    else
                    {
                        // The enum member's name is used directly as the column expression, so it
                        // must be a valid identifier in the query.
                        orderByClauseBuilder.AppendFormat(" ORDER BY {0} {1}", propertyOrder.Name.ToString(), propertyOrder.SortOrder.ToString());
                    }
                    firstProperty = false;
                }
                else
                {
                    // Later Device entries append only e.Id and e.Timestamp; e.DeviceId is emitted
                    // only when Device comes first.
                    if ((propertyOrder.Name == DatabaseFilterProperty.Device))
                    {
                        orderByClauseBuilder.AppendFormat(", e.Id {0}, e.Timestamp {1}", propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString());
                    }
                    else if ((propertyOrder.Name == DatabaseFilterProperty.Digits))
                    {
                        orderByClauseBuilder.AppendFormat(", CHAR_LENGTH(s.Payload) {0}, s.Payload {1}, e.Id {2}", propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString(), propertyOrder.SortOrder.ToString());
                    }
                    else
                    {
                        orderByClauseBuilder.AppendFormat(", {0} {1}", propertyOrder.Name.ToString(), propertyOrder.SortOrder.ToString());
                    }
                }
            }

            return orderByClauseBuilder.ToString();
        }

        /// <summary>
        /// Each value is written as lowercase hex with at least two digits and concatenated, e.g.
        /// [10, 255] gives "0aff". An empty list leaves searchPattern null, so the Length check
        /// throws.
        /// </summary>
        public static string BuildPayloadSearchPattern(List<int> payload)
        {
            string searchPattern = null;
            foreach (int byteToFind in payload)
            {
                // Format renders the initial null as an empty string, so the first iteration
                // yields only the first byte's digits.
                searchPattern = string.Format("{0}{1}", searchPattern, byteToFind.ToString("x2"));
            }

            if (searchPattern.Length == 2)
            {
                // A single byte below 0x10, e.g. 5 giving "05", becomes "^5": the leading zero is
                // dropped and '^' anchors the match at the start. A single byte such as "1a" falls
                // through unchanged.
                if (searchPattern[0].Equals('0'))
                {
                    // 2 digit telegrams
                    return string.Format("^{0}", searchPattern[1].ToString());
                }
            }

            // more or less than 2 digit telegrams
            return string.Format("{0}", searchPattern);
        }
    }
}
