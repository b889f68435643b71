/*
 * Seeds release data: Up writes one ReleaseKeys row holding eight newly generated random keys and
 * adds a ReleaseToggle system setting set to false, and Down deletes every ReleaseKeys row and
 * that setting. Each key comes from GenerateRngKey, which draws on the shared csp generator.
 */
using System;
using System.Security.Cryptography;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#pragma warning disable RCS1064 // Maintain alignment between parameter names and argument names.

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210326103017_PopulateReleaseKeySettings")]
    public partial class PopulateReleaseKeySettings : Migration
    {
        private readonly RNGCryptoServiceProvider csp = new RNGCryptoServiceProvider();

        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Populate ReleaseKeys
            var rngKeyAcsSuperAdmin = GenerateRngKey();
            var rngKeyAcsAdmin = GenerateRngKey();
            var rngKeyAcsSetup = GenerateRngKey();
            var rngKeyAcsUser = GenerateRngKey();
            var rngKeyAcsGuest = GenerateRngKey();
            var rngKeyDomainFunction = GenerateRngKey();
            var rngKeyStateFunction = GenerateRngKey();
            var rngKeyUserAccount = GenerateRngKey();

            // Values are matched to the column list by position, so reordering one list without
            // the other moves keys into the wrong columns. Base64 output contains only letters,
            // digits, '+' and '/', so each key fits inside its single-quoted literal without
            // escaping.
            migrationBuilder.Sql($"INSERT INTO `ReleaseKeys` (`AcsSuperAdmin`, `AcsAdmin`, `AcsSetup`, `AcsUser`, `AcsGuest`, `DomainFunction`, `StateFunction`, `UserAccounts`) VALUES (  '{rngKeyAcsSuperAdmin}', '{rngKeyAcsAdmin}', '{rngKeyAcsSetup}', '{rngKeyAcsUser}', '{rngKeyAcsGuest}', '{rngKeyDomainFunction}', '{rngKeyStateFunction}', '{rngKeyUserAccount}');");

            migrationBuilder.Sql("INSERT INTO `SystemSetting` (`Section`, `SubSection`, `Key`, `DefaultValue`, `Value`, `InitialValue`) VALUES ('ReleaseToggle', 'ReleaseToggleSettings', 'ReleaseToggle', 'false', 'false', 'false');");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes all rows in the table, not only the one Up inserted.
            migrationBuilder.Sql("DELETE FROM `ReleaseKeys`;");
            migrationBuilder.Sql("DELETE FROM `SystemSetting` WHERE `Key` = 'ReleaseToggle';");

            csp.Dispose();
        }

        private string GenerateRngKey()
        {
            // 24 is a multiple of 3, so each key encodes to exactly 32 base64 characters with no
            // '=' padding.
            var rngKey = new byte[24];

            csp.GetBytes(rngKey);
            return Convert.ToBase64String(rngKey);
        }
    }
}
