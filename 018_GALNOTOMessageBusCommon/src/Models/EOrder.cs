/*
 * Wraps the sort direction enum, where ASC is the zero default.
 */
using System;

namespace GALNOTO.MessageBus.Common.Models
{
    public class EOrder
    {
        #region <Enum>
        public enum Order
        {
            ASC = 0,
            DESC =1
        }
        #endregion
    }
}
