/*
 * Exception raised for a read-only entity, tagged with an enum value kept in Type.
 */
using System;

namespace GALNOTO.Logic.Domain.Exceptions
{
    public class ReadOnlyEntityException : Exception
    {
        public Enum Type { get; set; }

        public ReadOnlyEntityException(string message, Enum type) : base(message)
        {
            Type = type;
        }
    }
}
