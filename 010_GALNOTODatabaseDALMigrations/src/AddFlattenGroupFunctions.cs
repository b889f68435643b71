/*
 * Builds the flatten-group schema and seeds it: groups, functions that belong to a group,
 * parameters and service-parameter links that point at functions, plus an empty cache table. Each
 * table gets an AUTO_INCREMENT key, and every seed writes its ids explicitly, so the links between
 * tables are fixed numbers. No link is declared as a foreign key, so MySQL does not check them,
 * and the ids in one seed must be kept in line with the others by hand. Operations run in the
 * order added, so each seed follows the CreateTable of its own table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210315103049_AddFlattenGroupFunctions")]
    public partial class AddFlattenGroupFunctions : Migration
    {
        /// <summary>
        /// Called by EF Core when this migration is applied. MigrationBuilder only records the
        /// operations, and the MySQL provider turns them into SQL that runs in the same order. EF
        /// Core then stores the migration id in its history table, so Up is not run again on that
        /// database. The generated statements are plain CREATE TABLE, so a database that already
        /// holds any of these tables gives an error at that table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Group table. The MySql:ValueGenerationStrategy annotation with IdentityColumn makes
            // fiu_flattengroup an AUTO_INCREMENT column, so inserts may leave it out. fivc_title
            // is required, limited to 184 characters and has no default, so every insert must give
            // a title. The comment argument only sets the MySQL table comment and does not affect
            // the data. Every table in this migration passes the same comment string.
            migrationBuilder.CreateTable(
                name: "tblu_flattengroup",
                columns: table => new
                {
                    fiu_flattengroup = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fivc_title = table.Column<string>(maxLength: 184, nullable: false)
                },
                constraints: table =>
                {
                    // Single-column primary key on the group id. The seed below writes ids 1 and 2
                    // into it, so any later insert that names either id explicitly is rejected as
                    // a duplicate.
                    table.PrimaryKey("PK_tblu_flattengroup", x => x.fiu_flattengroup);
                },
                comment: "YOUVI");

            // Seeds the two groups. InsertData takes the column names and a two-dimensional array
            // with one record per row, and values are matched to names by position; the trailing
            // comma after the last row is allowed by C# and adds no row. Because the ids are
            // written out, MySQL keeps them and moves the AUTO_INCREMENT counter past the highest
            // one, so the next group inserted without an id gets 3. The functions refer to these
            // groups only through the values 1 and 2 in fir_flattengroup, so changing an id here
            // means changing those rows too.
            migrationBuilder.InsertData("tblu_flattengroup",
                new string[]{
                    "fiu_flattengroup",
                    "fivc_title"},
                new object[,]
                {
                    {
                        1,
                        "Device Flags"
                   },
                    {
                        2,
                        "Base Info"
                    },
                });
            // Function table; fir_flattengroup holds the owning group id as a plain int.
            // fivc_title and fivc_description are required but have declared defaults, and
            // fib_ondisplay and fib_state default to false, so an insert may leave out all four.
            // fiu_onboard, fiu_template, fiu_device and fir_language are nullable ints, and
            // fid_low and fid_high are nullable doubles. The remaining columns, such as
            // fiu_function, fiu_order, fiu_resulttype, fiu_resultoffset and the fib_mandatory,
            // fib_multiple and fib_deleted flags, are required with no default and must be given
            // on each insert.
            migrationBuilder.CreateTable(
               name: "tblu_flattengroupfunction",
               columns: table => new
               {
                   fiu_flattengroupfunction = table.Column<int>(nullable: false)
                       .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    fir_flattengroup = table.Column<int>(nullable: false),
                   fiu_function = table.Column<string>(maxLength: 184, nullable: false),
                   fir_servicetype = table.Column<int>(nullable: false),
                   fir_variabletype = table.Column<int>(nullable: false),
                   fiu_editplacetype = table.Column<int>(nullable: false),                   
                   fiu_order = table.Column<int>(nullable: false),
                   fivc_title = table.Column<string>(maxLength: 550, nullable: false, defaultValue: ""),
                   fivc_description = table.Column<string>(maxLength: 1000, nullable: false, defaultValue: ""),
                   fid_low = table.Column<double>(maxLength: 22, nullable: true),
                   fid_high = table.Column<double>(maxLength: 22, nullable: true),
                   fiu_resulttype = table.Column<int>(nullable: false),
                   fiu_resultoffset = table.Column<int>(maxLength: 11, nullable: false),
                   fib_mandatory = table.Column<bool>(nullable: false),
                   fib_multiple = table.Column<bool>(nullable: false),
                   fib_ondisplay = table.Column<bool>(nullable: false, defaultValue: false),
                   fiu_onboard = table.Column<int>(nullable: true),
                   fiu_template = table.Column<int>(nullable: true),
                   fiu_device = table.Column<int>(nullable: true),
                   fir_language = table.Column<int>(nullable: true),
                   fib_deleted = table.Column<bool>(nullable: false),
                   fib_state = table.Column<bool>(nullable: false, defaultValue: false)
               },
               constraints: table =>
               {
                   // Key on the function id. The seed writes ids 1 to 21, so the next generated id
                   // after it is 22, and an explicit insert of any id from 1 to 21 fails as a
                   // duplicate.
                   table.PrimaryKey("PK_tblu_flattengroupfunction", x => x.fiu_flattengroupfunction);
               },
               comment: "YOUVI");

            // Seeds 21 functions, ids 1 to 21, naming only the columns without defaults plus
            // fid_low and fid_high; the omitted title, description, fib_ondisplay and fib_state
            // take their defaults, and the other nullable columns stay NULL. Rows 1 to 17 belong
            // to group 1 and rows 18 to 21 to group 2, whose fiu_order restarts at 1.
            // fir_servicetype and fiu_editplacetype are 1 and fib_mandatory and fib_deleted are
            // false in every row; fib_multiple is true only in rows 5 and 10. In each row fid_low
            // is at most fid_high, and they differ exactly where fiu_resulttype is 1, as in row 9
            // with 8448 and 9472.
            migrationBuilder.InsertData("tblu_flattengroupfunction",
                new string[]{
                    "fiu_flattengroupfunction",
                    "fir_flattengroup",
                    "fiu_function",
                    "fir_servicetype",
                    "fir_variabletype",
                    "fiu_editplacetype",
                    "fiu_order",
                    "fid_low",
                    "fid_high",
                    "fiu_resulttype",
                    "fiu_resultoffset",
                    "fib_mandatory",
                    "fib_multiple",
                    "fib_deleted"
                },
                new object[,]
                {
                    {
                        1,
                        1,
                        "18C1_0",
                        1, //Variable
                        2, //Int
                        1, //DeviceFlags
                        4,
                        13257,
                        13257,
                        0, //Verdict
                        0,
                        false,
                        false,
                        false
                    },
                    {
                       2,
                        1,
                        "18C1_1",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        5,
                        12336,
                        12336,
                        0, //Verdict
                        0,
                        false,
                        false,
                        false
                    },
                    {
                        3,
                        1,
                        "18C1_2|0",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        6,
                        205,
                        206,
                        1, //VerdictIndex
                        1,
                        false,
                        false,
                        false
                    },
                    {
                        4,
                        1,
                        "18C1_2|1",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        7,
                        13057,
                        13312,
                        1, //VerdictIndex
                        0,
                        false,
                        false,
                        false
                    },
                    {
                        5,
                        1,
                        "2AB9_D[*]",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        8,
                        24256,
                        24256,
                        0, //Verdict
                        0,
                        false,
                        true,
                        false
                     },
                     {
                        6,
                        1,
                        "18C1_2|2",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        9,
                        12289,
                        12289,
                        6, //List State Verdict Value
                        0,
                        false,
                        false,
                        false
                     },
                    {
                        7,
                        1,
                        "18C1_2|3",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        10,
                        12290,
                        12290,
                        5, //List State Counter "elements in table"
                        0,
                        false,
                        false,
                        false
                     },
                    {
                        8,
                        1,
                        "18C2_1",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        11,
                        13376,
                        13376,
                        0, //Verdict
                        0,
                        false,
                        false,
                        false
                    },
                    {
                        9,
                        1,
                        "2A03_0",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        12,
                        8448,
                        9472,
                        1, //VerdictIndex
                        1,
                        false,
                        false,
                        false
                    },
                    {
                        10,
                        1,
                        "2AB9_C[*]",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        13,
                        12320,
                        12320,
                        0, //Verdict
                        0,
                        false,
                        true,
                        false
                     },
                     {
                        11,
                        1,
                        "2AFF_13",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        14,
                        13568,
                        13568,
                        4,
                        0,
                        false,
                        false,
                        false

                     },
                     {
                        12,
                        1,
                        "2AB9_D[*]",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        14,
                        13056,
                        13057,
                        1,
                        0,
                        false,
                        false,
                        false

                     },
                     {
                        13,
                        1,
                        "18C1_1",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        15,
                        77,
                        80,
                        1,
                        4,
                        false,
                        false,
                        false
                     },
                    {
                        14,
                        1,
                        "2AB9_C[0]",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        16,
                        56,
                        57,
                        1,
                        7,
                        false,
                        false,
                        false
                     },
                    {
                        15,
                        1,
                        "2AFF_13",
                        1,//Variable
                        2, //Int
                        1,  //DeviceFlags
                        17,
                        64,
                        64,
                        4,
                        7,
                        false,
                        false,
                        false
                     },
                    {
                        16,
                        1,
                        "2AFF_13",
                        1,//Variable
                        2, //Int
                        1,  //DeviceFlags
                        18,
                        258,
                        258,
                        4,
                        6,
                        false,
                        false,
                        false
                     },
                    {
                        17,
                        1,
                        "18C1_1",
                        1,//Variable
                        2, //Int
                        1,  //DeviceFlags
                        19,
                        77,
                        80,
                        1,
                        4,
                        false,
                        false,
                        false
                     },
                    {
                        18,
                        2,
                        "2A15_1_1",
                        1,//Variable
                        1,//String
                        1,//DeviceFlags
                        1,
                        21250, 
                        21253,
                        1,
                        4,
                        false,
                        false,
                        false
                     },
                    {
                        19,
                        2,
                        "2A10_0",
                        1,//Variable
                        2,//Int
                        1,//DeviceFlags
                        2,
                        4096,
                        8192,
                        1,
                        5,
                        false,
                        false,
                        false
                     },
                     {
                        20,
                        2,
                        "2A23_1",
                        1,//Variable
                        1,//String
                        1,//DeviceFlags
                        1,
                        8704,
                        8708,
                        1,
                        5, //OffsetLength - 6 characters
                        false,
                        false,
                        false
                     },
                    {
                        21,
                        2,
                        "2A23_2",
                        1,//Variable
                        1,//String
                        1,//DeviceFlags
                        1,
                        8704,
                        8712,
                        1,
                        5,  //OffsetLength - 6 characters
                        false,
                        false,
                        false
                    }
            });
            // Parameter table; fiu_flattengroupfunction is a plain int with no constraint. The
            // four fir_ columns are required with no default, and fiu_paramvalue, up to 184
            // characters, is the only nullable column. In the seed that follows,
            // fir_paramvaluedatatype is 2 in every row, and fir_functionparam is 1 or 2 except in
            // parameter 21, which uses 7. fiu_paramvalue is null in exactly the rows whose
            // fir_paramvaluesource is 1 or 21. Rows with value source 3 carry 1, 3 or 5, and rows
            // with value source 5 carry 0.
            migrationBuilder.CreateTable(
               name: "tblu_flattengroupfunctionparams",
               columns: table => new
               {
                   fiu_flattengroupfunctionparams = table.Column<int>(nullable: false)
                       .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                   fiu_flattengroupfunction = table.Column<int>(nullable: false),
                   fir_functionparam = table.Column<int>(nullable: false),
                   fir_paramsourcetype = table.Column<int>(nullable: false),
                   fir_paramvaluedatatype = table.Column<int>(nullable: false),
                   fir_paramvaluesource = table.Column<int>(nullable: false),
                   fiu_paramvalue = table.Column<string>(maxLength: 184, nullable: true)
               },
               constraints: table =>
               {
                   // Key on the parameter's own generated id. The seed writes ids 1 to 24, so the
                   // next parameter inserted without an id gets 25, and reusing any of 1 to 24 is
                   // rejected.
                   table.PrimaryKey("PK_tblu_flattengroupfunctionparams", x => x.fiu_flattengroupfunctionparams);
               },
               comment: "YOUVI");

            // The "fiu_function N" notes only group the rows for reading, and the second column
            // holds the function id each parameter belongs to. Several rows put null into
            // fiu_paramvalue, which the table allows.
            migrationBuilder.InsertData("tblu_flattengroupfunctionparams",
                new string[]{
                    "fiu_flattengroupfunctionparams",
                    "fiu_flattengroupfunction",
                    "fir_functionparam",
                    "fir_paramsourcetype",
                    "fir_paramvaluedatatype",
                    "fir_paramvaluesource",
                    "fiu_paramvalue",
                },
                new object[,]
                {
                   //fiu_function 1
                   {
                        1,
                        3,
                        1,
                        3,
                        2,
                        3,  //From Database
                        1,  //fiu_deviceinstancelocation
                    },
                    {
                        2,
                        1,
                        1,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    //fiu_function 2
                    {
                        3,
                        3,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    {
                        4,
                        4,
                        1,
                        3,
                        2,
                        3,  //From Database
                        3,  //fiu_deviceinstancelocation
                    },
                    //fiu_function 3
                    {
                         5,
                        6,
                        1,
                        3,
                        2,
                        3,  //From Database
                        1,  //fiu_deviceinstancelocation
                    },
                    {
                        6,
                        5,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    //fiu_function 4
                    {
                         7,
                        8,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    {
                        8,
                        7,
                        1,
                        3,
                        2,
                        3,  //From Database
                        1,  //fiu_deviceinstancelocation
                    },
                    //fiu_function 5
                    {
                        9,
                        9,
                        2,
                        3,
                        2,
                        3,  //From Database
                        5,  //fiu_deviceinstancelocation
                    },
                    //fiu_function 6
                    {
                        10,
                        11,
                         2,
                         2,
                         2,
                         1,  //Device
                         null,
                    },
                    {
                        11,
                        12,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    //fiu_function 7
                    {
                        12,
                        15,
                        2,
                        2,
                        2,
                        5,  //Column
                        0,
                    },
                    {
                        13,
                        13,
                        1,
                        3,
                        2,
                        3,  //From Database
                        1,  //fiu_deviceinstancelocation
                    },
                    {
                        14,
                        14,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    {
                        15,
                        16,
                        1,
                        3,
                        2,
                        3,  //From Database
                        5,  //fiu_deviceinstancelocation
                    },
                    //fiu_function 8
                    {
                        16,
                        17,
                        1,
                        2,
                        2,
                        5,  //Column(table)
                        0,
                    },
                    {
                        17,
                        18,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                    {
                        18,
                        19,
                        1,
                        3,
                        2,
                        3,  //From device
                        1,  //fiu_deviceinstancelocation
                    },
                   //fiu_function 9
                   {
                        19,
                        20,
                        2,
                        2,
                        2,
                        1,  //Device
                        null,
                    },
                   {
                        20,
                        21,
                        1,
                        3,
                        2,
                        3,  //From Database
                        1,  //fiu_deviceinstancelocation
                    },
                  //fiu_function 10
                  {
                        21,
                        23,
                        7,
                        2,
                        2,
                        1,  //string from Device
                        null  //fiu_deviceinstancelocation
                  },
                  {
                        22,
                        24,
                        1,
                        3, //InnerFunction
                        2,
                        21, //first function
                        null,   // Function method
                  },
                  //fiu_function 11
                  {
                        23,
                        26,
                        2,
                        2,
                        2,
                        1,  //integer from Device
                        null
                  },
                  {
                        24,
                        27,
                        1,
                        3, //InnerFunction
                        2,
                        21, //first function
                        null,   // Function method
                  },
           });
            // Service-parameter links. Each row pairs a function id with a
            // fir_functionserviceparam value, and one function may have several rows. Both columns
            // are required ints with no default and no foreign key, so a link is stored exactly as
            // written, whatever function id it names.
            migrationBuilder.CreateTable(
               name: "tblu_flattengroupfunctionserviceparam",
               columns: table => new
               {
                   fiu_flattengroupfunctionserviceparam = table.Column<int>(nullable: false)
                       .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                   fiu_flattengroupfunction = table.Column<int>(nullable: false),
                   fir_functionserviceparam = table.Column<int>(nullable: false)
               },
               constraints: table =>
               {
                   // Key on the generated link id only. No unique index covers the two data
                   // columns, so the same function and service-parameter pair can be inserted more
                   // than once.
                   table.PrimaryKey("PK_tblu_flattengroupfunctionserviceparam", x => x.fiu_flattengroupfunctionserviceparam);
               },
               comment: "YOUVI");

            // Seeds 28 links, ids 1 to 28, walking function ids 1 to 24 in ascending order.
            // Functions 2, 10, 11 and 12 get two links each and every other function gets one.
            // Function 2 has service parameters 1 and 2, and functions 10 to 12 have 2 and 3; for
            // example, links 11 and 12 both carry function 10. Only the values 1, 2 and 3 occur in
            // fir_functionserviceparam, and after the seed the next generated link id is 29.
            migrationBuilder.InsertData("tblu_flattengroupfunctionserviceparam",
                new string[]{
                    "fiu_flattengroupfunctionserviceparam",
                    "fiu_flattengroupfunction",
                    "fir_functionserviceparam"
                },
                new object[,]
                {
                    {
                        1,
                        1,
                        1,
                    },
                    {
                        2,
                        2,
                        1,
                    },
                    {
                        3,
                        2,
                        2,
                    },
                    {
                        4,
                        3,
                        1,
                    },
                    {
                        5,
                        4,
                        2,
                    },
                    {
                        6,
                        5,
                        1,
                    },
                    {
                        7,
                        6,
                        2,
                    },
                    {
                        8,
                        7,
                        2,
                    },
                    {
                        9,
                        8,
                        1,
                    },
                    {
                        10,
                        9,
                        2,
                    },
                    {
                        11,
                        10,
                        2,
                    },
                    {
                        12,
                        10,
                        3,
                    },
                    {
                        13,
                        11,
                        2,
                    },
                    {
                        14,
                        11,
                        3,
                    },
                    {
                        15,
                        12,
                        2,
                    },
                    {
                        16,
                        12,
                        3,
                    },
                    {
                        17,
                        13,
                        2,
                    },
                    {
                        18,
                        14,
                        1,
                    },
                    {
                        19,
                        15,
                        2,
                    },
                    {
                        20,
                        16,
                        2,
                    },
                    {
                        21,
                        17,
                        2,
                    },
                    {
                        22,
                        18,
                        2,
                    },
                    {
                        23,
                        19,
                        2,
                    },
                    {
                        24,
                        20,
                        1,
                    },
                    {
                        25,
                        21,
                        2,
                    },
                    {
                        26,
                        22,
                        1,
                    },
                    {
                        27,
                        23,
                        2,
                    },
                    {
                        28,
                        24,
                        1,
                    },
                });
            // Cache table, created empty here. Its columns repeat those of
            // tblu_flattengroupfunction, except that fiu_flattengroupfunction is a plain required
            // int rather than the key, so one function id may appear in many cache rows.
            // fiu_device_instance_location_ref is an extra required int. Unlike the function
            // table, fivc_title, fivc_description, fib_ondisplay and fib_state have no defaults
            // here, so whatever fills the cache must give them on every insert.
            migrationBuilder.CreateTable(
               name: "tblu_flattengroupfunctioncache",
               columns: table => new
               {
                   fiu_flattengroupfunctioncache = table.Column<int>(nullable: false)
                       .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                   fiu_flattengroupfunction = table.Column<int>(nullable: false),
                   fir_flattengroup = table.Column<int>(nullable: false),
                   fiu_function = table.Column<string>(maxLength: 184, nullable: false),
                   fir_servicetype = table.Column<int>(nullable: false),
                   fir_variabletype = table.Column<int>(nullable: false),
                   fiu_editplacetype = table.Column<int>(nullable: false),                   
                   fiu_order = table.Column<int>(nullable: false),
                   fivc_title = table.Column<string>(maxLength: 550, nullable: false),
                   fivc_description = table.Column<string>(maxLength: 1000, nullable: false),
                   fid_low = table.Column<double>(maxLength: 22, nullable: true),
                   fid_high = table.Column<double>(maxLength: 22, nullable: true),
                   fiu_resulttype = table.Column<int>(nullable: false),
                   fiu_resultoffset = table.Column<int>(maxLength: 11, nullable: false),
                   fib_mandatory = table.Column<bool>(nullable: false),
                   fib_multiple = table.Column<bool>(nullable: false),
                   fib_ondisplay = table.Column<bool>(nullable: false),
                   fiu_onboard = table.Column<int>(nullable: true),
                   fiu_template = table.Column<int>(nullable: true),
                   fiu_device = table.Column<int>(nullable: true),
                   fir_language = table.Column<int>(nullable: true),
                   fib_deleted = table.Column<bool>(nullable: false),
                   fib_state = table.Column<bool>(nullable: false),
                   fiu_device_instance_location_ref = table.Column<int>(nullable: false)
               },
               constraints: table =>
               {
                   // Key on the cache row's own generated id. With the table empty, the first row
                   // inserted without an id gets 1.
                   table.PrimaryKey("PK_tblu_flattengroupfunctioncache", x => x.fiu_flattengroupfunctioncache);
               },
               comment: "YOUVI");
            // Adds a non-unique index named i_tblu_flattengroupfunction on
            // fiu_flattengroupfunction of the function table. It is the last step, so MySQL builds
            // it over the 21 function rows already seeded.
            migrationBuilder.CreateIndex(
            name: "i_tblu_flattengroupfunction",
            table: "tblu_flattengroupfunction",
            column: "fiu_flattengroupfunction");

        }
    }
}
