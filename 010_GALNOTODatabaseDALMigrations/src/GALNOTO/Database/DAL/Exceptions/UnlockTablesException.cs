/*
 * Exception thrown when table unlocking fails, carrying only a message.
 */
using System;

namespace GALNOTO.Database.DAL.Exceptions
{
    public class UnlockTablesException : Exception
    {
        public UnlockTablesException(string message) : base(message) { }
    }
}
