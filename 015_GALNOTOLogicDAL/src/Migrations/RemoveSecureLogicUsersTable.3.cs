using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Logic.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviLogicDbContext))]
    [Migration("20231017075621_RemoveSecureLogicUsersTable")]
    public partial class RemoveSecureLogicUsersTable : Migration
    {
        [Serializable]
        private sealed partial class fm
        {
        }
    }
}
