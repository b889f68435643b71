/*
 * Inserts the User row with UserID 1, including its hash, salt, 64 iterations and algorithm text.
 * Down deletes that ID again.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class CreateUserAdmin : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UserID is given explicitly as 1, the ID that the rights rows in AddLiveData refer
            // to. ProfilesID gets an empty string rather than NULL, and containsServer is b'1'.
            migrationBuilder.Sql(@"
INSERT INTO `User` (`UserID`, `FirstName`, `LastName`, `PasswordHash`, `UserProfileID`, `ProfilesID`, `GroupID`, `Salt`, `Iterations`, `HashAlgorithm`, `IsActive`, `UserActivationCode`, `RegistrationDate`, `PasswordChangeDate`, `isServer`, `isServerNew`, `isHmi`, `isCollector`, `containsServer`) VALUES ('1', 'YOUVI', 'ADMIN', 'PASSWORD_HASH_PLACEHOLDER', '1', '', '2', 'SALT_PLACEHOLDER', '64', 'PBKDF2WithHmacSHA256/64/256', b'1', 'ACTIVATION_CODE_PLACEHOLDER', '2020-02-12 11:54:35', '2020-02-12 11:54:35', b'0', b'0', b'1', b'0', b'1');
");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes user 1 from the schema Up inserted it into.
            migrationBuilder.Sql($"DELETE FROM `User` WHERE `UserID`=1");
        }
    }
}
