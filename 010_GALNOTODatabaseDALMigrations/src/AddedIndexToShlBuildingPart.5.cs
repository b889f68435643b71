/*
 * Builds the shl_building_part table on MySQL, fills it with fixed rows, then puts a unique index
 * over name, name_hash and description. Down undoes all of this by dropping the table. The three
 * steps in Up must run in this order. The table has to exist before InsertData can write into it.
 * The unique index is built only after the rows are in, so those rows must already be unique on
 * that triple or index creation fails and Up stops. Rolling back also discards any rows written
 * after this migration ran, not just the seed rows.
 */
#pragma warning disable CS0824

using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddedIndexToShlBuildingPart : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // building_id carries the MySQL identity strategy, so it becomes AUTO_INCREMENT. The
            // seed rows below still pass explicit ids, and MySQL moves its counter past the
            // largest one given: after seeding ids up to 252, the next generated id is 253, and
            // gaps such as 6 to 13 are never filled. name and number_floors are not nullable and
            // have no default, so any later insert must supply both, while name_hash and
            // description may be null. Lengths count characters, and under the utf8mb4 charset set
            // below each character can take up to four bytes.
            migrationBuilder.CreateTable(
                name: "shl_building_part",
                columns: table => new
                {
                    building_id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false),
                    name_hash = table.Column<string>(type: "varchar(64)", maxLength: 64, nullable: true),
                    description = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: true),
                    number_floors = table.Column<int>(type: "int", nullable: false),
                    last_update = table.Column<ulong>(type: "bigint unsigned", nullable: false)
                },
                constraints: table =>
                {
                    // MySQL names every primary key PRIMARY whatever name is requested, so this
                    // matches what the server reports. building_id alone identifies a row.
                    table.PrimaryKey("PRIMARY", x => x.building_id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each inner array maps by position onto this columns list, not onto the order used in
            // CreateTable. For example, { 3, 2UL, "Description2", "Building 2", …, 11 } stores
            // building_id 3, last_update 2, description "Description2", name "Building 2" and
            // number_floors 11. If the list is reordered without reordering every row, values
            // shift into the wrong columns. Because ids are explicit, a row reusing an existing id
            // fails on the primary key. Rows 1 and 2 share name and description but differ in
            // name_hash, which keeps them distinct for the index created next.
            migrationBuilder.InsertData(
                table: "shl_building_part",
                columns: new[] { "building_id", "last_update", "description", "name", "name_hash", "number_floors" },
                values: new object[,]
                {
                    { 1, 1UL, "Description1", "Building 1", "287a1a022732c84b7948cea55f6eed3a52e9273c7dc87869058eff8fd371c806", 10 },
                    { 2, 1UL, "Description1", "Building 1", "3e95339f9427829f6624d8eca395c7d30c22f95af6d25061855e211806c8a2ee", 13 },
                    { 3, 2UL, "Description2", "Building 2", "f36fc8f14ea10ddb679be4c9b01743dffa258d6dc68b291877ded8aa7fc65b8c", 11 },
                    { 4, 3UL, "Description3", "Building 3", "41a287f4c34fa02209cc9bc2ff68f716ab48a7e95f6ed1dc02f61dc909d539ba", 12 },
                    { 5, 1UL, "Description1", "Building 1", "9c186325074b1d3ee1c0a8a3d324e92c09a6d7925ca162e1a6ffb8befc57caec", 14 },
                    { 14, 1UL, "Description1", "Building 1", "5cadbef467bce651fcec5f571a8d052ad6a635d349ad70ab27b9f25faa14a075", 15 },
                    { 15, 1UL, "Description1", "Building 1", "cd0772193b7afed2b6c3e394122abecf48b01872376500a5d4f210e2d681d7e9", 25 },
                    { 17, 1UL, "Description1", "Building 1", "ac77c76e55bc328788f17303f7835c5c35bb318208f5288e40b8f3b72f489c23", 16 },
                    { 18, 1UL, "Description1", "Building 1", "c0714eef552d662a695688c0488dc0c0b4eac51c585b92cdaf46eaaab440044b", 17 },
                    { 19, 1UL, "Description1", "Building 1", "16a69b65564a41962d67e160a2e8f21427ca40fa1d2c75c2b0ba0aa17405730a", 18 },
                    { 20, 1UL, "Description1", "Building 1", "d5b75b255aaf9937b1da27500e1f4ddc98946cb4ab79d5d6eac8f3b07ee76fd9", 19 },
                    { 21, 1UL, "Description1", "Building 1", "4d9a0212680d7ec83f886559e2cb6f3c42bf145a227a891e7bfd4428f706a9d8", 20 },
                    { 22, 1UL, "Description1", "Building 1", "58a50503c69eff975f1424c14c2284db4222217b76678f1ad45414321ea886e9", 21 },
                    { 23, 1UL, "Description1", "Building 1", "1b66540b7ba80fe7acd31e8ef7fdd288b23201018c64ed14a4f8e8afb9797d9e", 22 },
                    { 24, 1UL, "Description1", "Building 1", "1d8c7fc9c13a6b3a4e044da6980db172484da6ecc2b1c2a3388651f17f16126e", 23 },
                    { 25, 1UL, "Description1", "Building 1", "5ac4477def16004c2dbfca6a6b42f649037c7ed2f9c35371f83374fe370bab84", 24 },
                    { 132, 1UL, "Description1", "Building 1", "0067bee8996c2ee1e4283f33ae357c0fed24f2cb25a6d63c3b17115b7814d354", 36 },
                    { 133, 1UL, "Description1", "Building 1", "e5340a7709055746e4e38b609729885ecc40534312e7986f2ce4d338b25ee0f3", 14 },
                    { 134, 1UL, "Description1", "Building 1", "43a43f37b48a8cdd34c68456c7857deeb07418cf9be3cf8221e59e74588792c2", 26 },
                    { 135, 1UL, "Description1", "Building 1", "429181b736acbecf77dc0f5e8d1edc595eee3d24d2a3a6a0fc37689b8dc97b9a", 31 },
                    { 136, 1UL, "Description1", "Building 1", "fc2296020e819b65f9549f51f5d971b0b925f50e952978f86f26c730b5ecfac4", 17 },
                    { 137, 1UL, "Description1", "Building 1", "7fa7f2cc96275223fd85881ce4c87dc8f18d0768b3961ab506c490eb9e6361cd", 26 },
                    { 139, 1UL, "Description1", "Building 1", "e03d08c9317c0c59fe618d857d140aa75f218d62163b8287d4a5d5096350989d", 19 },
                    { 140, 1UL, "Description1", "Building 1", "c24ff8c4b1cc160c26dbcd1cb6af12e42cc81f0ca2b75bec141c20384d7f6b49", 22 },
                    { 141, 1UL, "Description1", "Building 1", "fcfc6a005bc9dacd1d971f88154e1ae572443a556cef34e20162ab7b561c69a7", 38 },
                    { 142, 1UL, "Description1", "Building 1", "911154999874d403fe06408ecb70e09653487c487c2b2b7a61ac4a0df3e9cace", 27 },
                    { 143, 1UL, "Description1", "Building 1", "4a3cf326bcc78a7fbfa11157dca3093d33520e5a6e80bf888aae823decfd3a75", 16 },
                    { 144, 1UL, "Description1", "Building 1", "4b397eb7696c9a30982d5e282d63ea570a08d5db5f4a89c6f21f8e021931eb1a", 30 },
                    { 145, 1UL, "Description1", "Building 1", "09652f9c96bc61411a5e010079d965031381079f2fcdd66c7a4e1c42dc67f1a6", 14 },
                    { 150, 1UL, "Description1", "Building 1", "203cfad6b3b1d82507cf41cda19bf776d05991c9da4a1e705dd7813626163383", 16 },
                    { 151, 1UL, "Description1", "Building 1", "c3c7a0cb610afdf1dc35aa7308aae043b59170a96823c8e3d8ac14b62bfea164", 20 },
                    { 152, 1UL, "Description1", "Building 1", "ebe0785c8577afd72c3f7df254fcb54c86dc8053fd9c9ce959b04066f79659c3", 18 },
                    { 153, 1UL, "Description1", "Building 1", "313ee16c451f2bd81e7497ff8f078096c90e01d8c212ff2f195b5d9f8d1b343c", 22 },
                    { 154, 1UL, "Description1", "Building 1", "c856244cc99ff32fd65cda79469d3adbaed6a2ab944193c3d6fb93b91e9e1f3c", 25 },
                    { 155, 1UL, "Description1", "Building 1", "c9e5d0d028a182c7e837451d4f5c7941821db4456e1c9fddd2c15ffaffde5dd3", 24 },
                    { 157, 1UL, "Description1", "Building 1", "59ae5aea51654ca18fa76704543a384b0c02c376805519542164e441deea9ec9", 20 },
                    { 158, 1UL, "Description1", "Building 1", "e59b51eb291bb42f963d7752c6953f94cad2d2fc11a5ec9263604fc8c10653df", 21 },
                    { 159, 1UL, "Description1", "Building 1", "6b0acfe4239652b8c0b72058408eb74bfb7a354eced656a6514396c92aed345c", 31 },
                    { 160, 1UL, "Description1", "Building 1", "a4603f2598b566843c8ebd4bab920537404c1991736a30a64c63e2e7bdeb8bb7", 27 },
                    { 161, 1UL, "Description1", "Building 1", "ea802ed3471cf22bf050aa2fa5d7d9b5ae961c313deb94ed999ba63e55910044", 32 },
                    { 162, 1UL, "Description1", "Building 1", "5354423ca2e6f530272612de30ec2cc75b76218190dfdc31b29e4aa5b035c35b", 18 },
                    { 164, 1UL, "Description1", "Building 1", "b076f74dc92c5c50c055898f2feda0385c7bbfa44f857f70d9bc3761ddfbfbbf", 30 },
                    { 165, 1UL, "Description1", "Building 1", "6422d12b7dbc69ea6f6274e65201e1e26cb00f51e554bb5dab38355dc0ecc341", 34 },
                    { 166, 1UL, "Description1", "Building 1", "e71b02a81a6c26c8a08fc3989eb08e05e04507046af635c00873cae21b9eb977", 37 },
                    { 168, 1UL, "Description1", "Building 1", "b13b9638b777232e77731c9206f2ad7d89ed1ebce4ec09ed12d1bac33de4a6aa", 13 },
                    { 169, 1UL, "Description1", "Building 1", "20bda94fa40817e6bdd3c637cd129b30c8ec528f1779c024b067394b66bdc27b", 32 },
                    { 170, 1UL, "Description1", "Building 1", "4c5dc84e5fcadbd5cafca84e7c4319c7d19eaafc21b8f4981e3cb3a1b380aa93", 31 },
                    { 171, 1UL, "Description1", "Building 1", "93da1ac42e361fe9e6a2541e98ebdcf0bd768301fa512534f324cf6a0237e9ba", 29 },
                    { 172, 1UL, "Description1", "Building 1", "9a220bd7c4d0c92f2456ad5f15fd70aacc85c9f913e113f9cbb67c9379b55c2b", 28 },
                    { 173, 1UL, "Description1", "Building 1", "d500e4468109213142e44133318f25d687f406fade6febf15cb69a34a4eb979e", 27 },
                    { 174, 1UL, "Description1", "Building 1", "12c4d6c30fad6e77b786534282c2e3b7a08efe9b7cd4083aabb9ae311b54220f", 26 },
                    { 175, 1UL, "Description1", "Building 1", "db19fc218f20aac2ecf6acfddd9dabcb85752b2362a3e0cfae347426c9b53255", 15 },
                    { 176, 1UL, "Description1", "Building 1", "aa7da33b52ca075b32313509a02932839cfe151ecddeff4d09fb008f02a771a1", 23 },
                    { 178, 1UL, "Description1", "Building 1", "a4b1158757a027264a887b8d00146fbf59dcaf73b19cc004b1151ab42e33d23e", 21 },
                    { 183, 1UL, "Description1", "Building 1", "2c67895152197c471bf4aba7aa0c68a0074174e45d7f1ff6f62cac8104502a11", 39 },
                    { 184, 1UL, "Description1", "Building 1", "545830f39c753465a7aef06757a5d9b23ad76ed95eec7535a22ecf2d51d6060c", 35 },
                    { 185, 1UL, "Description1", "Building 1", "90208596df8461d552e5389a5b45aaf660fa02f0e40b0a85a19944aea1727e96", 23 },
                    { 186, 1UL, "Description1", "Building 1", "b241382f81c6cf9e426f17ed66f59fef003666634a73b3f38845f92d78939458", 33 },
                    { 187, 1UL, "Description1", "Building 1", "61047047d0ac6938b515d4b70f30942c6d13ec91d0a27643e26fa4c35d2170bf", 30 },
                    { 188, 1UL, "Description1", "Building 1", "00ad52cf25eda60e19f878a6da525a375b9e73a2f20cc9bf2014fc9613919cd0", 29 },
                    { 189, 1UL, "Description1", "Building 1", "0c745ca5e50b1ba25f39729216852a75204d0f105b4ffb31ad51d30f80458900", 28 },
                    { 190, 1UL, "Description1", "Building 1", "f6ad67b43276dce28a5c54ccd68611364e7f4b93a1b485819dbb04323b39afcb", 32 },
                    { 191, 1UL, "Description1", "Building 1", "4dfab9086c5b76ba29f5395e3a62c662d1eee34f25a2aa88501bc1f5f48b0398", 24 },
                    { 192, 1UL, "Description1", "Building 1", "d0840ecd99584cbf594555691fb05f36b0000f1c58530c904711e037eed8104c", 13 },
                    { 195, 1UL, "Description1", "Building 1", "aff992d8faed41572057864d339e0fcece26fe399768d18299a214bdfc3e48ed", 32 },
                    { 196, 1UL, "Description1", "Building 1", "c67beaef23124d0c74fa0a29d5f3afa50410969bce4731d37c5b7659f985d11d", 25 },
                    { 197, 1UL, "Description1", "Building 1", "059601f22eefad8bffdac2d110ab5fd362944bf8b98ace3a3a186a9b0565ab4a", 36 },
                    { 198, 1UL, "Description1", "Building 1", "ed9e88956de0439a45d35dcc60f305f2e208a9c08afb3f2620fd3125c28800d2", 39 },
                    { 199, 1UL, "Description1", "Building 1", "61c8cc9b7b663673e4613b02875f74661a316e83fdb3b16a6111f66c8df5cfaf", 22 },
                    { 200, 1UL, "Description1", "Building 1", "915ae2fd0100f9beef1414fa9deeff1db3d1e081cceeb7a8ac6d0f65aa2f460b", 35 },
                    { 201, 1UL, "Description1", "Building 1", "61a090c04539b8bea93699094a50d32f1e5a65d5f728f217d145e0ebcec53118", 39 },
                    { 202, 1UL, "Description1", "Building 1", "cde66817df88b54e7300cbdda09fc74c9416d4e1a7950e79397dddda274f6d69", 18 },
                    { 203, 1UL, "Description1", "Building 1", "abf9ef96aaa43e49ba15cf088bdc47eb62f4bf894a8938c7d51e66c790c57039", 26 },
                    { 204, 1UL, "Description1", "Building 1", "2ecbbddc40ff3738a4c99fe787d4249bec2de03cf3153ca87749579f3959553f", 13 },
                    { 205, 1UL, "Description1", "Building 1", "dcd78b62e59e48916630fa7dadacdf5501921f62e7c0f2fc8b9ee2dfadb5ee9b", 30 },
                    { 206, 1UL, "Description1", "Building 1", "4ff92af7b0a0c728c8300ee640635f9355be29c29419cc92df708b235cf72232", 15 },
                    { 207, 1UL, "Description1", "Building 1", "0a59b46bfc8d66541447e580f91e24474fa7a4a79dba4006bb94807a5f56f228", 14 },
                    { 208, 1UL, "Description1", "Building 1", "a993250c579daaa06e3eef54016908ace40f57eff6c9cb802738d782fa4ec8cf", 17 },
                    { 209, 1UL, "Description1", "Building 1", "f72972e4e7fdca224b31b884c6040c09043396ead0a0085f54b8f3200a7d2cd7", 24 },
                    { 210, 1UL, "Description1", "Building 1", "671e69b6560f477f7a1fd2bf753a9c13d05a30d61a3f5e32fda9c480f18c2ed0", 38 },
                    { 211, 1UL, "Description1", "Building 1", "ef016f9c5c281462e849cef57af58bb3c6e2340ffa89b27dbbcef0615636e177", 34 },
                    { 212, 1UL, "Description1", "Building 1", "5c47cd082228fb8f3c6aae1f4778d23e73f02540892ee808dbfb2ac86dd2349c", 36 },
                    { 213, 1UL, "Description1", "Building 1", "37d11914582160b6b3ce81fb927d267522be5e00e517a11ab9b8b8de7b2b115d", 37 },
                    { 214, 1UL, "Description1", "Building 1", "8d887688ef152fa43d33aa3d66f44733bbec4ed1ce7b5a3b0c21c6bd6177ae2d", 16 },
                    { 215, 1UL, "Description1", "Building 1", "777a8eef4290d436ab736514fa28a8db517fc1818f4a2c7382eae1c8e19a7499", 28 },
                    { 216, 1UL, "Description1", "Building 1", "6385484fe1bb7f8cfa4d394f8c7de47c37e5bfe33faaeb0c5f9952d9b4f3dafa", 27 },
                    { 217, 1UL, "Description1", "Building 1", "559610abdfd8437cf0c049d664350d842ddb042ae2a9899ccf09a0f2efb62aa2", 25 },
                    { 218, 1UL, "Description1", "Building 1", "0ac8260c09d1ded72d9c244357602ec51710cbb34b829771ab004b3304e4e7d7", 40 },
                    { 219, 1UL, "Description1", "Building 1", "c94c942a603f3cf064a825223243cee02c8d3f9a595b53aaab92bab9bfaa9de4", 34 },
                    { 220, 1UL, "Description1", "Building 1", "9ee7be1d65b57d2936ca31153b37526f88a739b69a6c080b4982753f64b4cbe7", 31 },
                    { 221, 1UL, "Description1", "Building 1", "2047018dadb13e649bb81fde1ebf49eb016f87746e0afbfae4e76b91be9a5026", 33 },
                    { 222, 1UL, "Description1", "Building 1", "c9dfd9c75c3f4eb39ad35882f64e85ef8ff7940e86bcb6f6d6011fb0298665e9", 22 },
                    { 223, 1UL, "Description1", "Building 1", "60ad2be43a4f9e944f46291424c09a3621c8061d7e0893a959e84b98c1a6d900", 21 },
                    { 224, 1UL, "Description1", "Building 1", "09594632baf7db6b9a65414e947a2eda49fcdef5752eccb7130907a2262d5667", 20 },
                    { 225, 1UL, "Description1", "Building 1", "57b5b9e6a93c30a02428bd401695d8c6d8c74d11778bf7fb14d74605b2552f76", 19 },
                    { 226, 1UL, "Description1", "Building 1", "a7dc7cd9e1a5f37703e15f030fdd777bdbf5efbe624cbad40a98016fded68e62", 33 },
                    { 227, 1UL, "Description1", "Building 1", "8817cfa37021e0380c00c1e714b1328ffc651d053f6dd454b?7f848b9c9ef57f", 23 },
                    { 228, 1UL, "Description1", "Building 1", "175259d38bce1c63ce84dc7db14d53bf638dcf046d6007bbbe0638170c3b3af4", 15 },
                    { 229, 1UL, "Description1", "Building 1", "78904da04b670f6935ab457af6f9cfb50f956b9c5849ccd5ee57b1c3ecf3758d", 24 },
                    { 230, 1UL, "Description1", "Building 1", "b4d08e6cce79e95216f1d1b3abf3634aa5a265fba173bace119aafff30ec9b2e", 16 },
                    { 231, 1UL, "Description1", "Building 1", "a2e9f402046345e56fe5e65c5a84624eb99310152f30f3261b9820a464639cde", 15 },
                    { 232, 1UL, "Description1", "Building 1", "0711bc86994668e6c9d7916cafe0bb10af8321afb61d4f59da98fcc59c6bf463", 14 },
                    { 233, 1UL, "Description1", "Building 1", "6072e7bbbc53bbbea75ea778bd290030bb6e87c40cc2eeac745cbab203411ac6", 13 },
                    { 234, 1UL, "Description1", "Building 1", "eb3ffb0698693f315053300344a59bce5fc95757874535c05697feaac2e31b06", 35 },
                    { 235, 1UL, "Description1", "Building 1", "d6962dd36a56d338a5768a67a9a4402815ac8e4463ce239582fbb639e6bfb42d", 22 },
                    { 236, 1UL, "Description1", "Building 1", "59f3c2091a51a61b95aca7474dba61ab3fb8210b58bd647ca03ce0294ec17060", 28 },
                    { 237, 1UL, "Description1", "Building 1", "3ddc8f0d82ce2dbd0d250d78be88564570ac8e1004ceb3b942e540d557f6720b", 23 },
                    { 238, 1UL, "Description1", "Building 1", "db00dde388cd09cb23aaf78e5a482038e09120eaabea7b103293af95defb39ce", 24 },
                    { 239, 1UL, "Description1", "Building 1", "87f44132abdfe93f863043699e51c34c95d3265e895cec603c8e12da3d59164b", 29 },
                    { 240, 1UL, "Description1", "Building 1", "86a6f8aae690869ae2082b13d0bf1a9cd4ac6f4ae346b92abba5f4bc0d120fa5", 23 },
                    { 241, 1UL, "Description1", "Building 1", "a80051de4fe801f5eddd2f7a2a9dc0154bb89ea263a198f2b27f2af5a4e21326", 21 },
                    { 242, 1UL, "Description1", "Building 1", "16f408df00d0070c335af4a60d75675757f233931228732b8004f1ef38c7deaf", 20 },
                    { 243, 1UL, "Description1", "Building 1", "d8a9be95f7ce7e75e3357be4d25da34da57d10bbf2a26bfef12990487ef03faf", 18 },
                    { 244, 1UL, "Description1", "Building 1", "a81041536a4f54356cd0ef813df42aa90ce42bc9e35ec82ab71ba04ce74d77a9", 17 },
                    { 245, 1UL, "Description1", "Building 1", "5aca7f36fec3dc8cadcee36cc545596bb8ecd5fbab655d7ffe5f3a1531bff8a2", 40 },
                    { 246, 1UL, "Description1", "Building 1", "82ab8e94526f7b01e2d65f28503a065535f04ffea6f31775f5a516daa52f7b29", 38 },
                    { 247, 1UL, "Description1", "Building 1", "dc0f1a2dac6c845669acd7cd834ce19a098397321af0fbb21097e49776a90d15", 19 },
                    { 248, 1UL, "Description1", "Building 1", "437777579d41b54874326ceec94d645198e381d0e3495ee5cc4b93fb7d262c2d", 19 },
                    { 249, 1UL, "Description1", "Building 1", "edd69510d1d2b4c24d427c030ef7b0c99bf9fcfb9abb7e276e21ca881b646b5a", 17 },
                    { 250, 1UL, "Description1", "Building 1", "c15704ad34f39fea8aa640e90f0f5ddbcc5686ace793b1737b19fae74d8c39f5", 20 },
                    { 251, 1UL, "Description1", "Building 1", "ed1b3d24aae6ca4fc08035d78e42728637b146d6aecf43e605156d079da68bbd", 21 },
                    { 252, 1UL, "Description1", "Building 1", "1fb526d5ee89a141897b38f9557f7c5c8a9f238ec0ea7a39f4701836883ff9eb", 37 }
                });

            // Two rows may share any one or two of name, name_hash and description, but not all
            // three. In MySQL a NULL in name_hash or description never equals another NULL, so
            // rows with a null in either column are not rejected as duplicates. Together the key
            // spans 50 + 64 + 200 = 314 characters, which is up to 1256 bytes under utf8mb4. That
            // size counts against MySQL's index key length limit if any of these columns is
            // widened.
            migrationBuilder.CreateIndex(
                name: "IX_building_name_name_hash_description",
                table: "shl_building_part",
                columns: new[] { "name", "name_hash", "description" },
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table removes its unique index and all its rows with it, so no separate
            // DropIndex or DeleteData step is needed. Data added after Up ran is lost as well.
            migrationBuilder.DropTable(
                name: "shl_building_part");
        }
    }
}
#pragma warning restore CS0824
