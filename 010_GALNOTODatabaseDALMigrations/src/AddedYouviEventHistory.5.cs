/*
 * Describes, for an Entity Framework Core migration, the shape of the EventHistory table and the
 * fixed rows seeded into it. The static BuildEventHistory helper takes an EntityTypeBuilder from
 * its caller and declares each column as a shadow property identified only by a string name and a
 * CLR type. It then sets the primary key, a single index, the table name and 121 seed rows, all on
 * that same builder. Because the key, the index and the seed rows refer back to the columns by
 * name, each of those names must match a property declared earlier in the method exactly. Nothing
 * here touches a database directly: the builder only records metadata, which Entity Framework
 * later turns into table, index and insert operations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddedYouviEventHistory : Migration
{
    /// <summary>
    /// Configures one entity type in place on the builder it receives and returns nothing. The
    /// builder is not a generic EntityTypeBuilder of some class, so every property is a shadow
    /// property. Their types come from the generic argument of each Property call, and their names
    /// come from the strings. Seed values therefore have to be supplied as anonymous objects whose
    /// member names and types line up with these declarations.
    /// </summary>
    private static void BuildEventHistory(EntityTypeBuilder b)
    {
        // Id is an int that the database generates whenever a row is inserted without one. Seed
        // data is the exception: HasData needs explicit key values even for generated keys, which
        // is why every seed row below carries its own Id from 1 to 121. Those Ids have no gaps, so
        // the next seed row added here would naturally take 122.
        b.Property<int>("Id").ValueGeneratedOnAdd();

        // BusMessage is a string limited to 194 characters, which becomes the column length in the
        // generated schema. Nothing in this method marks it as required. Every seed row stores the
        // same one-character value "1" here, well inside the limit.
        b.Property<string>("BusMessage").HasMaxLength(194);

        // EventType is a short whose column type is pinned to smallint, so its values must fit the
        // 16-bit signed range of -32768 to 32767. Each seed row sets it to (short)1. The cast is
        // needed because the anonymous object's member must have the same short type as this
        // declared property.
        b.Property<short>("EventType").HasColumnType("smallint");

        // Type is a string capped at 194 characters, the same limit as BusMessage and Object. All
        // 121 seed rows use the same nine-character value "RF_GB_2.4", far below that cap.
        b.Property<string>("Type").HasMaxLength(194);

        // Object shares the 194-character limit with the two string columns above. The seed rows
        // all set it to the same five-character value "YZ510", so this column does not tell one
        // seeded row from another.
        b.Property<string>("Object").HasMaxLength(194);

        // SerialNumber is the only string column with a different limit, 177 characters. In the
        // seed data it holds a human-readable message text rather than a number, and it is the
        // column that varies from row to row. The longest seeded text, "Identification of all
        // connected devices and generating plant list starts", is 72 characters and fits under the
        // cap. Nothing here makes this column unique. "Dongle not found" appears at both Id 9 and
        // Id 23, and "Timeout" appears at Id 67 with SeverityId 1 and at Id 95 with SeverityId 2.
        // Code that looks rows up by this text can therefore get more than one match.
        b.Property<string>("SerialNumber").HasMaxLength(177);

        // SeverityId is declared as a non-nullable int, so every row needs a value and cannot
        // store null. The seed rows use only the values 1, 2 and 3. This method indexes the column
        // but declares no relationship for it.
        b.Property<int>("SeverityId");

        // Makes Id the primary key. Entity Framework also uses this key to follow seed rows
        // between migrations. Changing other values of a seed row while keeping its Id produces an
        // update of that row. Changing or removing an Id produces a delete, plus an insert if a
        // row with a new Id takes its place.
        b.HasKey("Id");

        // Adds an index on SeverityId. It is not unique, because HasIsUnique is never called, and
        // it could not be: many seed rows share a value, for example every row from Id 1 through
        // Id 24 has SeverityId 1.
        b.HasIndex("SeverityId");

        // Maps the entity to a table named EventHistory. Schema operations and seed inserts for
        // this entity use this name.
        b.ToTable("EventHistory");

        // Seeds 121 rows as anonymous objects, because shadow properties have no entity class
        // whose instances could be passed in. Entity Framework matches each member to a declared
        // property by name, so a misspelled member name or a member with the wrong type does not
        // line up with the model. Each row sets all seven declared properties, including Id, the
        // key that HasData requires. BusMessage, EventType, Type and Object hold the same values
        // in every row; only SerialNumber and SeverityId differ. Ids run from 1 to 121 in order
        // with no gaps, so a new row should take the next free Id rather than reuse one. Reusing
        // an existing Id would replace that row's seeded values in the next migration instead of
        // adding a row.
        b.HasData(
            new { Id = 1, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway closed", SeverityId = 1 },
            new { Id = 2, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Cable unplugged", SeverityId = 1 },
            new { Id = 3, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle closed", SeverityId = 1 },
            new { Id = 4, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Channel closed", SeverityId = 1 },
            new { Id = 5, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gate closed", SeverityId = 1 },
            new { Id = 6, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway not available", SeverityId = 1 },
            new { Id = 7, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle driver closed", SeverityId = 1 },
            new { Id = 8, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle driver not installed", SeverityId = 1 },
            new { Id = 9, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle not found", SeverityId = 1 },
            new { Id = 10, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle not matching", SeverityId = 1 },
            new { Id = 11, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Init execution is not allowed", SeverityId = 1 },
            new { Id = 12, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Init execution failed", SeverityId = 1 },
            new { Id = 13, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "More than one bluetooth devices found", SeverityId = 1 },
            new { Id = 14, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Empty event code", SeverityId = 1 },
            new { Id = 15, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Identification failed", SeverityId = 1 },
            new { Id = 16, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Hardware time unavailable", SeverityId = 1 },
            new { Id = 17, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Get system time", SeverityId = 1 },
            new { Id = 18, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Features has been reset", SeverityId = 1 },
            new { Id = 19, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Predicted restart", SeverityId = 1 },
            new { Id = 20, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway not available for this activity", SeverityId = 1 },
            new { Id = 21, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Access fail", SeverityId = 1 },
            new { Id = 22, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Access timeout", SeverityId = 1 },
            new { Id = 23, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle not found", SeverityId = 1 },
            new { Id = 24, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "ECM is not accessible", SeverityId = 1 },
            new { Id = 25, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "BMM disconnected", SeverityId = 2 },
            new { Id = 26, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Normal answer malformed,ECM fault", SeverityId = 2 },
            new { Id = 27, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Normal answer aborted", SeverityId = 2 },
            new { Id = 28, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download success", SeverityId = 2 },
            new { Id = 29, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Start_ready disabling failed", SeverityId = 2 },
            new { Id = 30, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success without telegram generation", SeverityId = 2 },
            new { Id = 31, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Downloading failed", SeverityId = 2 },
            new { Id = 32, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success", SeverityId = 2 },
            new { Id = 33, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Fail", SeverityId = 2 },
            new { Id = 34, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Unknown error", SeverityId = 2 },
            new { Id = 35, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Missing sequences", SeverityId = 2 },
            new { Id = 36, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Identification succesfull", SeverityId = 2 },
            new { Id = 37, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Command execution impossible", SeverityId = 2 },
            new { Id = 38, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "ECM is already identified", SeverityId = 2 },
            new { Id = 39, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "ECM type not allowed", SeverityId = 2 },
            new { Id = 40, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Other manufacturer not supported", SeverityId = 2 },
            new { Id = 41, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "WVA does not exist", SeverityId = 2 },
            new { Id = 42, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Identification wrong", SeverityId = 2 },
            new { Id = 43, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram was sent", SeverityId = 2 },
            new { Id = 44, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success because telegram was already sent", SeverityId = 2 },
            new { Id = 45, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Unknown error malformed", SeverityId = 2 },
            new { Id = 46, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Unit on ready mode", SeverityId = 2 },
            new { Id = 47, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "No more activities", SeverityId = 2 },
            new { Id = 48, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram generation so far", SeverityId = 2 },
            new { Id = 49, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Start_ready disabled", SeverityId = 1 },
            new { Id = 50, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Generate scheduling datetimes failed", SeverityId = 1 },
            new { Id = 51, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download is not started", SeverityId = 3 },
            new { Id = 52, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success because telegram already sent", SeverityId = 1 },
            new { Id = 53, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Context parent is not matching to SE", SeverityId = 2 },
            new { Id = 54, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success because telegram generation finished", SeverityId = 2 },
            new { Id = 55, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Malformed", SeverityId = 1 },
            new { Id = 56, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Execution succeeded with warning", SeverityId = 3 },
            new { Id = 57, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram for TC", SeverityId = 3 },
            new { Id = 58, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway uptime measurement", SeverityId = 2 },
            new { Id = 59, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download is currently not allowd", SeverityId = 1 },
            new { Id = 60, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram not supported", SeverityId = 1 },
            new { Id = 61, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway has to be restartet", SeverityId = 2 },
            new { Id = 62, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "System user for Gateway is missing", SeverityId = 2 },
            new { Id = 63, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Initialtion starts", SeverityId = 3 },
            new { Id = 64, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Dongle initialized", SeverityId = 3 },
            new { Id = 65, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Failed no dongle found", SeverityId = 3 },
            new { Id = 66, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Error channel is closed", SeverityId = 1 },
            new { Id = 67, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Timeout", SeverityId = 1 },
            new { Id = 68, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Preperation", SeverityId = 2 },
            new { Id = 69, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Configuration starts on Gateway", SeverityId = 2 },
            new { Id = 70, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Plant list generated", SeverityId = 2 },
            new { Id = 71, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Identification of all connected devices and generating plant list starts", SeverityId = 2 },
            new { Id = 72, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Generating plant list...", SeverityId = 2 },
            new { Id = 73, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Post processing", SeverityId = 2 },
            new { Id = 74, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Status scan", SeverityId = 3 },
            new { Id = 75, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download start ready found", SeverityId = 3 },
            new { Id = 76, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Init finished succesfully", SeverityId = 2 },
            new { Id = 77, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download start ready not there", SeverityId = 2 },
            new { Id = 78, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download cable disconnected", SeverityId = 2 },
            new { Id = 79, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Download success", SeverityId = 2 },
            new { Id = 80, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Initialization starts", SeverityId = 2 },
            new { Id = 81, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Update uptime measurement", SeverityId = 2 },
            new { Id = 82, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Starting configuration of Gateway...", SeverityId = 2 },
            new { Id = 83, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Generating plant list starts", SeverityId = 2 },
            new { Id = 84, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Validate configuration", SeverityId = 3 },
            new { Id = 85, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Generation of plant list started", SeverityId = 3 },
            new { Id = 86, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Activity has been sent", SeverityId = 1 },
            new { Id = 87, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Perform setup", SeverityId = 2 },
            new { Id = 88, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Start_ready activation", SeverityId = 3 },
            new { Id = 89, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Sequence number generation", SeverityId = 3 },
            new { Id = 90, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Sequence generation", SeverityId = 3 },
            new { Id = 91, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Statistic done", SeverityId = 3 },
            new { Id = 92, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Prodcution state successfully distrubertd", SeverityId = 1 },
            new { Id = 93, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Verify metering functions", SeverityId = 1 },
            new { Id = 94, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Traffic telegram failed", SeverityId = 2 },
            new { Id = 95, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Timeout", SeverityId = 2 },
            new { Id = 96, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram answer not within expected time range", SeverityId = 2 },
            new { Id = 97, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Gateway send acknowledgment", SeverityId = 2 },
            new { Id = 98, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Set operational function successfully distrubuted", SeverityId = 1 },
            new { Id = 99, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success received but with error", SeverityId = 2 },
            new { Id = 100, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success", SeverityId = 2 },
            new { Id = 101, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Contextparent mismatch", SeverityId = 1 },
            new { Id = 102, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "No activity found", SeverityId = 2 },
            new { Id = 103, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Success because telegram was sent", SeverityId = 1 },
            new { Id = 104, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Database corrupted", SeverityId = 2 },
            new { Id = 105, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Statistic is not done", SeverityId = 1 },
            new { Id = 106, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Param are not valid", SeverityId = 3 },
            new { Id = 107, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Not valid", SeverityId = 1 },
            new { Id = 108, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Answer", SeverityId = 1 },
            new { Id = 109, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Logout", SeverityId = 1 },
            new { Id = 110, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Telegram was not sent", SeverityId = 2 },
            new { Id = 111, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Wake clear has failed", SeverityId = 2 },
            new { Id = 112, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Pending wake working", SeverityId = 2 },
            new { Id = 113, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Wake up clear sucessfully", SeverityId = 2 },
            new { Id = 114, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Logged out", SeverityId = 1 },
            new { Id = 115, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Login", SeverityId = 1 },
            new { Id = 116, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Logged in", SeverityId = 1 },
            new { Id = 117, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Authentication", SeverityId = 1 },
            new { Id = 118, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Not present mode successfully distributed", SeverityId = 1 },
            new { Id = 119, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Activate only datetimes resynchronization", SeverityId = 3 },
            new { Id = 120, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Commissioning mode successfully distributed", SeverityId = 1 },
            new { Id = 121, BusMessage = "1", EventType = (short)1, Type = "RF_GB_2.4", Object = "YZ510", SerialNumber = "Disabled", SeverityId = 2 });
    }
}
