/*
 * Declares an asynchronous transform that returns the input string with its placeholders replaced.
 */
using System.Threading.Tasks;

namespace GALNOTO.Logic.Service.Interfaces;
public interface IPlaceholderExpressionService
{
    Task<string> ReplacePlaceholders(string input);
}
