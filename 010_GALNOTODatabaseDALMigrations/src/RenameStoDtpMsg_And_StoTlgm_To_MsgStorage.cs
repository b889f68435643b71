using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class RenameStoDtpMsg_And_StoTlgm_To_MsgStorage : Migration
    {
    }
}
