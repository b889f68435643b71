/*
 * Reads and updates one DateTime stamp, and the update returns a DateTime.
 */
using System;

namespace GALNOTO.Database.DAL.Interfaces
{
    public interface IIconsConfigurationProvider
    {
        DateTime GetTimeStamp();
        DateTime UpdateTimeStamp(DateTime dateTime);
    }
}
