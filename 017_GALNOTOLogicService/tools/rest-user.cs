#:project ../../003_TaldaLorCryptoRestClient/TaldaLor.Crypto.RestClient.csproj
#:project ../../010_GALNOTODatabaseDALMigrations/GALNOTO.Database.DAL.csproj
#:property PublishAot=false
// Creates a user of the REST service (022), e.g. the users the logic service (017) and the panel service (020) log
// in with. Through 022's users API as an administrator does (POST api/v4/users/register, logged in as an Admins user):
//   dotnet run 017_GALNOTOLogicService/tools/rest-user.cs -- <REST url> <admin> <admin password> <user> <password> [type]
// The first administrator of a new database, through the provider that register uses (010's UsersDataProvider, the
// database from YOUVI_DB_* as for 022):
//   dotnet run 017_GALNOTOLogicService/tools/rest-user.cs -- --database <user> <password> [type]
// type: an EYouviUserType name (default Administrator). A user that exists already is left as it is.
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using Newtonsoft.Json.Linq;
using TaldaLor.Crypto.RestClient;

if (args.Length >= 3 && args[0] == "--database")
{
    var users = new UsersDataProvider();
    if (users.GetAll().Any(u => u.Username == args[1]))
    {
        Console.WriteLine($"{args[1]} exists");
        return 0;
    }
    users.Add(new YouviUserDTO { Username = args[1], Password = args[2], YouviUserType = Type(4) }, Guid.NewGuid().ToString("N"));
    Console.WriteLine($"{args[1]} added");
    return 0;
}
if (args.Length < 5)
{
    Console.Error.WriteLine("usage: <REST url> <admin> <admin password> <user> <password> [type] | --database <user> <password> [type]");
    return 2;
}
using RestClientCrypto client = new RestClientCrypto(args[0]).InitializeYouviSecurity("public_key", "handshake",
    "api/v4/users/login", args[1], args[2], "api/v4/users/refresh-token");
var list = await client.Get<List<JObject>>("api/v4/users/");
if (!list.IsSuccess)
{
    Console.Error.WriteLine($"{args[1]} can't list the users: {list.StatusCode} {list.ErrorMessage}");
    return 1;
}
if (list.Body.Any(u => (string)u["Username"] == args[3]))
{
    Console.WriteLine($"{args[3]} exists");
    return 0;
}
var reply = await client.Post<object>("api/v4/users/register", new YouviUserDTO { Username = args[3], Password = args[4], YouviUserType = Type(6) });
Console.WriteLine(reply.IsSuccess ? $"{args[3]} registered" : $"register refused: {reply.StatusCode} {reply.ErrorMessage}");
return reply.IsSuccess ? 0 : 1;

EYouviUserType Type(int index) => args.Length > index ? Enum.Parse<EYouviUserType>(args[index]) : EYouviUserType.Administrator;
