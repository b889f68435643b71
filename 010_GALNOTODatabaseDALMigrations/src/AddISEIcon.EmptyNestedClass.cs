using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddISEIcon : Migration
    {
        [global::System.Serializable]
        private sealed partial class oo
        {
        }
    }
}
