/*
 * Sets the last_update of one device's OnOff time stamp row to the current local time and saves it
 * through a new YouviEntities context created for the call.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Linq.Expressions;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL
{
    public class EntityManager
    {
        #region << custom databse manager methods >>
        public void resetTimeStamp(int id_inverter)
        {
            YouviEntities youviEntities = new();
            // Single throws unless exactly one row matches both the device id and the OnOff kind.
            DeviceTimeStamp res = youviEntities.device_time_stamp
                .Where<DeviceTimeStamp>(d => d.id_device == id_inverter && d.kind_value == (int)TaldaLor.API.Result.DataKind.OnOff)
                .Single<DeviceTimeStamp>();
            res.last_update = DateTime.Now;
            youviEntities.Update(res);
            youviEntities.SaveChanges();
        }
        #endregion
    }
}
