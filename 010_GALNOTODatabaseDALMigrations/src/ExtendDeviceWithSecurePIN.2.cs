using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendDeviceWithSecurePIN : Migration
    {
        /// <inheritdoc />
        public ExtendDeviceWithSecurePIN()
        {
        }
    }
}
