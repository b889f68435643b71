/*
 * KNX telegram kinds. Every alias maps to Read, Response or Write, so all eight Write spellings
 * compare equal to Write.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum KnxCommandType
    {
        None,
        Read,
        Response,
        Write,
        Acpi_GroupWrite = Write,
        GROUP_VALUE_WRITE = Write,
        GroupValueResponse = Response,
        GroupValueWrite = Write,
        GroupValueWriteRequest = Write,
        GroupWrite = Write,
        WRITE = Write,
        write = Write,
        VALUE_WRITE = Write,
        ValueRead = Read
    }
}
