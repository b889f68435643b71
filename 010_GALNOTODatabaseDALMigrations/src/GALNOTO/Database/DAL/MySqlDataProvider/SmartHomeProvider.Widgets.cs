/*
 * Reports whether a device type's widget is switched on, by reading the Enabled flag of its widget
 * row in a short-lived context.
 */
using System;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.Database.DAL.MySqlDataProvider
{
    public partial class SmartHomeProvider
    {
        /// <summary>True when the device type has a widget row and it is enabled.</summary>
        public bool IsWidgetEnabled(EDeviceType deviceType)
        {
            try
            {
                using (var dbEntities = new YouviEntities())
                {
                    // SingleOrDefault gives false when the type has no widget row; two rows for
                    // one type throw, and that exception is logged and rethrown below.
                    return dbEntities.ShlWidgetDevices.Where(w => w.ShlDeviceTypeId == (int)deviceType).Select(w => w.Enabled).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while reading widget: {0}", ex);
                throw;
            }
        }
    }
}
