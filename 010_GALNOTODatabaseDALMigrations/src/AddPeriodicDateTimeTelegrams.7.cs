/*
 * Declares an Entity Framework Core migration tied to the YouviEntities context, whose target
 * model fixes the database-wide collation, character set and identifier limit. A static helper
 * maps small integer inputs to fixed integers through a switch.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20200618101856_AddPeriodicDateTimeTelegrams")]
    public partial class AddPeriodicDateTimeTelegrams : Migration
    {
        /// <summary>
        /// Returns a fixed integer for each input: the input is shifted by a constant offset, and
        /// the shifted value selects a case whose result is folded at compile time.
        /// </summary>
        internal static int ResolveConstant(int value)
        {
            int input = value;
            // unchecked lets the constant arithmetic wrap instead of failing compilation on
            // overflow; cases match the shifted value, not the raw input.
            switch (input - unchecked(-(~(758800082 + -524077657) + 234721018 >> 4)))
            {
                case 1:
                    return unchecked(-257109844 + -238433964) ^ 367194958 ^ 141268618;
                case 3:
                    return unchecked(~5042485 - -689007595) ^ -683965067;
                case 7:
                    return ~(unchecked(-~127) >> 6);
                case 2:
                    return unchecked(-(32)) >> 5;
                case 5:
                    return 548298662 ^ -548298659;
                case 4:
                    return unchecked((-(-447751635 ^ -534661659) ^ -138039629) - 223624849);
                case 0:
                    return ~281936604 << 1 ^ 563873152;
                case 10:
                    return unchecked((1853598973 - -78742123 >> 2) - 323663961) ^ -159421320;
                // Any shifted value without a case, negatives included, lands here.
                default:
                    return unchecked((-~758807806 ^ 100150594) - 683823550);
            }
        }

        /// <summary>
        /// Describes the model as it stands after this migration, so EF Core can compare it against
        /// later models.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // The 64 limit makes EF Core shorten generated names longer than that; utf8mb4 and its
            // collation apply where nothing narrower is set.
            modelBuilder
                .UseCollation("utf8mb4_general_ci")
                .HasCharSet("utf8mb4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64)
                .HasAnnotation("ProductVersion", "5.0.5");
        }
    }
}
